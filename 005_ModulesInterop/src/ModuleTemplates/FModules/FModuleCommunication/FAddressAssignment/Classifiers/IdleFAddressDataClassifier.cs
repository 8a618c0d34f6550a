/*
 * Catch-all classifier that accepts any data and falls back to the basic state.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Classifiers
{
    public class IdleFAddressDataClassifier : FAddressDataClassifier
    {
        public override IFAddressState HandleData(IFAddressCommonData data)
        {
            return new BasicFAddressState(data);
        }

        public override bool IsValid(IFAddressCommonData data)
        {
            // Matching unconditionally means it only makes sense as the last option tried.
            return true;
        }
    }
}
