/*
 * Handles Integer16 and Integer16Signed data items as a 16-bit signed value. Raw bytes come from
 * BitConverter. New units pass through Convert.ToInt16, which throws OverflowException outside
 * -32768 to 32767. Bit access edits one of the two bytes.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class Integer16Processor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data) =>
            BitConverter.GetBytes(Convert.ToInt16(data.DataItem.Value));

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data) =>
            data.DataItem.Value = Convert.ToInt16(data.Units);

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // For -2 (0xFFFE), BitConverter gives FE FF on little-endian hardware. ByteOffset 0
            // with BitOffset 0 reads false, and ByteOffset 1 with BitOffset 7, the sign bit, reads
            // true.
            var dataItemBytes = BitConverter.GetBytes(Convert.ToInt16(data.DataItem.Value));
            return GetBitData(dataItemBytes[data.ByteOffset], data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            var dataItemBytes = Convert.ToInt16(data.DataItem.Value).ToBytes();
            dataItemBytes[data.ByteOffset] = SetBitData(dataItemBytes[data.ByteOffset], data.BitOffset, data.Value);

            data.DataItem.Value = dataItemBytes.ToInt16();
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.Integer16.Equals(dataItem.DataType) || ModuleParameterDataType.Integer16Signed.Equals(dataItem.DataType);
    }
}
