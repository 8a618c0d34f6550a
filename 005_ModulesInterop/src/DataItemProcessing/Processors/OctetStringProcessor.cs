/*
 * Handles OctetString data items, whose value is kept as a byte array. A raw read returns the
 * stored array itself, or a new one-byte zero array if the value is anything else. New units are
 * stored without conversion.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class OctetStringProcessor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data) =>
            data.DataItem.Value is byte[]
                ? (byte[])data.DataItem.Value
                : new byte[1];

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data) =>
            data.DataItem.Value = data.Units;

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // A value that is not a byte array reads as zeros sized by the item's Length, so any
            // bit in range is false.
            if (!(data.DataItem.Value is byte[] dataItemBytes))
                dataItemBytes = new byte[data.DataItem.Length];

            return GetBitData(dataItemBytes[data.ByteOffset], data.BitOffset);
        }

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            // An existing array is edited in place and stored back. Otherwise a zeroed array of
            // Length bytes receives the single bit.
            if (!(data.DataItem.Value is byte[] dataItemBytes))
                dataItemBytes = new byte[data.DataItem.Length];

            dataItemBytes[data.ByteOffset] = SetBitData(dataItemBytes[data.ByteOffset], data.BitOffset, data.Value);

            data.DataItem.Value = dataItemBytes;
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            ModuleParameterDataType.OctetString.Equals(dataItem.DataType);
    }
}
