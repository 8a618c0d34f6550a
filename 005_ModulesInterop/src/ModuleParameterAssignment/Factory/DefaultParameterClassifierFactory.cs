/*
 * Default classifier chain: a single end classifier that accepts everything and changes nothing
 * until sub-classifiers are attached.
 */
using ModulesInterop.ModuleParameterAssignment.Classifiers;
using ModulesInterop.ModuleParameterAssignment.Domain;

namespace ModulesInterop.ModuleParameterAssignment.Factory
{
    public class DefaultParameterClassifierFactory
    {
        public IParameterClassifier Create()
        {
            return new EndParameterClassifier();
        }
    }
}
