/*
 * Checks with xUnit facts how a configuration record packs its parameters into bytes, and how
 * ident numbers, device IDs and data items convert between text, numbers and bytes.
 */
using Dorroro.Domain;
using Dorroro.Gsdml;
using Xunit;

namespace Dorroro.Tests
{
    public class ConfigurationRecordTests
    {
        [Fact]
        public void DataHoldsEachParameterBigEndianAtItsOffsetAndBitFieldsInPlace()
        {
            var record = new ConfigurationRecord { Index = 128, Length = 6 };
            record.Parameters.Add(new ModuleParameter { DataType = ModuleParameterDataType.Unsigned16, ByteOffset = 0, Value = 0x1234 });
            record.Parameters.Add(new ModuleParameter { DataType = ModuleParameterDataType.Unsigned8, ByteOffset = 2, BitOffset = 0, BitLength = 1, Value = true });
            record.Parameters.Add(new ModuleParameter { DataType = ModuleParameterDataType.Unsigned8, ByteOffset = 2, BitOffset = 4, BitLength = 2, Value = "3" });
            record.Parameters.Add(new ModuleParameter { DataType = ModuleParameterDataType.Integer8, ByteOffset = 3, Value = -1L });

            // Byte 2 holds two bit fields: true at bit 0 gives 0x01 and "3" at bits 4-5 gives
            // 0x30, together 0x31; -1 as Integer8 is 0xFF, and bytes 4-5, with no parameter, stay
            // zero.
            Assert.Equal(new byte[] { 0x12, 0x34, 0x31, 0xFF, 0x00, 0x00 }, record.Data);
        }

        [Fact]
        public void IdentNumbersParseFromHexAndItemBytesTravelMostSignificantFirst()
        {
            Assert.Equal(26u, "0x0000001A".ParseModuleIdentNumber());
            Assert.Equal(0u, ((string)null).ParseModuleIdentNumber());
            Assert.Equal(0u, "no number".ParseModuleIdentNumber());
            // All 32 bits set reads back as -1, a signed int.
            Assert.Equal(-1, "0xFFFFFFFF".ParseHexToIntNumber());
            // 769 is 0x301, written with four hex digits.
            Assert.Equal("0x0301", new Device { DeviceID = 769 }.GetDeviceID());

            Assert.Equal(new byte[] { 0x01, 0x02 }, new DataItem { Value = (ushort)0x0102 }.OriginalData);
            // With no value, the bytes are Length zeros.
            Assert.Equal(new byte[3], new DataItem { Length = 3 }.OriginalData);
        }
    }
}
