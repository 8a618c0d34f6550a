// Stand-in for the string extensions of the maker's shared library Sisl (Sisl.Common.Extensions):
// comparing order numbers.
using System;
using System.Linq;

namespace Sisl.Common.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// True when both order numbers are the same, ignoring blanks and letter case
        /// ("6ES7 146-6FF00-0AB0" equals "6es7146-6ff00-0ab0").
        /// </summary>
        public static bool CompareOrderNumbers(this string orderNumber, string otherOrderNumber)
        {
            if (orderNumber == null || otherOrderNumber == null)
            {
                return false;
            }
            return string.Equals(Normalize(orderNumber), Normalize(otherOrderNumber), StringComparison.OrdinalIgnoreCase);
        }

        private static string Normalize(string orderNumber)
        {
            return new string(orderNumber.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }
    }
}
