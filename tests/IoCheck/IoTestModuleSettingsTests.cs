/*
 * Checks the plug-in settings the host keeps for each module. Without registrations they return
 * default end links of the parameter and view model chains and no common records. Whatever is
 * registered replaces the default or is performed for the matching device id.
 */
using Dorroro.Domain;
using Dorroro.IoCheck;
using ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators;
using ModulesInterop.ModuleDataViewModelCreation.Creators;
using ModulesInterop.ModuleParameterAssignment.Classifiers;
using Xunit;

namespace Dorroro.Tests.IoCheck
{
    /// <summary>
    /// The host's settings of a plug-in: 005's defaults, and what a plug-in registers.
    /// </summary>
    public class IoTestModuleSettingsTests
    {
        [Fact]
        public void WithoutRegistrationsTheDefaultsAreReturned()
        {
            var settings = new IoTestModuleSettings();

            Assert.IsType<EndParameterClassifier>(settings.ParameterInitialization);
            Assert.IsType<EndDigitalDataViewModelCreator>(settings.IoDataViewModelsCreator);
            Assert.Empty(settings.RecordsForAllModules);
        }

        [Fact]
        public void RegisteredChainsAndActionsAreWhatTheSettingsReturn()
        {
            var settings = new IoTestModuleSettings();
            var classifier = new DeviceParameterClassifier(774);
            var creator = new EndDigitalDataViewModelCreator(new SimpleBitDataItemCreator());
            var device = new Device { DeviceID = 774 };
            IModule initialized = null;

            settings.RegisterParameterInitialization(classifier);
            settings.RegisterIoDataViewModelsCreation(creator);
            // Record index 229 applies to every module; the actions are keyed by device id 774,
            // which the device below carries, so PerformActions runs them for it.
            settings.RegisterRecordsForAllModules(229);
            settings.RegisterSubmoduleInitializationAction(774, (d, m) => initialized = m);
            settings.RegisterDiagnosticsChannelNumberActions(774, (d, m, channel) => channel + 1);
            var module = new Module();
            settings.SubmoduleInitializationActions.PerformActions(device, module);

            Assert.Same(classifier, settings.ParameterInitialization);
            Assert.Same(creator, settings.IoDataViewModelsCreator);
            Assert.Equal(new ushort[] { 229 }, settings.RecordsForAllModules);
            Assert.Same(module, initialized);
            // The diagnostics action maps channel 3 to 3 + 1 = 4, and PerformActions hands its
            // result back through Value.
            Assert.Equal(4, settings.DiagnosticsChannelNumberActions.PerformActions(device, module, 3).Value);
        }
    }
}
