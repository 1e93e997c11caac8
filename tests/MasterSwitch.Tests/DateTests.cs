using System.Collections.Generic;
using NordaTo.Quadaren.MasterSwitch.Date;
using Xunit;
using static NordaTo.Quadaren.MasterSwitch.Databases.StoredProcedures;

namespace NordaTo.Quadaren.MasterSwitch.Tests
{
    public class DateTests
    {
        [Fact]
        public void CalculateOrderDateTellsWhetherASlotLiesInTheRange()
        {
            var dates = new DateOperations();
            // Block 3, day 20 is 29 February; block 5, day 12 is 1 April.
            Assert.Equal(5, dates.CalculateOrderDate(3, 20, "5", "01/02/2026", "01/03/2026"));
            Assert.Equal(0, dates.CalculateOrderDate(5, 12, "7", "02/04/2026", "30/04/2026"));
            Assert.Equal(7, dates.CalculateOrderDate(5, 12, "7", "01/04/2026", "01/04/2026"));
        }

        [Fact]
        public void SortReturnedDatesStoresABlockUnderItsDays()
        {
            new DateOperations().SortReturnedDates(2, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20);
            var days = new List<string>();
            using (var connection = DatabasesTests.Open("connectionStringDataPort"))
            {
                using (var reader = DataPort.GetSubprogramsByCode("11", connection).ExecuteReader())
                    while (reader.Read())
                        days.Add(reader.GetString(0) + "/" + reader.GetString(1));
                Assert.Equal(1L, DataPort.GetNumberSubprogramsByCode("12", connection).ExecuteScalar());
                DataPort.RemoveReturnedAnnualFrame(connection).ExecuteNonQuery();
            }
            Assert.Equal(new[] { "31/01" }, days);
        }
    }
}
