/*
 * Tests the conversion between raw device counts and engineering units of a measuring range, the
 * range's limits and log threshold, and the ranges file parser. Each test builds a range, fills
 * unit entries through AddRange and selects one, then calls GetValue or GetUnits, which also set
 * IsOutOfRange and IsLogNeeded.
 */
using System;
using System.IO;
using Dorroro.IoModuleRanges;
using Xunit;

namespace Dorroro.Tests
{
    public class RangeTests
    {
        /// <summary>
        /// A ±10 V range whose nominal span maps ±27648 counts to ±10 V, while the device may send
        /// anything from -32768 to 32767, so one count is 10/27648 V.
        /// </summary>
        private static Range Bipolar10V()
        {
            var range = new Range("+/-10 V");
            range.AddRange(0, "V", -10, 0, 10, -27648, 27648, -32768, 32767);
            return range;
        }

        [Fact]
        public void ConvertsRawToUnitsAndBackAndFlagsOverrange()
        {
            var range = Bipolar10V();

            Assert.Equal(5.0, range.GetValue(13824), 6);
            Assert.False(range.IsOutOfRange);
            Assert.Equal(-6912, range.GetUnits(-2.5));

            // 30000 lies past the nominal 27648 but inside what the device sends, so it is still
            // scaled, 30000 × 10 / 27648 ≈ 10.85 V, and only the flag marks it.
            Assert.Equal(30000 * 10.0 / 27648, range.GetValue(30000), 6);
            Assert.True(range.IsOutOfRange);
        }

        [Fact]
        public void OutputsAreLimitedToTheNominalRangeAndInputsToWhatTheDeviceSends()
        {
            var range = Bipolar10V();

            Assert.Equal(10, range.GetMaxValue(true), 6);
            Assert.Equal(-10, range.GetMinValue(true), 6);
            Assert.Equal(32767 * 10.0 / 27648, range.GetMaxValue(false), 6);
            Assert.Equal(-32768 * 10.0 / 27648, range.GetMinValue(false), 6);
        }

        [Fact]
        public void ConvertsThroughTheValueAtRawZeroAndThroughTheSelectedUnit()
        {
            var asymmetric = new Range("-5..10 V");
            asymmetric.AddRange(0, "V", -5, 0, 10, -13824, 27648, -32768, 32767);
            Assert.Equal(-2.5, asymmetric.GetValue(-6912), 6);
            Assert.Equal(5.0, asymmetric.GetValue(13824), 6);

            var current = new Range("4..20 mA");
            current.AddRange(0, "mA", 4, 0, 20, 0, 27648, -4864, 32511);
            Assert.Equal(12.0, current.GetValue(13824), 6);
            Assert.Equal(0, current.GetUnits(4));

            var temperature = new Range("Pt100");
            temperature.AddRange(0, "°C", -200, 0, 850, -2000, 8500, -32768, 32767);
            temperature.AddRange(1, "°F", -328, 0, 1562, -3280, 15620, -32768, 32767);
            temperature.SelectedRange = 1;
            Assert.Equal("°F", temperature.ValueName);
            // In the °F entry -3280 counts are -328 and 15620 counts are 1562, a tenth of a degree
            // per count, so 2120 counts read as 212.0.
            Assert.Equal(212.0, temperature.GetValue(2120), 6);
            Assert.True(temperature.IsDecimal);
        }

        [Fact]
        public void LogIsNeededOnlyForChangesOfAtLeastTheThreshold()
        {
            var range = Bipolar10V();
            range.RangeValues[0].LogThreshold = 0.5;
            range.OldLogValue = 5.0;

            // Raw 13924 gives about 5.036 V, only 0.036 from the last logged 5.0 and under the 0.5
            // threshold; full-scale 27648 then gives 10 V, a change of 5.
            range.GetValue(13824 + 100);
            Assert.False(range.IsLogNeeded);

            range.GetValue(27648);
            Assert.True(range.IsLogNeeded);
        }

        [Fact]
        public void ParserRejectsARangeTheFileDoesNotDefine()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The DataItem names a range the file never defines, so the parser's constructor
                // throws; the finally block removes the temporary file either way.
                File.WriteAllText(file, "<IoModuleRanges><DataItem TextId=\"x\" Range=\"missing\" /></IoModuleRanges>");
                Assert.Throws<FormatException>(() => new RangeParser(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
