namespace Dorroro.Domain
{
    /// <summary>
    /// Extensions of devices.
    /// </summary>
    public static class DeviceExtensions
    {
        /// <summary>
        /// The device ID as the GSDML file writes it: "0x" and four hex digits, e.g. 769 gives "0x0301".
        /// </summary>
        public static string GetDeviceID(this IDevice device)
        {
            return "0x" + device.DeviceID.ToString("X4");
        }
    }
}
