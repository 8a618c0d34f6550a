namespace Dorroro.Domain.Utils
{
    using System;
    using System.Globalization;

    using Dorroro.Exceptions;

    /// <summary>
    /// Converts between a device name and its DNS-compatible network name: labels that hold
    /// other than ASCII letters are encoded as "xn--" labels (IDNA), and every label must follow
    /// the host name rules (letters, digits, inner hyphens).
    /// </summary>
    public static class DeviceNameConverter
    {
        public static string GetNetworkDeviceName(string deviceName)
        {
            return Convert(deviceName, (mapping, name) => mapping.GetAscii(name));
        }

        public static string GetOriginalDeviceName(string networkDeviceName)
        {
            return Convert(networkDeviceName, (mapping, name) => mapping.GetUnicode(name));
        }

        private static string Convert(string name, Func<IdnMapping, string, string> conversion)
        {
            try
            {
                return conversion(new IdnMapping { UseStd3AsciiRules = true }, name);
            }
            catch (ArgumentException e)
            {
                throw new ValidationException("Invalid device name: " + name, e);
            }
        }
    }
}
