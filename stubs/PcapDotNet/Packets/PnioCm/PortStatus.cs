// Stand-in for PcapDotNet.Packets.PnioCm.PortStatus of the packet library PcapDotNet (not served):
// the status of one IO-Link master port inside a MasterPortStatusRecord.
namespace PcapDotNet.Packets.PnioCm
{
    public struct PortStatus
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
