/*
 * Routes modules whose name contains "Ex-" (ordinal, case-sensitive match) to a private copy of
 * the general ET200SP module chain. That chain is built once in the constructor, and CreateView
 * only asks it for the view.
 */
using ModulesInterop.ViewCreators.Domain;

namespace ET200SPModules.ViewCreators.Creators
{
    public class ExModulesCreator : ModuleViewCreator
    {
        private IModuleViewCreator moduleViewCreator;

        public ExModulesCreator()
        {
            moduleViewCreator = new ET200SPModules.ViewCreators.Factories.ModuleCreatorsFactory().Create();
        }

        public override ModulesInterop.IModuleView CreateView(ModulesInterop.IoCheckerModule module)
        {
            return moduleViewCreator.GetView(module);
        }

        public override bool IsValid(ModulesInterop.IoCheckerModule module)
        {
            return module.Module.ModuleName.Contains("Ex-");
        }
    }
}
