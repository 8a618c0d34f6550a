/*
 * Checks the PROFIsafe checksum extensions on byte arrays, and the trailer CRC and monitoring
 * number generators that the factories choose by the trailer's data type. Each CRC is compared for
 * byte order and seed against fixed expected bytes. The generator tests build a control byte,
 * output data and an F-parameter source for the monitoring number before calculating.
 */
using System.Collections.Generic;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Factories;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;
using Xunit;

namespace Dorroro.Tests.ModulesInterop
{
    /// <summary>
    /// Expected checksums were computed bit by bit with the PROFIsafe polynomials 0x4EAB,
    /// 0x5D6DCB and 0xF4ACFB13, independently of the lookup tables.
    /// </summary>
    public class CrcTests
    {
        /// <summary>
        /// Shared by all the tests; the changed-byte test relies on the extensions leaving it
        /// unchanged.
        /// </summary>
        private static readonly byte[] Buffer = { 0x01, 0x02, 0x03, 0x04, 0x05 };

        [Fact]
        public void Crc16IsGivenLowByteFirstAndReversedHighByteFirst()
        {
            // Both forms compute the same 16-bit value from seed 0x1234 and differ only in the
            // order of its two bytes.
            Assert.Equal(new byte[] { 0x75, 0xCB }, Buffer.GetCrc16(0x1234));
            Assert.Equal(new byte[] { 0xCB, 0x75 }, Buffer.GetCrc16ByteReversed(0x1234));
        }

        [Fact]
        public void Crc24IsThreeBytesHighByteFirst()
        {
            Assert.Equal(new byte[] { 0xD0, 0x9C, 0xDF }, Buffer.GetCrc24(0x1234));
        }

        [Fact]
        public void Crc32IsHighByteFirstAndReversedLowByteFirst()
        {
            // With seed 1 the 32-bit value is written most significant byte first, and the
            // reversed form writes the same four bytes from the least significant end.
            Assert.Equal(new byte[] { 0x8E, 0x0B, 0xF6, 0x73 }, Buffer.GetCrc32(1));
            Assert.Equal(new byte[] { 0x73, 0xF6, 0x0B, 0x8E }, Buffer.GetCrc32ByteReversed(1));
        }

        [Fact]
        public void AChangedByteChangesEveryCrcAndTheBufferIsLeftAlone()
        {
            var changed = (byte[])Buffer.Clone();
            // Flipping one bit of the third byte in a clone must change all three CRCs, while the
            // original buffer stays as declared.
            changed[2] ^= 0x10;

            Assert.NotEqual(Buffer.GetCrc16(0x1234), changed.GetCrc16(0x1234));
            Assert.NotEqual(Buffer.GetCrc24(0x1234), changed.GetCrc24(0x1234));
            Assert.NotEqual(Buffer.GetCrc32(1), changed.GetCrc32(1));
            Assert.Equal(new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05 }, Buffer);
        }

        [Fact]
        public void ValidateCrcReplacesOnlyAnAllZeroCrc()
        {
            // An all-zero CRC becomes 0 0 1; a CRC with any nonzero byte is returned unchanged.
            Assert.Equal(new byte[] { 0, 0, 1 }, new byte[] { 0, 0, 0 }.ValidateCrc());
            Assert.Equal(new byte[] { 0, 2, 0 }, new byte[] { 0, 2, 0 }.ValidateCrc());
        }

        private static List<DataItem> OutputData()
        {
            return new List<DataItem>
            {
                new DataItem { DataType = ModuleParameterDataType.Unsigned8, Value = (byte)0x5A },
                new DataItem { DataType = ModuleParameterDataType.Unsigned16, Value = (ushort)0x1234 },
            };
        }

        [Fact]
        public void Seed0TrailerCrcCoversControlByteOutputDataAndTheNextMonitoringNumber()
        {
            // CRC24 with the F-parameter CRC as seed over 20 | 12 34 5A | F1 FF FF 00.
            var fParCrc = new ModuleParameter { Value = (ushort)0xBEEF };
            var monitoringNumber = new SendNumberGeneratorFactory().Create(ModuleParameterDataType.Unsigned32, null);
            var controlByte = new FControlByte { ToggleBit = true };
            // An Unsigned32 trailer makes the factory choose the seed-0 generator, which takes the
            // F-parameter CRC as its seed.
            var generator = new CrcGeneratorFactory().Create(ModuleParameterDataType.Unsigned32, controlByte, OutputData(), fParCrc, monitoringNumber);

            // The CRC is calculated after this increase, so it uses 0xFFFFF1.
            monitoringNumber.IncreaseMonitoringNumber();

            Assert.IsType<CrcSeed0CrcGenerator>(generator);
            Assert.Equal(0xFFFFF1u, monitoringNumber.MonitoringNumber);
            Assert.Equal(new byte[] { 0x44, 0x61, 0xD9 }, generator.CalculateCrcData());
        }

        [Fact]
        public void Seed0MonitoringNumberWrapsToOne()
        {
            var monitoringNumber = new CrcSeed0MonitoringNumberGenerator();
            // Fifteen increments reach 0xFFFFFF, the largest 24-bit value; the next one wraps to
            // 1, not to 0.
            for (var i = 0; i < 15; i++)
            {
                monitoringNumber.IncreaseMonitoringNumber();
            }

            Assert.Equal(0xFFFFFFu, monitoringNumber.MonitoringNumber);
            monitoringNumber.IncreaseMonitoringNumber();
            Assert.Equal(1u, monitoringNumber.MonitoringNumber);
        }

        [Fact]
        public void Seed1TrailerCrcUsesTheMonitoringNumberDerivedFromTheFParameters()
        {
            // Reset: CRC32 over iPar CRC 11 22 33 44 and the F parameters 00 01 00 64 without
            // their CRCs; one step of the generator seeded with source 1 and destination 100.
            var fRecord = new FConfigurationRecord();
            fRecord.Parameters.Add(new ModuleParameter { TextId = "F_Source_Add", DataType = ModuleParameterDataType.Unsigned16, ByteOffset = 0, Value = (ushort)1 });
            fRecord.Parameters.Add(new ModuleParameter { TextId = "F_Dest_Add", DataType = ModuleParameterDataType.Unsigned16, ByteOffset = 2, Value = (ushort)100 });
            fRecord.Parameters.Add(new ModuleParameter { TextId = "F_iPar_CRC", DataType = ModuleParameterDataType.Unsigned32, ByteOffset = 4, Value = 0x11223344u });
            fRecord.Parameters.Add(new ModuleParameter { TextId = "F_Par_CRC", DataType = ModuleParameterDataType.Unsigned16, ByteOffset = 8, Value = (ushort)0xBEEF });
            // With an UNSIGNED40 trailer the monitoring number is seeded from the F record's
            // addresses and iPar CRC rather than counted from a fixed start, and the CRC generator
            // is given no F-parameter CRC.
            var monitoringNumber = new SendNumberGeneratorFactory().Create(ModuleParameterDataType.UNSIGNED40, fRecord);
            var generator = new CrcGeneratorFactory().Create(ModuleParameterDataType.UNSIGNED40, new FControlByte { ToggleBit = true }, OutputData(), null, monitoringNumber);

            Assert.Equal(0x47C91B77u, monitoringNumber.MonitoringNumber);
            monitoringNumber.IncreaseMonitoringNumber();

            Assert.IsType<CrcSeed1CrcGenerator>(generator);
            Assert.Equal(0x02192D84u, monitoringNumber.MonitoringNumber);
            Assert.Equal(new byte[] { 0xFC, 0x3D, 0x4E, 0x84 }, generator.CalculateCrcData());
        }
    }
}
