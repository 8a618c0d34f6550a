/*
 * Recognizes the first arrival of the inconsistent F-address block type and moves to the
 * flash-write state.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Classifiers
{
    public class InconsistentFAddressDataClassifier : FAddressDataClassifier
    {
        public override IFAddressState HandleData(IFAddressCommonData data)
        {
            return new WriteFAddressFlashState(data);
        }

        public override bool IsValid(IFAddressCommonData data)
        {
            // A repeat of the inconsistent type is excluded here and handled by the flash-wait
            // classifier.
            return data.CurrentBlockType == FAddressConsts.InconsistentFAddressBlockType && data.PreviousBlockType != FAddressConsts.InconsistentFAddressBlockType;
        }
    }
}
