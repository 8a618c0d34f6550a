/*
 * Describes an external device port: its link to a remote port, rates, scheduler and queues, and
 * analysis results. The results are delay, backlog, queue memory and transmit figures, each with
 * an Rt variant and a UtilizationLevel.
 */
namespace Sinetplan.Domain.Network
{
    using Dorroro.Domain;
    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Interfaces;
    using Sinetplan.Domain.SwitchDescriptions;

    public interface IAnpPort : INetworkElement, IAnpUidObject
    {
        int ConnectionId { get; set; }

        IPort Port { get; set; }

        /// <summary>
        /// HasNeighbor has only a getter, so it is derived rather than stored.
        /// </summary>
        IAnpPort RemotePort { get; set; }

        bool HasNeighbor { get; }

        bool IsExternalPort { get; set; }

        bool IsExternalPortPropagated { get; set; }

        int PortId { get; set; }

        double Latency { get; set; }

        double Rate { get; set; }

        SchedulerStrategy Scheduler { get; set; }

        string SchedulerConfiguration { get; set; }

        int Queues { get; }

        SerializableCollection<IAnpQueue> QueueList { get; set; }

        /// <summary>
        /// Each bound and utilization value has an Rt counterpart below, kept separately for
        /// real-time traffic.
        /// </summary>
        double DelayBound { get; set; }

        double BacklogBound { get; set; }

        double QueueMemoryUtilization { get; set; }

        double SustainableTxUtilization { get; set; }

        double RtDelayBound { get; set; }

        double RtBacklogBound { get; set; }

        double RtQueueMemoryUtilization { get; set; }

        double RtSustainableTxUtilization { get; set; }

        double MaxPortMemory { get; set; }

        PortType Type { get; set; }

        SerializableCollection<AnpServicedFlow> ServicedFlows { get; set; }

        SerializableCollection<IAnpSupportedRate> SupportedRates { get; set; }

        /// <summary>
        /// UtilizationLevel is a flags enum with Low 1, Medium 2 and High 4.
        /// </summary>
        UtilizationLevel QueueUtilizationLevel { get; set; }

        UtilizationLevel RtQueueUtilizationLevel { get; set; }

        UtilizationLevel SustainableTxUtilizationLevel { get; set; }

        UtilizationLevel RtSustainableTxUtilizationLevel { get; set; }

        string Name { get; set; }

        int InterfaceId { get; set; }

        bool IsBlockingBroadcasts { get; set; }

        bool IsRingPort { get; set; }

        bool IsToolChangerPort { get; set; }

        /// <summary>
        /// UserSpecifiedRate is separate from SupportedRates and pairs with PortType.UserSpecified.
        /// </summary>
        IAnpSupportedRate UserSpecifiedRate { get; set; }

        /// <summary>
        /// Asic is the ASIC this port belongs to; OverloadedPortToPortNameConverter reads its port
        /// id range for port groups.
        /// </summary>
        IAnpAsic Asic { get; set; }

        IAnpUtilization AsicUtilization { get; set; }

        bool IsBusAdapter  { get; set; }

        IAnpSwitchPort SwitchPort { get; set; }

        bool IsActivated { get; }
    }
}
