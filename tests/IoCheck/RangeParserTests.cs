using Dorroro.IoModuleRanges;
using Xunit;

namespace Dorroro.Tests.IoCheck
{
    /// <summary>
    /// RangeParser reading the ranges file that the start ships, for the station's analog channels.
    /// </summary>
    public class RangeParserTests
    {
        [Fact]
        public void ShippedFileGivesTheStationsRangesAndTheirConversions()
        {
            var parser = new RangeParser(GsdmlManagerTests.RangesFile);

            var output = parser.Ranges["T_AQ0"];
            Assert.Equal(-5, output.GetValue(-13824), 6);
            Assert.Equal(27648, output.GetUnits(10));
            Assert.Equal("V", output.ValueName);
            Assert.Contains("T_RangeCh1", parser.ParameterAssignments["T_AI1"].Channels);
            var current = parser.ParameterRanges["T_RangeCh1"][2];
            Assert.Equal(12, current.GetValue(13824), 6);
            Assert.Equal(4 + 16.0 * 32511 / 27648, current.GetMaxValue(false), 6);
            Assert.Equal("deactivated", parser.ParameterRanges["T_RangeCh1"][0].RangeID);
        }
    }
}
