namespace Dorroro.Domain.Utils
{
    /// <summary>
    /// Names of channels as the devices label them.
    /// </summary>
    public static class ChannelConverter
    {
        /// <summary>
        /// Name of a digital channel from its byte and bit in the module's data, e.g. byte 4, bit 3
        /// gives "4.3"; all devices label their channels this way.
        /// </summary>
        public static string ResolveDigitalChannelName(int deviceId, int byteIndex, int bitIndex)
        {
            return byteIndex + "." + bitIndex;
        }
    }
}
