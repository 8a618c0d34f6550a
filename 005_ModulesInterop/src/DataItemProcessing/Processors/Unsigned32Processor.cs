/*
 * Handles Unsigned32 data items as a UInt32. Units are converted with Convert.ToUInt32, and raw
 * and bit access work on the value's four bytes.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class Unsigned32Processor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data) =>
            BitConverter.GetBytes(Convert.ToUInt32(data.DataItem.Value));

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data) =>
            data.DataItem.Value = Convert.ToUInt32(data.Units);

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // For 0x01000000 on little-endian hardware the bytes are 00 00 00 01. The only set bit
            // is in the highest byte, at ByteOffset 3 and BitOffset 0. A ByteOffset above 3
            // throws.
            var dataItemBytes = BitConverter.GetBytes(Convert.ToUInt32(data.DataItem.Value));
            return GetBitData(dataItemBytes[data.ByteOffset], data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            // A null Value converts to 0, so a bit write on an empty item starts from all-zero
            // bytes.
            var dataItemBytes = Convert.ToUInt32(data.DataItem.Value).ToBytes();
            dataItemBytes[data.ByteOffset] = SetBitData(dataItemBytes[data.ByteOffset], data.BitOffset, data.Value);

            data.DataItem.Value = dataItemBytes.ToUInt32();
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.Unsigned32.Equals(dataItem.DataType);
    }
}
