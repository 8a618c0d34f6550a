using System.Collections.Generic;
using System.ComponentModel;
using Dorroro.Gsdml;

namespace Dorroro.Domain
{
    /// <summary>
    /// A module of a device, as the station file and the device's GSDML file describe it. Every
    /// property set raises PropertyChanged with the property's name.
    /// </summary>
    public interface IModule : INotifyPropertyChanged
    {
        /// <summary>
        /// API (application process identifier) the module's data belong to; 0 for most modules.
        /// </summary>
        uint Api { get; set; }

        /// <summary>
        /// Slot of the module in its device.
        /// </summary>
        int ModuleIndex { get; set; }

        /// <summary>
        /// Name of the module, as the GSDML file gives it.
        /// </summary>
        string ModuleName { get; set; }

        /// <summary>
        /// ID of the module's item in the GSDML file.
        /// </summary>
        string ID { get; set; }

        /// <summary>
        /// Module ident number as the GSDML file writes it, e.g. "0x00000123".
        /// </summary>
        string ModuleIdentNumber { get; set; }

        /// <summary>
        /// Order number of the module (of its selected variant).
        /// </summary>
        string OrderNumber { get; set; }

        /// <summary>
        /// Serial number the module reported.
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        /// Category of the module.
        /// </summary>
        ModuleCategory Category { get; set; }

        /// <summary>
        /// True for a fail-safe (F) module.
        /// </summary>
        bool IsFailSafe { get; set; }

        /// <summary>
        /// True when the module was found in its device's GSDML file.
        /// </summary>
        bool IsGSDMLAvailable { get; set; }

        /// <summary>
        /// False while the module's variant is being changed, true once its data are loaded again.
        /// </summary>
        bool IsModuleTypeSelected { get; set; }

        /// <summary>
        /// True once the module's F-destination address is known to match the one set on it.
        /// </summary>
        bool IsFAddressConsistent { get; set; }

        /// <summary>
        /// True when the module sits on a base unit that opens a new potential group (a white one).
        /// </summary>
        bool HasWhiteBaseUnit { get; set; }

        /// <summary>
        /// The variant of the module in use; null until one is chosen.
        /// </summary>
        VirtualSubmoduleItems SelectedVirtualSubmoduleItem { get; set; }

        /// <summary>
        /// The variants the GSDML file offers for the module.
        /// </summary>
        List<VirtualSubmoduleItems> VirtualSubmoduleItems { get; set; }

        /// <summary>
        /// The submodules of the module, in subslot order.
        /// </summary>
        List<Submodule> Submodules { get; set; }

        /// <summary>
        /// The parameter records of the module.
        /// </summary>
        ModuleConfigurationRecords ConfigurationRecords { get; set; }

        /// <summary>
        /// The diagnoses the module reports now; setting them raises PropertyChanged("DiagnosticEntries").
        /// </summary>
        List<DiagnosticEntry> DiagnosticEntries { get; set; }
    }
}
