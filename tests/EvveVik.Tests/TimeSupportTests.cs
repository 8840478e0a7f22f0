/*
 * Checks the time lists that TimeSupport.BuildTimeComboBox builds for combo boxes, and the text
 * that FormatMinutesToTime gives, in both twelve-hour and twenty-four-hour form.
 */
using System.Data;
using EvveVik;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvveVik.Tests
{
    public class TimeSupportTests
    {
        [Fact]
        public void TwelveHourListStartsAtMidnightAndEndsAtMidnight()
        {
            DataTable dt = TimeSupport.BuildTimeComboBox(30, false);
            // Half-hour steps over a day give 1440 / 30 = 48 rows, plus one for the closing
            // midnight, so 49.
            Assert.Equal(49, dt.Rows.Count);
            Assert.Equal("12:00 AM", dt.Rows[0]["TimeText"]);
            Assert.Equal(30, dt.Rows[1]["TimeValue"]);
            // 750 minutes is 12 hours 30, so noon reads as PM.
            Assert.Equal("12:30 PM", dt.Select("TimeValue = 750")[0]["TimeText"]);
            Assert.Equal(1440, dt.Rows[48]["TimeValue"]);
            Assert.Equal("12:00 AM", dt.Rows[48]["TimeText"]);
        }

        [Fact]
        public void TwentyFourHourListHasNoSuffix()
        {
            DataTable dt = TimeSupport.BuildTimeComboBox(15, true);
            // 1440 / 15 = 96 steps, plus the closing midnight.
            Assert.Equal(97, dt.Rows.Count);
            Assert.Equal("0:00 ", dt.Rows[0]["TimeText"]);
            // 825 minutes is 13 hours 45, and the twenty-four-hour text ends in a space with no AM
            // or PM.
            Assert.Equal("13:45 ", TimeSupport.FormatMinutesToTime(825, true));
            Assert.Equal("1:05 AM", TimeSupport.FormatMinutesToTime(65, false));
        }
    }
}
