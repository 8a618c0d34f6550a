/*
 * Observable shared state of an IO check session: the device and controller, their modules, the
 * selected module and the parameter sets, plus flags that tell bound views whether modules are
 * loaded and one is selected.
 */
using Dorroro.Domain;
using Dorroro.Utilities.SerializableCollections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ModulesInterop
{
    public interface IIoCheckDataManager : INotifyPropertyChanged
    {
        IDevice Device { get; set; }
        ControllerViewModel Controller { get; set; }
        ObservableCollection<IoCheckerModule> Modules { set; get; }
        IoCheckerModule SelectedModule { set; get; }
        List<IModule> ParametersCopy { get; set; }

        SerializableCollection<IModule> ModuleParameters { set; get; }
        bool AreModulesLoaded { set; get; }
        bool IsModuleSelected { set; get; }
    }
}
