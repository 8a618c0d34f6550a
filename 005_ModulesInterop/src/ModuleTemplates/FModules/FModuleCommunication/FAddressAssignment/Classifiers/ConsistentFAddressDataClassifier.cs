/*
 * Recognizes the consistent F-address block type and returns to the basic state, which the state
 * machine treats as finished.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Classifiers
{
    public class ConsistentFAddressDataClassifier : FAddressDataClassifier
    {
        public override IFAddressState HandleData(IFAddressCommonData data)
        {
            return new BasicFAddressState(data);
        }

        public override bool IsValid(IFAddressCommonData data)
        {
            // Only the current block type counts; the previous one is ignored.
            return data.CurrentBlockType == FAddressConsts.ConsistentFAddressBlockType;
        }
    }
}
