namespace Sinetplan.Domain.Extensions
{
    using System.Collections.Generic;

    /// <summary>
    /// Which protocols the flows of a priority carry.
    /// </summary>
    public static class FlowPriorityExtensions
    {
        /// <summary>
        /// The real-time classes carry the cyclic I/O data, the control priorities the layer-2
        /// network protocols, Background the protocols that may be sent as broadcast, and the
        /// other 802.1D priorities the IP traffic.
        /// </summary>
        public static List<IpProtocol> GetIpProtocols(this FlowPriority priority)
        {
            switch (priority)
            {
                case FlowPriority.RtClass1:
                case FlowPriority.RtClass2:
                case FlowPriority.RtClass3:
                    return new List<IpProtocol> { IpProtocol.PNIO };
                case FlowPriority.InternetworkControl:
                case FlowPriority.NetworkControl:
                    return new List<IpProtocol> { IpProtocol.DCP, IpProtocol.PTCP, IpProtocol.HSYNC };
                case FlowPriority.Background:
                    return new List<IpProtocol> { IpProtocol.UDP, IpProtocol.ARP };
                default:
                    return new List<IpProtocol> { IpProtocol.TCP, IpProtocol.UDP, IpProtocol.ARP };
            }
        }
    }
}
