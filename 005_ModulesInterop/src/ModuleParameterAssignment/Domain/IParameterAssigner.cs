/*
 * Declares an assigner that exposes its parameter data and assigns parameters.
 */
namespace ModulesInterop.ModuleParameterAssignment.Domain
{
	public interface IParameterAssigner
	{
		IParameterCommonData Data { get; }

		void AssignParameters();
	}
}
