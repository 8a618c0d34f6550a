/*
 * Describes one network interface of a device: its addressing, queue memory settings, ports, ASIC
 * group, assigned controllers and link to a grouped interface.
 */
namespace Sinetplan.Domain.Network
{
    using System.ComponentModel;

    using Dorroro.Domain;
    using Dorroro.Domain.Interfaces;
    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Interfaces;

    public interface IAnpInterface : INotifyPropertyChanged, INetworkElement, ISearchable, IAnpUidObject
    {
        IPnInterface PnInterface { get; set; }

        string Name { get; set; }

        string DnsName { get; }

        QueueMemoryStrategy QueueMemoryStrategy { get; set; }

        long QueueMemory { get; set; }

        SerializableCollection<IAnpPort> Ports { get; set; }

        string IpAddress { get; set; }

        string SubnetMask { get; set; }

        string DefaultGateway { get; set; }

        string MacAddress { get; set; }

        bool IsGroupInterface { get; set; }

        string XId { get; set; }

        /// <summary>
        /// GroupedInterface and IsGroupInterface link this interface to its counterpart in a device
        /// group.
        /// </summary>
        IAnpInterface GroupedInterface { get; set; }

        IAnpAsicGroup AsicGroup { get; set; }

        IAnpAssignedControllers AssignedControllers { get; set; }
    }
}
