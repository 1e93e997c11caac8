using System.Configuration;
using System.Data.SQLite;
using System.Linq;
using Xunit;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;

// The tests share the databases copied to the output folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NordaTo.Quadaren.MasterSwitch.Tests
{
    public class DatabasesTests
    {
        internal static SQLiteConnection Open(string name)
        {
            // An unknown name makes the indexer give null, and this throws NullReferenceException.
            var connection = new SQLiteConnection(ConfigurationManager.ConnectionStrings[name].ConnectionString);
            connection.Open();
            return connection;
        }

        [Fact]
        public void DeviceChoiceIsStoredAndReadBack()
        {
            using (var connection = Open("connectionStringDataPort"))
            {
                // Cleared first so the row read back is the one just inserted.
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

        [Fact]
        public void OrderIsInsertedReadByTheGmGridsAndRemoved()
        {
            // Every column gets its own value, so a column read from the wrong position shows.
            string[] o = Enumerable.Range(0, 68).Select(i => "c" + i).ToArray();
            // Only these two columns are matched by CheckCoincidence, and they get the values it
            // is asked for.
            o[3] = "08";
            o[4] = "30";
            using (var connection = Open("connectionStringSubprogramsData"))
            {
                // Clears earlier runs, so the coincidence count is exactly 1.
                SubprogramsData.RemoveOrders(connection).ExecuteNonQuery();
                // Inserted twice so that each grid's removal is shown to empty the table.
                for (int device = 0; device < 2; device++)
                {
                    SubprogramsData.InsertOrder(o[0], o[1], o[2], o[3], o[4], o[5], o[6], o[7], o[8], o[9], o[10], o[11], o[12], o[13], o[14], o[15], o[16], o[17], o[18], o[19], o[20], o[21], o[22], o[23], o[24], o[25], o[26], o[27], o[28], o[29], o[30], o[31], o[32], o[33], o[34], o[35], o[36], o[37], o[38], o[39], o[40], o[41], o[42], o[43], o[44], o[45], o[46], o[47], o[48], o[49], o[50], o[51], o[52], o[53], o[54], o[55], o[56], o[57], o[58], o[59], o[60], o[61], o[62], o[63], o[64], o[65], o[66], o[67], connection).ExecuteNonQuery();
                    // System.Data.SQLite returns COUNT as a boxed long, which an int 1 would not
                    // equal.
                    Assert.Equal(1L, SubprogramsData.CheckCoincidence("08", "30", connection).ExecuteScalar());
                    using (var reader = SubprogramsData.GetOrdersByGM_320T(connection).ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        Assert.Equal(62, reader.FieldCount);
                        // The GM-320-T grid leaves out input columns 29 to 34: columns 0 to 28
                        // come back in place and 35 to 67 follow from position 29, so 29 + 33 = 62
                        // columns.
                        Assert.Equal(new[] { o[0], o[13], o[35], o[51], o[67] }, new[] { 0, 13, 29, 45, 61 }.Select(reader.GetString));
                    }
                    using (var reader = SubprogramsData.GetOrdersByGM_483T(connection).ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        // In the GM-483-T grid column 67 sits between 31 and 32, at position 63.
                        Assert.Equal(new[] { o[30], o[31], o[67], o[32] }, new[] { 61, 62, 63, 64 }.Select(reader.GetString));
                    }
                    if (device == 0)
                        SubprogramsData.RemoveOrderFromGM_320T(o[0], o[1], o[2], o[3], o[4], o[5], o[6], o[7], o[8], o[9], o[10], o[11], o[12], o[13], o[14], o[15], o[16], o[17], o[18], o[19], o[20], o[21], o[22], o[23], o[24], o[25], o[26], o[27], o[28], o[35], o[36], o[37], o[38], o[39], o[40], o[41], o[42], o[43], o[44], o[45], o[46], o[47], o[48], o[49], o[50], o[51], o[52], o[53], o[54], o[55], o[56], o[57], o[58], o[59], o[60], o[61], o[62], o[63], o[64], o[65], o[66], o[67], connection).ExecuteNonQuery();
                    else
                        SubprogramsData.RemoveOrderFromGM_483T(o[0], o[1], o[2], o[3], o[4], o[5], o[6], o[7], o[8], o[9], o[10], o[11], o[12], o[13], o[14], o[15], o[16], o[17], o[18], o[19], o[20], o[21], o[22], o[23], o[24], o[25], o[26], o[27], o[28], o[35], o[36], o[37], o[38], o[39], o[40], o[41], o[42], o[43], o[44], o[45], o[46], o[47], o[48], o[49], o[50], o[51], o[52], o[53], o[54], o[55], o[56], o[57], o[58], o[59], o[60], o[61], o[62], o[63], o[64], o[65], o[66], o[30], o[31], o[67], o[32], connection).ExecuteNonQuery();
                    Assert.Equal(0L, SubprogramsData.GetNumberOrders(connection).ExecuteScalar());
                }
            }
        }

        [Fact]
        public void AnnualProgramSlotsAreInsertedDatedAndFound()
        {
            using (var connection = Open("connectionStringAnnualProgramsData"))
            {
                AnnualProgramsData.RemoveSubprograms(connection).ExecuteNonQuery();
                AnnualProgramsData.InsertSubprogramName("01", "alumbrado.mss", connection).ExecuteNonQuery();
                // "02" never gets dates, so its third column reads as null.
                AnnualProgramsData.InsertSubprogramName("02", "riego.mss", connection).ExecuteNonQuery();
                AnnualProgramsData.UpdateSubprogram("01", "alumbrado.mss", "01/03/2026", "15/03/2026", connection).ExecuteNonQuery();
                using (var reader = AnnualProgramsData.GetSubprogramByDates("01", "01/03/2026", "15/03/2026", connection).ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("alumbrado.mss", reader.GetString(1));
                }
                using (var reader = AnnualProgramsData.GetSubprogramById("02", connection).ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("riego.mss", reader.GetString(1));
                    Assert.True(reader.IsDBNull(2));
                }
                AnnualProgramsData.RemoveSubprogramById("02", connection).ExecuteNonQuery();
                Assert.Equal(1L, AnnualProgramsData.GetNumberSubprograms(connection).ExecuteScalar());
            }
        }

        [Fact]
        public void AudioProjectRecordsAreAddedUpdatedListedAndRemoved()
        {
            using (var connection = Open("connectionStringAudio"))
            {
                Audio.RemoveProject("avisos", connection).ExecuteNonQuery();
                // Added out of order: the read below expects position 1 first, so the order comes
                // from the query, not from insertion.
                Audio.AddRecord("avisos", 2, "cierre.mp3", "/a/cierre.mp3", connection).ExecuteNonQuery();
                Audio.AddRecord("avisos", 1, "apertura.mp3", "/a/apertura.mp3", connection).ExecuteNonQuery();
                // Replaces the name and path of the record at position 2, read back as
                // "salida.mp3".
                Audio.UpdateRecord("avisos", 2, "salida.mp3", "/a/salida.mp3", connection).ExecuteNonQuery();
                using (var reader = Audio.GetProjects(connection).ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("avisos", reader.GetString(0));
                }
                using (var reader = Audio.GetProjectData("avisos", connection).ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal(1, reader.GetInt32(1));
                    Assert.True(reader.Read());
                    Assert.Equal("salida.mp3", reader.GetString(2));
                }
                Audio.RemoveProjectData("avisos", 1, "apertura.mp3", "/a/apertura.mp3", connection).ExecuteNonQuery();
                Assert.Equal(1L, Audio.GetNumberProjectsByName("avisos", connection).ExecuteScalar());
                Audio.RemoveProject("avisos", connection).ExecuteNonQuery();
                // Holds only while the database has no project other than this one.
                Assert.Equal(0L, Audio.GetNumberProjects(connection).ExecuteScalar());
            }
        }
    }
}
