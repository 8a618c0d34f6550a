/*
 * Device and module pair that parameter classifiers and assigners read; both are set once, at
 * construction.
 */
using Dorroro.Domain;

namespace ModulesInterop.ModuleParameterAssignment.Domain
{
    public class ParameterCommonData : IParameterCommonData
    {
        public ParameterCommonData(IDevice device, IModule module)
        {
            Device = device;
            Module = module;
        }

        public IDevice Device { get; private set; }

        public IModule Module { get; private set; }
    }
}
