/*
 * Keeps a counter that starts at a fixed default on construction or reset and rises by one on each
 * increase. At 0xFFFFFF it wraps to 1 rather than 0.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
    public class CrcSeed0MonitoringNumberGenerator : MonitoringNumberGenerator
    {
        private const uint CrcSeed0DefaultMonitoringNumber = 0xFFFFF0;
        private const uint EndMonitoringNumber = 0xFFFFFF;

        private const uint StartMonitoringNumber = 1;

        public CrcSeed0MonitoringNumberGenerator() =>
            this.ResetMonitoringNumber();

        public override void ResetMonitoringNumber() =>
            this.MonitoringNumber = CrcSeed0DefaultMonitoringNumber;

        public override void IncreaseMonitoringNumber()
        {
            // Example: 0xFFFFFE becomes 0xFFFFFF, and the next call yields 1.
            if (this.MonitoringNumber == EndMonitoringNumber)
            {
                this.MonitoringNumber = StartMonitoringNumber;
            }
            else
            {
                this.MonitoringNumber += 1;
            }
        }
    }
}
