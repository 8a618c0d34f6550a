/*
 * Picks the CRC generator for an output trailer by the trailer's data type. UNSIGNED40 gets
 * CrcSeed1CrcGenerator, which takes no fParCrc, and every other type gets CrcSeed0CrcGenerator,
 * which does. Both receive the same control byte, output items and send number generator.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;
using Dorroro.Gsdml;
using System.Collections.Generic;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Factories
{
    public class CrcGeneratorFactory
    {
        public ICrcGenerator Create(ModuleParameterDataType type, FControlByte controlByte, List<DataItem> outputDataItems, ModuleParameter fParCrc, IMonitoringNumberGenerator sendNumberGenerator)
        {
            switch (type)
            {
                case ModuleParameterDataType.UNSIGNED40:
                    return new CrcSeed1CrcGenerator(controlByte, outputDataItems, sendNumberGenerator);
                default:
                    return new CrcSeed0CrcGenerator(controlByte, outputDataItems, fParCrc, sendNumberGenerator);
            }
        }
    }
}
