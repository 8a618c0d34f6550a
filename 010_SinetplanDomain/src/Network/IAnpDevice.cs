/*
 * Describes a network device: identity and vendor data, its switch description, its interfaces and
 * ports, forwarding and RT class support, custom attributes, group membership and AML linkage.
 * Several members recompute derived state, such as UpdatePorts, UpdateMainInterface,
 * UpdateSwitchDescription and ResolvePortRates.
 */
namespace Sinetplan.Domain.Network
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using Dorroro.Domain;
    using Dorroro.Domain.Interfaces;
    using Dorroro.Utilities.SerializableCollections;

    using Sinetplan.Domain.Interfaces;
    using Sinetplan.Domain.SwitchDescriptions;

    public interface IAnpDevice : INotifyPropertyChanged, INetworkElement, IViewProperties, ISearchable, IAnpUidObject
    {
        IDevice Device { get; set; }

        string Name { get; set; }

        /// <summary>
        /// Name, version and hash of the switch description are kept as text next to the object.
        /// </summary>
        IAnpSwitchDescription SwitchDescription { get; set; }

        string SwitchDescriptionName { get; set; }

        string SwitchDescriptionVersion { get; set; }

        string SwitchDescriptionHash { get; set; }

        /// <summary>
        /// Group is an IAnpProject; IsGrouped and IsInAmlObjectGroup are read-only, so they are
        /// derived from other state.
        /// </summary>
        IAnpProject Group { get; set; }

        bool IsGrouped { get; }

        string GroupName { get; set; }

        SerializableCollection<IAnpInterface> Interfaces { get; set; }

        /// <summary>
        /// Ports is read-only and enumerable, while Interfaces is a settable collection whose
        /// elements hold their own Ports.
        /// </summary>
        IEnumerable<IAnpPort> Ports { get; }

        ForwardingMode ForwardingMode { get; set; }

        /// <summary>
        /// SupportedRtClasses is a flags enum, so one device can report several RT classes at once.
        /// </summary>
        SupportedRtClasses SupportedRtClasses { get; set; }

        SerializableCollection<AnpAttribute> CustomAttributes { get; set; }

        IAnpDevice Clone();

        void UpdateSwitchDescription();

        void UpdatePorts();

        void RemovePort(IAnpPort port);

        string OrderNumber { get; set; }

        int VendorId { get; set; }

        int DeviceId { get; set; }

        string VendorName { get; set; }

        string Image { get; set; }

        bool IsHsync { get; set; }

        string Type { get; set; }

        string SoftwareVersion { get; set; }

        string HardwareVersion { get; set; }

        AnpGraphInfo GraphInfo { get; set; }

        /// <summary>
        /// MainInterface is read-only; UpdateMainInterface is the member that refreshes it.
        /// </summary>
        IAnpInterface MainInterface { get; }

        string SerialNumber { get; set; }

        object AmlObject { get; set; }

        bool IsAmlObject { get; set; }

        bool IsInAmlObjectGroup { get; }

        void UpdateMainInterface();

        void ResolvePortRates();

        void Clear();
    }
}
