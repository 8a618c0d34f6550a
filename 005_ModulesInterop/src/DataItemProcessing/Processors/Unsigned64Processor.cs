/*
 * Handles Unsigned64 data items as a UInt64. Units are converted with Convert.ToUInt64, and raw
 * and bit access work on the value's eight bytes.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class Unsigned64Processor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data) =>
            BitConverter.GetBytes(Convert.ToUInt64(data.DataItem.Value));

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data) =>
            data.DataItem.Value = Convert.ToUInt64(data.Units);

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // ByteOffset ranges from 0 to 7 here. For 255 on little-endian hardware only byte 0 is
            // nonzero, so every bit of ByteOffset 0 reads true and all other bits read false.
            var dataItemBytes = BitConverter.GetBytes(Convert.ToUInt64(data.DataItem.Value));
            return GetBitData(dataItemBytes[data.ByteOffset], data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            // Convert.ToUInt64 throws OverflowException for a negative stored value, so the bit
            // write fails before any byte is touched.
            var dataItemBytes = Convert.ToUInt64(data.DataItem.Value).ToBytes();
            dataItemBytes[data.ByteOffset] = SetBitData(dataItemBytes[data.ByteOffset], data.BitOffset, data.Value);

            data.DataItem.Value = dataItemBytes.ToUInt64();
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.Unsigned64.Equals(dataItem.DataType);
    }
}
