/*
 * Abstract base that holds the current monitoring number. Subclasses decide how it resets and how
 * it advances.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
    public abstract class MonitoringNumberGenerator : IMonitoringNumberGenerator
    {
        public uint MonitoringNumber { get; set; }

        protected MonitoringNumberGenerator()
        {
        }

        public abstract void IncreaseMonitoringNumber();
        public abstract void ResetMonitoringNumber();
    }
}
