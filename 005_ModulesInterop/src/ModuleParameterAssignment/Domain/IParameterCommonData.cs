/*
 * Declares the device and module pair passed to parameter classifiers.
 */
using Dorroro.Domain;


namespace ModulesInterop.ModuleParameterAssignment.Domain
{
	public interface IParameterCommonData
	{
		IDevice Device { get; }

		IModule Module { get; }
	}
}
