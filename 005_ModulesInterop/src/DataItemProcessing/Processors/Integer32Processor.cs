/*
 * Handles Integer32 and Integer32Signed data items as a 32-bit signed value. Units are converted
 * with Convert.ToInt32, and the value's four bytes serve both raw and bit access.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class Integer32Processor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data) =>
            BitConverter.GetBytes(Convert.ToInt32(data.DataItem.Value));

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data) =>
            data.DataItem.Value = Convert.ToInt32(data.Units);

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // ByteOffset selects one of four BitConverter bytes. For 256 on little-endian hardware
            // these are 00 01 00 00, so ByteOffset 1 with BitOffset 0 reads true. A ByteOffset
            // above 3 throws IndexOutOfRangeException.
            var dataItemBytes = BitConverter.GetBytes(Convert.ToInt32(data.DataItem.Value));
            return GetBitData(dataItemBytes[data.ByteOffset], data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            // Convert.ToInt32 turns a null Value into 0, so a bit write on an empty item starts
            // from all-zero bytes.
            var dataItemBytes = Convert.ToInt32(data.DataItem.Value).ToBytes();
            dataItemBytes[data.ByteOffset] = SetBitData(dataItemBytes[data.ByteOffset], data.BitOffset, data.Value);

            data.DataItem.Value = dataItemBytes.ToInt32();
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.Integer32.Equals(dataItem.DataType) || ModuleParameterDataType.Integer32Signed.Equals(dataItem.DataType);
    }
}
