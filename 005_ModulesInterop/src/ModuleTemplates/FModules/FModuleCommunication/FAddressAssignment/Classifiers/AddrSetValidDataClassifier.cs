/*
 * Recognizes the state where the module-flashes block type has arrived twice in a row, and moves
 * to writing the set-valid step.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Classifiers
{
    public class AddrSetValidDataClassifier : FAddressDataClassifier
    {
        public override IFAddressState HandleData(IFAddressCommonData data)
        {
            return new WriteFAddressSetValidState(data);
        }

        public override bool IsValid(IFAddressCommonData data)
        {
            // Both types must match, so this also satisfies the flashes classifier; which one
            // applies depends on the order the classifiers are tried.
            return data.CurrentBlockType == FAddressConsts.FModuleFlashesBlockType && data.PreviousBlockType == FAddressConsts.FModuleFlashesBlockType;
        }
    }
}
