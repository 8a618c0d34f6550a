/*
 * Describes a project: descriptive metadata and dates, the network model, the library sets (type
 * plates, switch descriptions, groups, scripts) and the topology. It also covers template and
 * grouping links, an optional AML object and change tracking. IAnpDevice.Group is typed as
 * IAnpProject, so a project can also stand for a group of devices.
 */
namespace Sinetplan.Domain
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using Dorroro.Domain;

    using Sinetplan.Domain.Groups;
    using Sinetplan.Domain.Network;
    using Sinetplan.Domain.Project;
    using Sinetplan.Domain.Scripts;
    using Sinetplan.Domain.SwitchDescriptions;
    using Sinetplan.Domain.TypePlates;

    public interface IAnpProject : IViewProperties, INotifyPropertyChanged
    {
        string ProjectVersion { get; set; }

        string Name { get; set; }

        string Description { get; set; }

        string Author { get; set; }

        string CompanyName { get; set; }

        string CompanyLogo { get; set; }

        string ContactDetails { get; set; }

        DateTime CreationDate { get; set; }

        DateTime ModificationDate { get; set; }

        string Path { get; set; }

        string PathToCompanyLogo { get; set; }

        AnpNetwork Network { get; set; }

        AnpTypePlates TypePlates { get; set; }

        AnpSwitchDescriptions SwitchDescriptions { get; set; }

        AnpGroups Groups { get; set; }

        AnpScripts Scripts { get; set; }

        Dorroro.Domain.Topology Topology { get; set; }

        /// <summary>
        /// Template points to another IAnpProject and is paired with TemplateName and IsTemplated.
        /// </summary>
        IAnpProject Template { get; set; }

        string TemplateName { get; set; }

        bool IsTemplated { get; set; }

        /// <summary>
        /// GroupedDevice links back to the device side of a group, the reverse of IAnpDevice.Group.
        /// </summary>
        IAnpDevice GroupedDevice { get; set; }

        int NextElementId { get; set; }

        AnpGroupInfo GroupInfo { get; set; }

        AnpProjectInfo ProjectInfo { get; set; }

        object AmlObject { get; set; }

        bool IsAmlObject { get; set; }

        bool IsAmlObjectGroup { get; set; }

        /// <summary>
        /// Raised separately from PropertyChanged for changes inside GroupInfo.
        /// </summary>
        event PropertyChangedEventHandler GroupInfoPropertyChanged;

        bool IsSelected { get; set; }

        bool IsChanged { get; set; }

        void Clear();
    }
}
