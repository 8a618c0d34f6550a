/*
 * Describes one switch ASIC: its ports, forwarding mode, queue memory settings and internal ports.
 */
namespace Sinetplan.Domain.Network
{
    using System.Collections.Generic;

    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Interfaces;

    public interface IAnpAsic : INetworkElement
    {
        int AsicId { get; set; }

        string Name { get; set; }

        List<int> PortIdsInAsicList { get; set; }

        ForwardingMode ForwardingMode { get; set; }

        QueueMemoryStrategy QueueMemoryStrategy { get; set; }

        long QueueMemory { get; set; }

        SerializableCollection<IAnpInternalPort> InternalPortList { get; set; }

        /// <summary>
        /// OverloadedPortToPortNameConverter reads MinPortId and MaxPortId as 0-based port ids and
        /// adds 1 for display.
        /// </summary>
        int MinPortId { get; }

        int MaxPortId { get; }
    }
}
