/*
 * Wraps the given common data in a BasicFAddressState, a state that stays where it is and sends no
 * records.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories
{
    public class FAddressStateFactory
    {
        public IFAddressState Create(IFAddressCommonData commonData)
        {
            return new BasicFAddressState(commonData);
        }
    }
}
