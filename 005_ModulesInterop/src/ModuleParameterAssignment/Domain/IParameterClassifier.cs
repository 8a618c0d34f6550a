/*
 * Declares a classifier that checks, handles and assigns parameter data, and registers a next
 * classifier.
 */
namespace ModulesInterop.ModuleParameterAssignment.Domain
{
	public interface IParameterClassifier
	{
		bool IsValid(IParameterCommonData data);

		void HandleData(IParameterCommonData data);

		void AssignParameters(IParameterCommonData data);

		IParameterClassifier RegisterNextClassifier(IParameterClassifier nextState);
	}
}
