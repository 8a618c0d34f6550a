/*
 * Creates an FAddressStateMachine around the common data it will share with its states.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories
{
    public class FAddressStateMachineFactory
    {
        public IFAddressStateMachine Create(IFAddressCommonData commonData)
        {
            return new FAddressStateMachine(commonData);
        }
    }
}
