/*
 * Builds the ordered classifier chain that a ReadFAddressState consults and returns its head.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Classifiers;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories
{
    public class FAddressDataClassifiersFactory
    {
        public IFAddressDataClassifier Create()
        {
            // Each RegisterNextState call returns the classifier it just registered, so the calls
            // build a linear chain in the written order: set-valid first and idle last. When
            // several classifiers would accept the same data, the earlier one wins, so reordering
            // the calls changes which state is chosen.
            var addrSetValidDataClassifier = new AddrSetValidDataClassifier();
            addrSetValidDataClassifier
                .RegisterNextState(new InconsistentFAddressFlashWaitDataClassifier())
                .RegisterNextState(new InconsistentFAddressDataClassifier())
                .RegisterNextState(new FModuleFlashesDataClassifier())
                .RegisterNextState(new ConsistentFAddressDataClassifier())
                .RegisterNextState(new IdleFAddressDataClassifier());
            return addrSetValidDataClassifier;
        }
    }
}
