/*
 * Checks that the supported-rate parser turns a comma-separated string into distinct rates in
 * first-seen order, and returns an empty result for null.
 */
using System.Linq;
using Sinetplan.Domain.Common;
using Xunit;

namespace Dorroro.Tests
{
    public class AnpEnumParserTests
    {
        [Fact]
        public void ParseSupportedRatesKeepsEachRateOnceInOrderAndSkipsWhatDoesNotParse()
        {
            // The second 100 and the non-numeric "fast" are dropped, leaving three rates.
            var rates = AnpEnumParser.ParseSupportedRates("10,100,1000,100,fast");

            Assert.Equal(new[] { 10d, 100d, 1000d }, rates.Select(r => r.RateInMbits));
        }

        [Fact]
        public void ParseSupportedRatesOfNoListIsEmpty()
        {
            Assert.Empty(AnpEnumParser.ParseSupportedRates(null));
        }
    }
}
