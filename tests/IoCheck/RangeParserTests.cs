using System;
using System.IO;
using Dorroro.IoModuleRanges;
using Xunit;

namespace Dorroro.Tests.IoCheck
{
    /// <summary>
    /// RangeParser reading the ranges file that the start ships, and the conversions of its ranges.
    /// </summary>
    public class RangeParserTests
    {
        private readonly RangeParser parser = new RangeParser(GsdmlManagerTests.RangesFile);

        [Fact]
        public void DataItemRangeConvertsRawUnitsBothWays()
        {
            var range = this.parser.Ranges["T_AQ0"];

            Assert.Equal(10, range.GetValue(27648), 6);
            Assert.Equal(-5, range.GetValue(-13824), 6);
            Assert.Equal(13824, range.GetUnits(5));
            Assert.False(range.IsOutOfRange);
            Assert.Equal("V", range.ValueName);
        }

        [Fact]
        public void RawBeyondTheRangeIsOutOfRangeAndLimitsFollowTheRawLimits()
        {
            var current = this.parser.ParameterRanges["T_RangeCh0"][2];

            Assert.Equal(12, current.GetValue(13824), 6);
            current.GetValue(30000);
            Assert.True(current.IsOutOfRange);
            Assert.Equal(20, current.GetMaxValue(true), 6);
            Assert.Equal(4 + 16.0 * 32511 / 27648, current.GetMaxValue(false), 6);
        }

        [Fact]
        public void ParameterAssignmentNamesTheChannelParameter()
        {
            Assert.Contains("T_RangeCh1", this.parser.ParameterAssignments["T_AI1"].Channels);
            Assert.Equal("deactivated", this.parser.ParameterRanges["T_RangeCh1"][0].RangeID);
        }

        [Fact]
        public void FileNamingAnUndefinedRangeIsRejected()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<IoModuleRanges><DataItem TextId=\"X\" Range=\"missing\"/></IoModuleRanges>");
            try
            {
                Assert.Throws<FormatException>(() => new RangeParser(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
