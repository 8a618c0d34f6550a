/*
 * Describes a traffic flow between two device interfaces. It keeps each end as an object, a name
 * and an interface id, plus traffic parameters, latency and jitter figures, a type plate, and the
 * path it takes.
 */
namespace Sinetplan.Domain.Network
{
    using System.ComponentModel;

    using Dorroro.Domain;
    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Interfaces;
    using Sinetplan.Domain.TypePlates;

    public interface IAnpFlow : INotifyPropertyChanged, INetworkElement, IViewProperties
    {
        IAnpDevice SourceDevice { get; set; }

        string SourceDeviceName { get; set; }

        IAnpInterface SourceInterface { get; set; }

        string SourceInterfaceName { get; set; }

        int SourceInterfaceId { get; set; }

        IAnpDevice DestinationDevice { get; set; }

        string DestinationDeviceName { get; set; }

        IAnpInterface DestinationInterface { get; set; }

        string DestinationInterfaceName { get; set; }

        int DestinationInterfaceId { get; set; }

        string Name { get; set; }

        /// <summary>
        /// TrafficClass uses FlowPriority, which covers both the priorities 0–7 and the values
        /// RtClass1–RtClass3.
        /// </summary>
        FlowPriority TrafficClass { get; set; }

        TransmissionType TransmissionType { get; set; }

        long MaxPacketSize { get; set; }

        long Burst { get; set; }

        long SustainableRate { get; set; }
        double LatencyBound { get; set; }

        double MinLatency { get; set; }

        double Jitter { get; set; }

        /// <summary>
        /// JitterAsPercentage has only a getter, so it is derived rather than stored.
        /// </summary>
        double JitterAsPercentage { get; }

        int LineDepth { get; set; }

        string TypePlateName { get; }

        bool IsAnalysed { get; set; }

        string TypePlateHash { get; set; }

        IAnpTypePlate TypePlate { get; set; }

        SerializableCollection<AnpPath> Path { get; set; }

        /// <summary>
        /// IsMulticastOrBroadcast has only a getter and complements TransmissionType.
        /// </summary>
        bool IsMulticastOrBroadcast { get; }

        IpProtocol Protocol { get; set; }

        double UpdateTimeInMiliseconds { get; set; }

        IAnpFlow Clone();

        /// <summary>
        /// Raises change notifications for the flow's double-valued properties.
        /// </summary>
        void InvokeOnPropertyChangedOfDoubleProperties();

        void Clear();
    }
}
