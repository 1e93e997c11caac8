using System.Configuration;
using System.Data.SQLite;
using Xunit;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;

namespace NordaTo.Quadaren.MasterSwitch.Tests
{
    public class DataPortTests
    {
        [Fact]
        public void DeviceChoiceIsStoredAndReadBack()
        {
            using (var connection = new SQLiteConnection(ConfigurationManager.ConnectionStrings["connectionStringDataPort"].ConnectionString))
            {
                connection.Open();
                DataPort.RemoveDevice(connection).ExecuteNonQuery();
                DataPort.InsertDevice("GM-320-T", "7", connection).ExecuteNonQuery();
                using (var reader = DataPort.GetDevice(connection).ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("GM-320-T", reader.GetString(0));
                    Assert.Equal("7", reader.GetString(1));
                }
            }
        }
    }
}
