/*
 * Creates an FModuleStateMachine for the given module.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication
{
    public class FModuleStateMachineFactory
    {
        public IFModuleStateMachine Create(IoCheckerModule module)
        {
            return new FModuleStateMachine(module);
        }
    }
}
