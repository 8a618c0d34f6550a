/*
 * Turns a comma-separated text of rates in Mbit/s into IAnpSupportedRate objects, keeping input
 * order. Parts that do not parse are skipped, so "100,1000,100,x" yields 100 and 1000. Null or
 * empty input gives an empty collection.
 */
namespace Sinetplan.Domain.Common
{
    using System;
    using System.Linq;

    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Network;

    public static class AnpEnumParser
    {
        public static SerializableCollection<IAnpSupportedRate> ParseSupportedRates(string supportedRatesString)
        {
            var retVal = new SerializableCollection<IAnpSupportedRate>();
            if (string.IsNullOrEmpty(supportedRatesString))
            {
                return retVal;
            }

            var supportedRatesStringArray = supportedRatesString.Split(',');
            foreach (var sortedSupportedRateString in supportedRatesStringArray)
            {
                if (double.TryParse(sortedSupportedRateString, out var currentRateInMbits))
                {
                    // Two rates within 0.000001 count as the same, and only the first one is kept.
                    var alreadyExists = retVal.Any(p => Math.Abs(p.RateInMbits - currentRateInMbits) < 0.000001);
                    if (!alreadyExists)
                    {
                        retVal.Add(new AnpSupportedRate(currentRateInMbits));
                    }
                }
            }

            return retVal;
        }
    }

}
