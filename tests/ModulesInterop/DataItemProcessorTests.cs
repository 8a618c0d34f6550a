/*
 * Checks the data item processor the factory builds, which reads and writes a DataItem's Value bit
 * by bit, as bytes, or as units, according to its data type. Bit positions are a byte index and a
 * bit within that byte, and the tests show how each type lays out its bytes; a type without a
 * processor is left untouched.
 */
using Dorroro.Gsdml;
using ModulesInterop.DataItemProcessing.Domain;
using ModulesInterop.DataItemProcessing.Factories;
using Xunit;

namespace Dorroro.Tests.ModulesInterop
{
    public class DataItemProcessorTests
    {
        private readonly IDataItemProcessor processor = new DataItemProcessorFactory().Create();

        [Fact]
        public void AnIntegerIsReadAndWrittenBitByBitInHostByteOrder()
        {
            // 0x0102 comes out as 02 01, so byte 0 is the low byte: its bit 0 is clear, while bit
            // 0 of byte 1 is the set 0x01.
            var dataItem = new DataItem { DataType = ModuleParameterDataType.Unsigned16, Value = (ushort)0x0102 };

            Assert.Equal(new byte[] { 0x02, 0x01 }, processor.GetDataItemBytes(new DataItemBytesData(dataItem)));
            Assert.True(processor.GetBitValue(new DataItemBitValueData(dataItem, 1, 0)));
            Assert.False(processor.GetBitValue(new DataItemBitValueData(dataItem, 0, 0)));

            processor.SetBitValue(new DataItemBitValueData(dataItem, 0, 7, true));
            processor.SetBitValue(new DataItemBitValueData(dataItem, 1, 0, false));

            // Setting bit 7 of byte 0 gives 0x82 in the low byte, and clearing bit 0 of byte 1
            // empties the high byte.
            Assert.Equal((ushort)0x0082, dataItem.Value);
        }

        [Fact]
        public void SignedUnitsKeepTheirSignAndAnOverflowThrows()
        {
            var dataItem = new DataItem { DataType = ModuleParameterDataType.Integer16, Value = (short)0 };

            processor.SetDataItemUnits(new DataItemUnitsData(dataItem, -2));

            Assert.Equal((short)-2, dataItem.Value);
            // -2 is 0xFFFE, so the top bit of byte 1, the sign, is set; 40000 is past Int16's
            // 32767 and throws rather than wrapping.
            Assert.True(processor.GetBitValue(new DataItemBitValueData(dataItem, 1, 7)));
            Assert.Throws<System.OverflowException>(() => processor.SetDataItemUnits(new DataItemUnitsData(dataItem, 40000)));

            // A signed byte is kept as its two's complement byte, and the analog view's signed value
            // is read the same way.
            var signedByte = new DataItem { DataType = ModuleParameterDataType.Integer8 };
            processor.SetDataItemUnits(new DataItemUnitsData(signedByte, -5));
            Assert.Equal(new byte[] { 0xFB }, processor.GetDataItemBytes(new DataItemBytesData(signedByte)));
            signedByte.Value = (sbyte)-128;
            // -128 is 0x80, with only bit 7 set.
            Assert.True(processor.GetBitValue(new DataItemBitValueData(signedByte, 0, 7)));
        }

        [Fact]
        public void AnOctetStringStartsAsZerosOfItsLengthAndKeepsItsByteOrder()
        {
            var dataItem = new DataItem { DataType = ModuleParameterDataType.OctetString, Length = 3 };

            // With no Value set, the octet string reads as three zero bytes; bit 3 of byte 2 then
            // gives 0x08 in the last byte, the order staying as written.
            Assert.False(processor.GetBitValue(new DataItemBitValueData(dataItem, 2, 0)));
            processor.SetBitValue(new DataItemBitValueData(dataItem, 2, 3, true));

            Assert.Equal(new byte[] { 0, 0, 0x08 }, processor.GetDataItemBytes(new DataItemBytesData(dataItem)));
            processor.SetDataItemUnits(new DataItemUnitsData(dataItem, new byte[] { 7, 8, 9 }));
            Assert.Equal(new byte[] { 7, 8, 9 }, dataItem.Value);
        }

        [Fact]
        public void TheFourByteTrailerIsAnUnsigned32()
        {
            var dataItem = new DataItem { DataType = ModuleParameterDataType.FMessageTrailer4byte, Value = 0xAA000001u };

            // 0xAA000001 is laid out low byte first, so byte 3 is 0xAA with bit 7 set, and byte 0
            // holds the 1 that is cleared.
            Assert.True(processor.GetBitValue(new DataItemBitValueData(dataItem, 3, 7)));
            processor.SetBitValue(new DataItemBitValueData(dataItem, 0, 0, false));

            Assert.Equal(0xAA000000u, dataItem.Value);
            Assert.Equal(new byte[] { 0, 0, 0, 0xAA }, processor.GetDataItemBytes(new DataItemBytesData(dataItem)));
        }

        [Fact]
        public void TheFiveByteTrailerTakesItsUnitsMostSignificantByteFirst()
        {
            var dataItem = new DataItem { DataType = ModuleParameterDataType.UNSIGNED40 };

            // Units of the five-byte trailer are read most significant byte first, while its bytes
            // come back low byte first, so byte 4 is the 0x01 with bit 0 set.
            processor.SetDataItemUnits(new DataItemUnitsData(dataItem, new byte[] { 1, 2, 3, 4, 5 }));

            Assert.Equal(0x0102030405ul, dataItem.Value);
            Assert.Equal(new byte[] { 5, 4, 3, 2, 1 }, processor.GetDataItemBytes(new DataItemBytesData(dataItem)));
            Assert.True(processor.GetBitValue(new DataItemBitValueData(dataItem, 4, 0)));
        }

        [Fact]
        public void ATypeWithoutProcessorIsLeftAsItIs()
        {
            var dataItem = new DataItem { DataType = ModuleParameterDataType.Float32, Value = 1.5f };

            // Float32 has no processor, so neither call changes the value, its bytes are empty and
            // its bits read false.
            processor.SetBitValue(new DataItemBitValueData(dataItem, 0, 0, true));
            processor.SetDataItemUnits(new DataItemUnitsData(dataItem, 3));

            Assert.Equal(1.5f, dataItem.Value);
            Assert.Empty(processor.GetDataItemBytes(new DataItemBytesData(dataItem)));
            Assert.False(processor.GetBitValue(new DataItemBitValueData(dataItem, 0, 0)));
        }
    }
}
