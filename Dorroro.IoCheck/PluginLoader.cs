using System;
using System.Collections.Generic;
using System.Linq;
using ModulesInterop;
using Unity;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// Makes each plug-in through the container with its own settings, initializes it and notes the
    /// device IDs it registered views for, so each module gets the settings of the plug-in that
    /// serves its device.
    /// </summary>
    public class PluginLoader
    {
        private readonly IUnityContainer container;
        private readonly ModuleVisuals moduleVisuals;

        public PluginLoader(IUnityContainer container, ModuleVisuals moduleVisuals)
        {
            this.container = container;
            this.moduleVisuals = moduleVisuals;
        }

        /// <summary>
        /// Settings per device ID, of the plug-ins of the given Prism module types.
        /// </summary>
        public Dictionary<int, IIoTestModuleSettings> Load(params Type[] moduleTypes)
        {
            var settingsByDevice = new Dictionary<int, IIoTestModuleSettings>();
            foreach (var moduleType in moduleTypes)
            {
                var settings = new IoTestModuleSettings();
                var pluginContainer = this.container.CreateChildContainer();
                pluginContainer.RegisterInstance<IIoTestModuleSettings>(settings);

                var known = this.moduleVisuals.DeviceIds.ToList();
                var plugin = (Prism.Modularity.IModule)pluginContainer.Resolve(moduleType);
                plugin.Initialize();

                foreach (var deviceId in this.moduleVisuals.DeviceIds.Except(known))
                    settingsByDevice[deviceId] = settings;
            }

            return settingsByDevice;
        }
    }
}
