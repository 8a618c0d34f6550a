/*
 * Declares a classifier that checks F-address data, maps it to a state, and registers a next
 * classifier.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
	public interface IFAddressDataClassifier
	{
		bool IsValid(IFAddressCommonData data);
		IFAddressState HandleData(IFAddressCommonData data);

		IFAddressState GetNextState(IFAddressCommonData data);

		IFAddressDataClassifier RegisterNextState(IFAddressDataClassifier nextState);
	}
}
