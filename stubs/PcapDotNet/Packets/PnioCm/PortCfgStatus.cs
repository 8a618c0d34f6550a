// Stand-in for PcapDotNet.Packets.PnioCm.PortCfgStatus of the packet library PcapDotNet (not
// served): the configuration status of an IO-Link master port (bits 0-1 of its status byte).
namespace PcapDotNet.Packets.PnioCm
{
    public enum PortCfgStatus
    {
        /// <summary>
        /// The port's configuration is valid; the other values (0, 2, 3) are not.
        /// </summary>
        Valid = 1
    }
}
