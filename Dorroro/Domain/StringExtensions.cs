using System.Globalization;

namespace Dorroro.Domain
{
    /// <summary>
    /// Extensions of strings that hold GSDML numbers.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// A module or submodule ident number written in hex, with or without "0x"
        /// (e.g. "0x0000001A" gives 26); 0 for null or a string that is no hex number.
        /// </summary>
        public static uint ParseModuleIdentNumber(this string identNumber)
        {
            uint result;
            uint.TryParse(StripHexPrefix(identNumber), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out result);
            return result;
        }

        /// <summary>
        /// A hex number with or without "0x" as an int (e.g. "0x1A" gives 26, "0xFFFFFFFF" gives -1);
        /// 0 for null or a string that is no hex number.
        /// </summary>
        public static int ParseHexToIntNumber(this string hexNumber)
        {
            return unchecked((int)hexNumber.ParseModuleIdentNumber());
        }

        private static string StripHexPrefix(string text)
        {
            if (text == null)
            {
                return string.Empty;
            }
            text = text.Trim();
            return text.StartsWith("0x") || text.StartsWith("0X") ? text.Substring(2) : text;
        }
    }
}
