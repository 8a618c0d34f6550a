// Stand-in for PcapDotNet.Packets.PnioCm.PortStatus of the packet library PcapDotNet (not served):
// the status of one IO-Link master port inside a MasterPortStatusRecord. A class, so that each
// port's entry is found at its own place in PortsStatus even when two ports report the same.
namespace PcapDotNet.Packets.PnioCm
{
    public class PortStatus
    {
        public PortStatus(bool operate, PortCfgStatus configStatus)
        {
            this.Operate = operate;
            this.ConfigStatus = configStatus;
        }

        /// <summary>
        /// True when the port is operating.
        /// </summary>
        public bool Operate { get; }

        public PortCfgStatus ConfigStatus { get; }
    }
}
