/*
 * Converts device names both ways through DeviceNameConverter, never letting a ValidationException
 * escape. Null or empty names come back unchanged, and a name that fails validation is also
 * returned as given.
 */
namespace Sinetplan.Domain.Converters
{
    using Dorroro.Domain.Utils;
    using Dorroro.Exceptions;

    public static class AnpDeviceNameConverter
    {
        public static string GetOriginalDeviceName(string networkName)
        {
            var originalName = networkName;
            if (string.IsNullOrEmpty(originalName))
            {
                return originalName;
            }

            // Only ValidationException is caught; any other exception from the converter reaches
            // the caller.
            try
            {
                originalName = DeviceNameConverter.GetOriginalDeviceName(networkName);
            }
            catch (ValidationException)
            {
                return originalName;
            }

            return originalName;
        }

        /// <summary>
        /// Mirrors GetOriginalDeviceName: the input comes back unchanged when it is null, empty or
        /// fails validation.
        /// </summary>
        public static string GetNetworkDeviceName(string originalName)
        {
            var networkDeviceName = originalName;
            if (string.IsNullOrEmpty(networkDeviceName))
            {
                return networkDeviceName;
            }

            try
            {
                networkDeviceName = DeviceNameConverter.GetNetworkDeviceName(originalName);
            }
            catch (ValidationException)
            {
                return networkDeviceName;
            }

            return networkDeviceName;
        }
    }
}
