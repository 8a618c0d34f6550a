using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Dorroro.EventLogging;
using Dorroro.Gsdml;
using Dorroro.Gsdml.Interfaces;
using Dorroro.Gui.Common.Services;
using Dorroro.IoModuleRanges;
using Dorroro.Themes;
using ModulesInterop;
using Pciox;
using Prism.Events;
using Unity;
using Unity.Lifetime;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// The start of the I/O check program: the services in a container, the plug-ins, the station's
    /// modules, the client of the I/O controller and the window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var app = new App();
            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var settings = IoCheckSettings.Load(ConfigurationManager.AppSettings, baseDirectory);

            var container = new UnityContainer();
            var eventAggregator = new EventAggregator();
            var eventLogger = new EventLogger(Path.Combine(baseDirectory, "IoCheck.log"));
            var rangeParser = new RangeParser(settings.RangesFile);
            var gsdmlManager = new GsdmlManager(Path.GetDirectoryName(settings.StationFile), rangeParser);
            var moduleVisuals = new ModuleVisuals();
            container.RegisterInstance<IEventAggregator>(eventAggregator);
            container.RegisterInstance<IEventLogger>(eventLogger);
            container.RegisterInstance<IMessageBoxService>(new MessageBoxService());
            container.RegisterInstance<IGsdmlManager>(gsdmlManager);
            container.RegisterType<IIoCheckerStateManager, IoCheckerStateManager>(new ContainerControlledLifetimeManager());
            container.RegisterType<IIoCheckDataManager, IoCheckDataManager>(new ContainerControlledLifetimeManager());
            container.RegisterInstance<IModuleVisuals>(moduleVisuals);

            var settingsByDevice = new PluginLoader(container, moduleVisuals).Load(
                typeof(ET200ecoPNModules.ET200ecoPNModules), typeof(ET200MPModules.ET200MPModules), typeof(ET200SPModules.ET200SPModule));

            var stateManager = container.Resolve<IIoCheckerStateManager>();
            var dataManager = container.Resolve<IIoCheckDataManager>();
            var station = StationFile.Read(settings.StationFile);
            var device = new StationBuilder(gsdmlManager).Build(station);
            if (!settingsByDevice.TryGetValue(device.DeviceID, out var moduleSettings))
                moduleSettings = new IoTestModuleSettings();

            dataManager.Device = device;
            stateManager.IsFailSafe = device.Modules.Any(p => p.IsFailSafe);
            foreach (var module in device.Modules)
            {
                moduleSettings.SubmoduleInitializationActions.PerformActions(device, module);
                dataManager.Modules.Add(new IoCheckerModule(device, module, module.ModuleIndex == 0, rangeParser, stateManager,
                    eventLogger, eventAggregator, container, gsdmlManager, moduleSettings));
            }

            dataManager.AreModulesLoaded = true;

            var client = new IoCheckClient(dataManager, stateManager, settings, station.Name, eventLogger.Write);
            client.Controller = new PcioxController(client);
            app.Run(new IoCheckWindow(dataManager, stateManager, moduleVisuals, client, eventLogger, station.Name, settings.CycleTimeMs));
            client.Controller.Dispose();
        }
    }
}
