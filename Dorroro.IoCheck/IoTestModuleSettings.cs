/*
 * Collects what a plug-in registers during its Initialize and supplies defaults for the rest. The
 * constructor starts every setting empty or at a factory default, so a plug-in that registers
 * nothing still yields usable settings. Registered record indices and actions are appended to
 * their collections, while a registered classifier or view model creator replaces the current one.
 * IoCheckClient reads RecordsForAllModules on each cycle to request those records from every
 * module.
 */
using System;
using System.Collections.Generic;
using Dorroro.Domain;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleDataViewModelCreation.Factory;
using ModulesInterop.ModuleParameterAssignment.Domain;
using ModulesInterop.ModuleParameterAssignment.Factory;
using ModulesInterop.ModuleSettings;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// The host's settings of one plug-in: what the plug-in registers in its Initialize, and 005's
    /// defaults for what it leaves out.
    /// </summary>
    public class IoTestModuleSettings : IIoTestModuleSettings
    {
        public IoTestModuleSettings()
        {
            this.RecordsForAllModules = new List<UInt16>();
            this.SubmoduleInitializationActions = new ModuleInitializationActions();
            this.DiagnosticsChannelNumberActions = new ModuleConversionActions<Int32>();
            this.ParameterInitialization = new DefaultParameterClassifierFactory().Create();
            this.IoDataViewModelsCreator = new DefaultDigitalDataViewModelCreatorFactory().Create();
        }

        public List<UInt16> RecordsForAllModules { get; set; }

        public ModuleInitializationActions SubmoduleInitializationActions { get; set; }

        public ModuleConversionActions<Int32> DiagnosticsChannelNumberActions { get; set; }

        public IParameterClassifier ParameterInitialization { get; private set; }

        public IIoDataViewModelCreator IoDataViewModelsCreator { get; private set; }

        public void RegisterRecordsForAllModules(UInt16 recordIndex)
        {
            // Duplicates are not filtered, so an index registered twice is requested twice per
            // module on each cycle.
            this.RecordsForAllModules.Add(recordIndex);
        }

        public void RegisterSubmoduleInitializationAction(UInt16 deviceId, Action<IDevice, IModule> initAction)
        {
            this.SubmoduleInitializationActions.RegisterAction(new ModuleInitializationAction(deviceId, initAction));
        }

        public void RegisterDiagnosticsChannelNumberActions(UInt16 deviceId, Func<IDevice, IModule, Int32, Int32> conversionAction)
        {
            this.DiagnosticsChannelNumberActions.RegisterAction(new ModuleConversionAction<Int32>(deviceId, conversionAction));
        }

        public void RegisterParameterInitialization(IParameterClassifier parameterClassifier)
        {
            // Replaces the default, and a later registration overrides an earlier one. The setter
            // is private, so this is the only way to change it after construction.
            this.ParameterInitialization = parameterClassifier;
        }

        public void RegisterIoDataViewModelsCreation(IIoDataViewModelCreator digitalDataViewModelsCreator)
        {
            this.IoDataViewModelsCreator = digitalDataViewModelsCreator;
        }
    }
}
