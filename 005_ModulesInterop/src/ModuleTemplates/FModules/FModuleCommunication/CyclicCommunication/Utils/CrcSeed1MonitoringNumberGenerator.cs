/*
 * Derives monitoring numbers from the F configuration record. A reset sets the number to a CRC-32
 * of the iParCRC data followed by the F-record data without its CRC, and arms a flag. The next
 * increase then seeds a 64-bit additive sequence from the F source and destination addresses, and
 * each increase publishes the upper half of the newest term. The record must be set before
 * construction, because the constructor performs a reset.
 */
using System;
using System.Collections.Generic;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
    public class CrcSeed1MonitoringNumberGenerator : MonitoringNumberGenerator
    {
        private const ulong codenameConst = 6364136223846793005;
        private const ulong swapConst = 12328272447693586010;
        private const ulong modifier = 0;
        private ulong incrementNumber0;
        private ulong incrementNumber1;
        private ulong incrementNumber2;
        private bool resetGenerator;

        private FConfigurationRecord fRecord;

        public CrcSeed1MonitoringNumberGenerator(FConfigurationRecord fRecord)
        {
            this.fRecord = fRecord;
            ResetMonitoringNumber();
        }

        public override void ResetMonitoringNumber()
        {
            byte[] fRecordData = this.fRecord.DataWithoutCrc;
            byte[] iParCRCData = this.fRecord.IParCrcData;

            List<byte> monitoringNumberInputData = new List<byte>();
            monitoringNumberInputData.AddRange(iParCRCData);
            monitoringNumberInputData.AddRange(fRecordData);

            byte[] monitoringNumberData = monitoringNumberInputData.ToArray();

            // The first four CRC bytes are read as a uint in the platform byte order.
            MonitoringNumber = BitConverter.ToUInt32(CrcCalculator.GetCrc32ByteReversed(monitoringNumberData, 0), 0);
            resetGenerator = true;
        }

        public override void IncreaseMonitoringNumber()
        {
            // Seeding happens lazily, on the first increase after a reset, so the CRC-derived
            // number holds only until then.
            if (resetGenerator)
            {
                InitializeGenerator();
                resetGenerator = false;
            }

            // Each term is the sum of the two before it. Additions and products wrap modulo 2^64
            // under C#'s default unchecked arithmetic.
            incrementNumber0 = incrementNumber1 + incrementNumber2;
            incrementNumber2 = incrementNumber1;
            incrementNumber1 = incrementNumber0;
            MonitoringNumber = (uint)(incrementNumber0 >> 32);
        }

        private void InitializeGenerator()
        {
            ulong codenameValue = CreateCodeName();
            incrementNumber1 = codenameConst * codenameValue;

            // Swaps the two 32-bit halves, so 0x00000001_00000002 becomes 0x00000002_00000001.
            ulong swapedIncrementNumber1 = (incrementNumber1 << 32) + (incrementNumber1 >> 32);
            incrementNumber2 = swapConst * swapedIncrementNumber1 + 1;
        }

        private ulong CreateCodeName()
        {
            ushort fSourceValue = Convert.ToUInt16(this.fRecord.FSourceAdd.Value);
            ushort fDestValue = Convert.ToUInt16(this.fRecord.FDestAdd.Value);

            // The source address fills bits 16 to 31 and the destination fills bits 0 to 15, so
            // source 1 and destination 2 give 0x10002 = 65538.
            ulong codeName = ((ulong)fSourceValue << 16) + fDestValue;
            return codeName;
        }
    }
}
