/*
 * Base for parameter assigners. It stores the device and module data before any subclass
 * constructor runs, so subclass constructors can use Data.
 */
using Dorroro.Domain;

namespace ModulesInterop.ModuleParameterAssignment.Domain
{
    public abstract class ParameterAssigner : IParameterAssigner
    {
        public abstract void AssignParameters();

        public ParameterAssigner(IParameterCommonData data)
        {
            Data = data;
        }

        public IParameterCommonData Data { get; private set; }
    }
}
