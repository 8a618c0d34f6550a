/*
 * Registry of per-device customizations for IO test modules: the records read for every module,
 * plus submodule initialization and diagnostic channel-number conversion actions keyed by device
 * id. It also holds parameter initialization and the IO data view-model creator, each supplied
 * through a Register method.
 */
using Dorroro.Domain;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleParameterAssignment.Domain;
using ModulesInterop.ModuleSettings;
using System;
using System.Collections.Generic;

namespace ModulesInterop
{
    public interface IIoTestModuleSettings
    {
        List<UInt16> RecordsForAllModules { get; set; }
        ModuleInitializationActions SubmoduleInitializationActions { get; set; }
        ModuleConversionActions<Int32> DiagnosticsChannelNumberActions { get; set; }
        IParameterClassifier ParameterInitialization { get; }

        IIoDataViewModelCreator IoDataViewModelsCreator { get; }

        void RegisterRecordsForAllModules(UInt16 recordIndex);
        void RegisterSubmoduleInitializationAction(UInt16 deviceId, Action<IDevice, IModule> initAction);
        /// <summary>
        /// The conversion takes the device, the module and an Int32 channel number and returns an
        /// Int32.
        /// </summary>
        void RegisterDiagnosticsChannelNumberActions(UInt16 deviceId, Func<IDevice, IModule, Int32, Int32> conversionAction);
        void RegisterParameterInitialization(IParameterClassifier parameterClassifier);
        void RegisterIoDataViewModelsCreation(IIoDataViewModelCreator digitalDataViewModelsCreator);
    }
}
