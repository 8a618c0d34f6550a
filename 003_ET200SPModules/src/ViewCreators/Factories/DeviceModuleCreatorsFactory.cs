/*
 * Same chain shape as the CPU factory, except that the head creator makes a HeadModuleView for
 * Head-category modules under the device name "ET200SP". The "Ex-" creator and a fresh general
 * module chain follow it.
 */
using ET200SPModules.ViewCreators.Creators;
using ModulesInterop;
using ModulesInterop.ViewCreators.Creators;
using ModulesInterop.ViewCreators.Domain;
using ET200SPModules.ViewCreators.Factories;

namespace ET200SPModules.ViewCreators.Factories
{
    public class DeviceModuleCreatorsFactory
    {
        private const string DeviceName = "ET200SP";

        public IModuleViewCreator Create()
        {
            IModuleViewCreator firstCreator = new StandardModuleViewCreator<HeadModuleView>(DeviceName, IoCheckerModuleCategory.Head);
            // Modules named "Ex-" pass through their own module chain before the shared one.
            firstCreator
                .RegisterNextCreator(new ExModulesCreator())
                .RegisterNextCreator(new ModuleCreatorsFactory().Create());
            // Callers receive the head of the chain.
            return firstCreator;
        }
    }
}
