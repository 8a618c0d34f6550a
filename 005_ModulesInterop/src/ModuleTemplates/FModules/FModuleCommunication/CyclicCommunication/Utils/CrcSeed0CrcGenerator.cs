/*
 * Computes the CRC bytes for an output trailer using a CRC-24 seeded from the F-parameter CRC
 * value. CalculateCrcData first builds a buffer from the control byte, the output data item bytes
 * and the current monitoring number, then hashes it. The control byte, item list and number
 * generator are held by reference, so each call reflects their state at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
    public class CrcSeed0CrcGenerator : ICrcGenerator
    {
        private readonly List<DataItem> outputDataItems;
        private readonly FControlByte fControlByte;
        private readonly IMonitoringNumberGenerator sendNumberGenerator;
        private readonly ModuleParameter fParCrc;

        public CrcSeed0CrcGenerator(FControlByte controlByte, List<DataItem> outputDataItems, ModuleParameter fParCrc, IMonitoringNumberGenerator sendNumberGenerator)
        {
            this.fControlByte = controlByte;
            this.outputDataItems = outputDataItems;
            this.sendNumberGenerator = sendNumberGenerator;
            this.fParCrc = fParCrc;
        }

        public byte[] CalculateCrcData()
        {
            var dataToCalculateCrcOn = PrepareDataForCrcCalculation();
            // Convert.ToUInt16 throws if the parameter value cannot be converted to a 16-bit
            // unsigned number or does not fit in one.
            ushort crcSeed = Convert.ToUInt16(this.fParCrc.Value);
            return CrcCalculator.ValidateCrc(CrcCalculator.GetCrc24(dataToCalculateCrcOn, crcSeed));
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

            // The item bytes are reversed as one sequence, so items [A1, A2] and [B1] are hashed
            // as B1, A2, A1.
            dataItems.Reverse();
            dataToCalculate.AddRange(dataItems);
            // Three of the four bytes from BitConverter are kept and a zero byte follows, so the
            // number still takes four bytes: a buffer with five item bytes is 1 + 5 + 4 = 10 bytes
            // long.
            dataToCalculate.AddRange(BitConverter.GetBytes(sendNumberGenerator.MonitoringNumber).ToArray().Take(3).ToArray());
            dataToCalculate.Add(0);
            return dataToCalculate.ToArray();
        }
    }
}
