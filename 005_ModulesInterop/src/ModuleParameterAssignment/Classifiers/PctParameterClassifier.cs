/*
 * Classifier that accepts all data. For each configuration record of the module, it sets to 1
 * every parameter whose TextId contains the given text.
 */
using System.Linq;
using Dorroro.Gsdml;
using ModulesInterop.ModuleParameterAssignment.Domain;

namespace ModulesInterop.ModuleParameterAssignment.Classifiers
{
    public class PctParameterClassifier : ParameterClassifier
    {
        private string pctToolParameterTextId;

        public PctParameterClassifier(string pctToolParameterTextId)
        {
            this.pctToolParameterTextId = pctToolParameterTextId;
        }

        public override void HandleData(IParameterCommonData data)
        {
            foreach (ConfigurationRecord configurationRecord in data.Module.ConfigurationRecords.Records)
            {
                foreach (ModuleParameter parameter in configurationRecord.Parameters)
                {
                    // Parameters without a TextId are skipped. Matching uses string.Contains,
                    // which is case-sensitive and matches substrings, so "X" matches "PREFIX_X"
                    // but not "x".
                    if (!string.IsNullOrEmpty(parameter.TextId) && parameter.TextId.Contains(pctToolParameterTextId))
                    {
                        parameter.Value = 1;
                    }
                }
            }
        }

        public override bool IsValid(IParameterCommonData data)
        {
            return true;       
        }
    }
}
