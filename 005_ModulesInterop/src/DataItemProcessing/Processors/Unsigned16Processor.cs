/*
 * Handles Unsigned16 data items as a UInt16. Units go through Convert.ToUInt16, which throws
 * OverflowException for negative values or values above 65535. Raw and bit access use the value's
 * two bytes.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class Unsigned16Processor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data) =>
            BitConverter.GetBytes(Convert.ToUInt16(data.DataItem.Value));

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data) =>
            data.DataItem.Value = Convert.ToUInt16(data.Units);

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // For 0x8001 on little-endian hardware the bytes are 01 80. The only set bits are
            // ByteOffset 0 with BitOffset 0, and ByteOffset 1 with BitOffset 7.
            var dataItemBytes = BitConverter.GetBytes(Convert.ToUInt16(data.DataItem.Value));
            return GetBitData(dataItemBytes[data.ByteOffset], data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            // Only the addressed byte changes; the other byte passes through the split and rejoin.
            var dataItemBytes = Convert.ToUInt16(data.DataItem.Value).ToBytes();
            dataItemBytes[data.ByteOffset] = SetBitData(dataItemBytes[data.ByteOffset], data.BitOffset, data.Value);

            data.DataItem.Value = dataItemBytes.ToUInt16();
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.Unsigned16.Equals(dataItem.DataType);
    }
}
