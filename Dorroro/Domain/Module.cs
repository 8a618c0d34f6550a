using System.Collections.Generic;
using System.ComponentModel;
using Dorroro.Gsdml;

namespace Dorroro.Domain
{
    /// <summary>
    /// A module of a device, filled from the station file and the device's GSDML file.
    /// </summary>
    public class Module : IModule
    {
        private uint api;
        private int moduleIndex;
        private string moduleName = string.Empty;
        private string id = string.Empty;
        private string moduleIdentNumber = string.Empty;
        private string orderNumber = string.Empty;
        private string serialNumber = string.Empty;
        private ModuleCategory category;
        private bool isFailSafe;
        private bool isGSDMLAvailable;
        private bool isModuleTypeSelected;
        private bool isFAddressConsistent;
        private bool hasWhiteBaseUnit;
        private VirtualSubmoduleItems selectedVirtualSubmoduleItem;
        private List<VirtualSubmoduleItems> virtualSubmoduleItems = new List<VirtualSubmoduleItems>();
        private List<Submodule> submodules = new List<Submodule>();
        private ModuleConfigurationRecords configurationRecords = new ModuleConfigurationRecords();
        private List<DiagnosticEntry> diagnosticEntries = new List<DiagnosticEntry>();

        public event PropertyChangedEventHandler PropertyChanged;

        public uint Api
        {
            get { return this.api; }
            set
            {
                this.api = value;
                this.OnPropertyChanged(nameof(this.Api));
            }
        }

        public int ModuleIndex
        {
            get { return this.moduleIndex; }
            set
            {
                this.moduleIndex = value;
                this.OnPropertyChanged(nameof(this.ModuleIndex));
            }
        }

        public string ModuleName
        {
            get { return this.moduleName; }
            set
            {
                this.moduleName = value;
                this.OnPropertyChanged(nameof(this.ModuleName));
            }
        }

        public string ID
        {
            get { return this.id; }
            set
            {
                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        public string ModuleIdentNumber
        {
            get { return this.moduleIdentNumber; }
            set
            {
                this.moduleIdentNumber = value;
                this.OnPropertyChanged(nameof(this.ModuleIdentNumber));
            }
        }

        public string OrderNumber
        {
            get { return this.orderNumber; }
            set
            {
                this.orderNumber = value;
                this.OnPropertyChanged(nameof(this.OrderNumber));
            }
        }

        public string SerialNumber
        {
            get { return this.serialNumber; }
            set
            {
                this.serialNumber = value;
                this.OnPropertyChanged(nameof(this.SerialNumber));
            }
        }

        public ModuleCategory Category
        {
            get { return this.category; }
            set
            {
                this.category = value;
                this.OnPropertyChanged(nameof(this.Category));
            }
        }

        public bool IsFailSafe
        {
            get { return this.isFailSafe; }
            set
            {
                this.isFailSafe = value;
                this.OnPropertyChanged(nameof(this.IsFailSafe));
            }
        }

        public bool IsGSDMLAvailable
        {
            get { return this.isGSDMLAvailable; }
            set
            {
                this.isGSDMLAvailable = value;
                this.OnPropertyChanged(nameof(this.IsGSDMLAvailable));
            }
        }

        public bool IsModuleTypeSelected
        {
            get { return this.isModuleTypeSelected; }
            set
            {
                this.isModuleTypeSelected = value;
                this.OnPropertyChanged(nameof(this.IsModuleTypeSelected));
            }
        }

        public bool IsFAddressConsistent
        {
            get { return this.isFAddressConsistent; }
            set
            {
                this.isFAddressConsistent = value;
                this.OnPropertyChanged(nameof(this.IsFAddressConsistent));
            }
        }

        public bool HasWhiteBaseUnit
        {
            get { return this.hasWhiteBaseUnit; }
            set
            {
                this.hasWhiteBaseUnit = value;
                this.OnPropertyChanged(nameof(this.HasWhiteBaseUnit));
            }
        }

        public VirtualSubmoduleItems SelectedVirtualSubmoduleItem
        {
            get { return this.selectedVirtualSubmoduleItem; }
            set
            {
                this.selectedVirtualSubmoduleItem = value;
                this.OnPropertyChanged(nameof(this.SelectedVirtualSubmoduleItem));
            }
        }

        public List<VirtualSubmoduleItems> VirtualSubmoduleItems
        {
            get { return this.virtualSubmoduleItems; }
            set
            {
                this.virtualSubmoduleItems = value;
                this.OnPropertyChanged(nameof(this.VirtualSubmoduleItems));
            }
        }

        public List<Submodule> Submodules
        {
            get { return this.submodules; }
            set
            {
                this.submodules = value;
                this.OnPropertyChanged(nameof(this.Submodules));
            }
        }

        public ModuleConfigurationRecords ConfigurationRecords
        {
            get { return this.configurationRecords; }
            set
            {
                this.configurationRecords = value;
                this.OnPropertyChanged(nameof(this.ConfigurationRecords));
            }
        }

        public List<DiagnosticEntry> DiagnosticEntries
        {
            get { return this.diagnosticEntries; }
            set
            {
                this.diagnosticEntries = value;
                this.OnPropertyChanged(nameof(this.DiagnosticEntries));
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
