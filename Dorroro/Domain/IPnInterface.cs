namespace Dorroro.Domain
{
    /// <summary>
    /// A PROFINET interface of a device.
    /// </summary>
    public interface IPnInterface
    {
        /// <summary>
        /// True when the I/O check reaches the device through this interface.
        /// </summary>
        bool IsConnected { get; }
    }
}
