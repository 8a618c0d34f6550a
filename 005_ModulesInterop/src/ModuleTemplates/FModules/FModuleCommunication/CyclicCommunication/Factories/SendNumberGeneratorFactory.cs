/*
 * Chooses the monitoring number generator by trailer data type. UNSIGNED40 gets
 * CrcSeed1MonitoringNumberGenerator built from the F configuration record, and every other type
 * gets CrcSeed0MonitoringNumberGenerator, built without it.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Factories
{
    public class SendNumberGeneratorFactory
    {
        public IMonitoringNumberGenerator Create(ModuleParameterDataType type, FConfigurationRecord fRecord)
        {
            switch (type)
            {
                case ModuleParameterDataType.UNSIGNED40:
                    return new CrcSeed1MonitoringNumberGenerator(fRecord);

                default:
                    return new CrcSeed0MonitoringNumberGenerator();
            }
        }
    }
}
