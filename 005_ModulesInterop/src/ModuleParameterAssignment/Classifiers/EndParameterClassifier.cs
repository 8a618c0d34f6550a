/*
 * Classifier that accepts all data and changes nothing; any sub-classifier registered on it runs
 * for every input.
 */
using System.Windows;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;
using ModulesInterop.ModuleParameterAssignment.Domain;

namespace ModulesInterop.ModuleParameterAssignment.Classifiers
{
    public class EndParameterClassifier : ParameterClassifier
    {
        public override void HandleData(IParameterCommonData data)
        {
        }

        public override bool IsValid(IParameterCommonData data)
        {
            return true;
        }
    }
}
