/*
 * Declares a settable monitoring number with operations to reset and increase it.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
	public interface IMonitoringNumberGenerator
	{
		uint MonitoringNumber { get; set; }

		void ResetMonitoringNumber();

		void IncreaseMonitoringNumber();
	}
}
