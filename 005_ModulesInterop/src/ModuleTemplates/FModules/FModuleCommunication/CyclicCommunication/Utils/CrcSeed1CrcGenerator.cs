/*
 * Computes the CRC bytes for an output trailer using a CRC-32 with a fixed seed of 1. The hashed
 * buffer holds the control byte, then all output data item bytes in reversed order, then all four
 * bytes of the current monitoring number. Unlike the 24-bit variant, it adds no trailing zero byte
 * and takes no seed from the F-parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
    public class CrcSeed1CrcGenerator : ICrcGenerator
    {
        private readonly List<DataItem> outputDataItems;
        private readonly FControlByte fControlByte;
        private readonly IMonitoringNumberGenerator sendNumberGenerator;

        public CrcSeed1CrcGenerator(FControlByte controlByte, List<DataItem> outputDataItems, IMonitoringNumberGenerator sendNumberGenerator)
        {
            this.fControlByte = controlByte;
            this.outputDataItems = outputDataItems;
            this.sendNumberGenerator = sendNumberGenerator;
        }

        public byte[] CalculateCrcData()
        {
            var dataToCalculateCrcOn = PrepareDataForCrcCalculation();
            uint crcSeed = 1;
            return CrcCalculator.ValidateCrc(CrcCalculator.GetCrc32(dataToCalculateCrcOn, crcSeed));
        }

        private byte[] PrepareDataForCrcCalculation()
        {
            var dataToCalculate = new List<byte>();

            dataToCalculate.Add(this.fControlByte.ControlByte);
            var dataItems = new List<byte>();
            foreach (var dataItem in outputDataItems)
            {
                dataItems.AddRange(dataItem.GetBytes());
            }

            // The reversal covers the whole joined sequence, so items [A1, A2] and [B1] are hashed
            // as B1, A2, A1.
            dataItems.Reverse();
            dataToCalculate.AddRange(dataItems);
            // BitConverter uses the platform byte order, so on little-endian machines the low byte
            // of the number comes first.
            dataToCalculate.AddRange(BitConverter.GetBytes(sendNumberGenerator.MonitoringNumber).ToArray());
            return dataToCalculate.ToArray();
        }
    }
}
