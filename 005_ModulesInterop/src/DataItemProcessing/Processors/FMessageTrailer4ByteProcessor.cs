/*
 * Handles 4-byte F message trailer data items by treating the value as a UInt32. Raw bytes are its
 * four BitConverter bytes, and new units go through Convert.ToUInt32. Bit access reads or rewrites
 * one byte of that number.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class FMessageTrailer4ByteProcessor : DataItemProcessor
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
            // BitConverter uses the machine byte order, little-endian on usual Windows hardware.
            // For 0x00000100, ByteOffset 1 with BitOffset 0 reads true. A ByteOffset outside 0 to
            // 3 throws IndexOutOfRangeException.
            var dataItemBytes = BitConverter.GetBytes(Convert.ToUInt32(data.DataItem.Value));
            return GetBitData(dataItemBytes[data.ByteOffset], data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            // The value is split into bytes and one bit is changed. The bytes are then recombined
            // into a UInt32 and stored back.
            var dataItemBytes = Convert.ToUInt32(data.DataItem.Value).ToBytes();
            dataItemBytes[data.ByteOffset] = SetBitData(dataItemBytes[data.ByteOffset], data.BitOffset, data.Value);

            data.DataItem.Value = dataItemBytes.ToUInt32();
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.FMessageTrailer4byte.Equals(dataItem.DataType);
    }
}
