/*
 * Recognizes a repeated inconsistent F-address block type and goes back to reading the F-address.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Classifiers
{
    public class InconsistentFAddressFlashWaitDataClassifier : FAddressDataClassifier
    {
        public override IFAddressState HandleData(IFAddressCommonData data)
        {
            return new ReadFAddressState(data);
        }

        public override bool IsValid(IFAddressCommonData data)
        {
            // This is the exact complement of the inconsistent classifier when the current type is
            // inconsistent.
            return data.CurrentBlockType == FAddressConsts.InconsistentFAddressBlockType && data.PreviousBlockType == FAddressConsts.InconsistentFAddressBlockType;
        }
    }
}
