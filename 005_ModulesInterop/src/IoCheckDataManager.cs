/*
 * Bindable holder of I/O check data: the device, the controller, the loaded modules, the selected
 * module, module parameter sets, a parameter copy and two status flags. Each setter stores the
 * value and raises a change notification without comparing, so assigning the same value still
 * notifies. The constructor creates empty Modules and ModuleParameters collections; Device,
 * Controller, SelectedModule and ParametersCopy start null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Dorroro.Domain;
using Dorroro.Utilities.SerializableCollections;
using Sisl.UI.Common.ViewModels;

namespace ModulesInterop
{
    public class IoCheckDataManager : ViewModelBase, IIoCheckDataManager
    {
        IDevice device;
        ObservableCollection<IoCheckerModule> modules;
        IoCheckerModule selectedModule;
        SerializableCollection<IModule> moduleParameters;
        bool areModulesLoaded;
        bool isModuleSelected;
        ControllerViewModel controller;
		List<IModule> parametersCopy;

        public IoCheckDataManager()
        {
            Modules = new ObservableCollection<IoCheckerModule>();
            ModuleParameters = new SerializableCollection<IModule>();
        }

        /// <summary>
        /// Of the properties declared here, only IsModuleSelected and AreModulesLoaded lack
        /// XmlIgnore, so XmlSerializer writes those two flags and skips the object graph.
        /// </summary>
        [XmlIgnore]
        public IDevice Device
        {
            get { return device; }
            set
            {
                device = value;
                OnPropertyChanged("Device");
            }
        }

        [XmlIgnore]
        public ControllerViewModel Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                OnPropertyChanged("Controller");
            }
        }

        /// <summary>
        /// Setting a new collection replaces the reference, and bindings pick it up through the
        /// notification. Items added to the existing collection raise its own CollectionChanged
        /// events instead.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<IoCheckerModule> Modules
        {
            get { return modules; }
            set
            {
                modules = value;
                OnPropertyChanged("Modules");
            }
        }

        [XmlIgnore]

        public SerializableCollection<IModule> ModuleParameters
        {
            get { return moduleParameters; }
            set
            {
                moduleParameters = value;
                OnPropertyChanged("ModuleParameters");
            }
        }

        [XmlIgnore]
        public IoCheckerModule SelectedModule
        {
            get { return selectedModule; }
            set
            {
                selectedModule = value;
                OnPropertyChanged("SelectedModule");
            }
        }

		[XmlIgnore]
		public List<IModule> ParametersCopy
		{
			get { return parametersCopy; }
			set
			{
				parametersCopy = value;
				OnPropertyChanged("ParametersCopy");
			}
		}

        public bool IsModuleSelected
        {
            get { return isModuleSelected; }
            set
            {
                isModuleSelected = value;
                OnPropertyChanged("IsModuleSelected");
            }
        }

        public bool AreModulesLoaded
        {
            get { return areModulesLoaded; }
            set
            {
                areModulesLoaded = value;
                OnPropertyChanged("AreModulesLoaded");
            }
        }
    }
}
