/*
 * Recognizes the module-flashes block type and moves to the state that starts the write timer.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Classifiers
{
    public class FModuleFlashesDataClassifier : FAddressDataClassifier
    {
        public override IFAddressState HandleData(IFAddressCommonData data)
        {
            return new WriteFAddressStartTimerState(data);
        }

        public override bool IsValid(IFAddressCommonData data)
        {
            // The previous block type is ignored, so this also matches when both values are
            // flashes, the same case the set-valid classifier checks.
            return data.CurrentBlockType == FAddressConsts.FModuleFlashesBlockType;
        }
    }
}
