/*
 * Handles Unsigned8 data items as a single byte. Units are converted with Convert.ToByte, which
 * throws OverflowException outside 0 to 255. Bit access ignores ByteOffset and works on that one
 * byte.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class Unsigned8Processor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data)
        {
            var bytes = new byte[0];

            // A value already stored as a byte array is returned as that same array. Any other
            // value becomes a one-element array.
            if (data.DataItem.Value is byte[])
                bytes = (byte[])data.DataItem.Value;
            else
                bytes = new []{ Convert.ToByte(data.DataItem.Value) };

            return bytes;
        }

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data) =>
            data.DataItem.Value = Convert.ToByte(data.Units);

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // For a value of 5 (00000101), BitOffsets 0 and 2 read true and BitOffset 1 reads
            // false.
            var dataItemByte = Convert.ToByte(data.DataItem.Value);
            return GetBitData(dataItemByte, data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            var dataItemByte = Convert.ToByte(data.DataItem.Value);
            dataItemByte = SetBitData(dataItemByte, data.BitOffset, data.Value);

            data.DataItem.Value = dataItemByte;
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.Unsigned8.Equals(dataItem.DataType);
    }
}
