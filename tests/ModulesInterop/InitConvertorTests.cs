/*
 * Checks InitConvertor.GetDataTypeLength and the Submodule extensions that split input items into
 * value items and QI items and sum data lengths. Submodules are built from bare DataItems that
 * carry only a data type and a text id.
 */
using System;
using System.Collections.Generic;
using Dorroro.Domain;
using Dorroro.Gsdml;
using ModulesInterop;
using ModulesInterop.Extensions;
using Xunit;

namespace Dorroro.Tests.ModulesInterop
{
    public class InitConvertorTests
    {
        [Theory]
        [InlineData(ModuleParameterDataType.DTBits4, 0, 8)]
        [InlineData(ModuleParameterDataType.DTOctetString5, 0, 40)]
        [InlineData(ModuleParameterDataType.DTFixedLength, 12, 12)]
        [InlineData(ModuleParameterDataType.Unsigned8, 0, 8)]
        [InlineData(ModuleParameterDataType.Integer16, 0, 16)]
        [InlineData(ModuleParameterDataType.UNSIGNED40, 0, 40)]
        [InlineData(ModuleParameterDataType.OctetString, 3, 24)]
        public void EachDataTypeHasItsLengthInBits(ModuleParameterDataType dataType, int length, int bits)
        {
            // Fixed-size types ignore the length argument, so DTBits4 still takes 8 bits and
            // DTOctetString5 takes 40. DTFixedLength reads the length as bits (12 gives 12), and
            // OctetString reads it as bytes (3 gives 24).
            Assert.Equal(bits, InitConvertor.GetDataTypeLength(dataType, length));
        }

        [Fact]
        public void TheLengthInBytesDropsLeftoverBitsAndAnUnknownTypeThrows()
        {
            // With the bytes flag, the bit count is divided down and the remainder dropped, so 12
            // bits give 1 byte, not 2. Struct is not handled and throws ArgumentException.
            Assert.Equal(1, InitConvertor.GetDataTypeLength(ModuleParameterDataType.DTFixedLength, 12, true));
            Assert.Throws<ArgumentException>(() => InitConvertor.GetDataTypeLength(ModuleParameterDataType.Struct, 0, false));
        }

        private static DataItem Item(ModuleParameterDataType dataType, string textId)
        {
            return new DataItem { DataType = dataType, TextId = textId };
        }

        private static Submodule Submodule(string id, DataItem[] inputs, DataItem[] outputs)
        {
            var submodule = new Submodule { Id = id };
            submodule.IoDataInfo.Input.AddRange(inputs);
            submodule.IoDataInfo.Output.AddRange(outputs);
            return submodule;
        }

        [Fact]
        public void DigitalInputsWithStatusBitsKeepTheItemsBeforeTheStatusBits()
        {
            // 16 input bits less 0 output bits, halved: the first 8 bits are values, the rest QI.
            var value = Item(ModuleParameterDataType.Unsigned8, "Input");
            var status = Item(ModuleParameterDataType.Unsigned8, "Input QI");
            var withQi = Submodule("ID_DI8", new[] { value, status }, new DataItem[0]);
            // This has the same two 8-bit inputs as withQi, and only the id and the second text id
            // differ, yet both items are kept as values.
            var plain = Submodule("ID_DI16", new[] { value, Item(ModuleParameterDataType.Unsigned8, "Input 2") }, new DataItem[0]);

            Assert.Equal(new[] { value }, withQi.GetDigitalInputsWithoutQI());
            Assert.Equal(2, plain.GetDigitalInputsWithoutQI().Count);
            Assert.Equal(16, new List<Submodule> { withQi, plain }.GetAllDataLength());
        }

        [Fact]
        public void AnalogStatusWordsAreSplitFromTheValues()
        {
            var value = Item(ModuleParameterDataType.Integer16, "Channel 0");
            var status = Item(ModuleParameterDataType.Unsigned16, "Value Status");
            // Analog items are split item by item: the Integer16 channel is the value, and the
            // Unsigned16 status word goes to the QI list.
            var submodule = Submodule("ID_AI2_QI", new[] { value, status }, new DataItem[0]);

            Assert.Equal(new[] { value }, submodule.GetAnalogInputsWithoutQI());
            Assert.Equal(new[] { status }, submodule.GetAnalogInputsQIBits());
        }
    }
}
