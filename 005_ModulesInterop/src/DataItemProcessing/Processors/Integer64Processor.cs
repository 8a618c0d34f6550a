/*
 * Maps an Integer64 data item between its stored signed 64-bit value and eight bytes, and reads or
 * sets single bits inside those bytes; IsValid admits only the Integer64 data type.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    public class Integer64Processor : DataItemProcessor
    {
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data)
        {
            return BitConverter.GetBytes(Convert.ToInt64(data.DataItem.Value));
        }

        internal override void HandleSetDataItemUnits(DataItemUnitsData data)
        {
            // Convert.ToInt64 throws an OverflowException when numeric units lie outside the
            // signed 64-bit range.
            var value = Convert.ToInt64(data.Units);
            data.DataItem.Value = value;
        }

        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            var bytes = BitConverter.GetBytes(Convert.ToInt64(data.DataItem.Value));
            // The bytes are in machine byte order, and ByteOffset must be 0 to 7.
            var byteData = bytes[data.ByteOffset];
            return GetBitData(byteData, data.BitOffset);
        }

        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            // Setting a bit uses the ToBytes and ToInt64 extension pair with the same false flag,
            // while reading a bit uses BitConverter.
            var bytes = Convert.ToInt64(data.DataItem.Value).ToBytes(false);
            bytes[data.ByteOffset] = SetBitData(bytes[data.ByteOffset], data.BitOffset, data.Value);
            var newValue = bytes.ToInt64(false);
            data.DataItem.Value = newValue;
        }

        internal override bool IsValid(DataItem dataItem)
        {
            return dataItem.DataType == ModuleParameterDataType.Integer64;
        }
    }
}
