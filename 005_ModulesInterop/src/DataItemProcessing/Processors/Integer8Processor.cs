/*
 * Holds an Integer8 data item as one byte: negative numbers are kept as their two's complement
 * byte, and both bit access paths work on that single byte, so ByteOffset is not used.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;

namespace ModulesInterop.DataItemProcessing.Processors
{
    public class Integer8Processor : DataItemProcessor
    {
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data)
        {
            var byteArray = new byte[0];
            // A value already held as a byte array is returned as that same array, whatever its
            // length.
            if (data.DataItem.Value is byte[])
            {
                byteArray = (byte[])data.DataItem.Value;
            } else
            {
                // The unchecked cast keeps the low eight bits, so -1 gives 0xFF and 200 gives
                // 0xC8; values outside the Int16 range make Convert.ToInt16 throw.
                byteArray = new byte[] { unchecked((byte)Convert.ToInt16(data.DataItem.Value)) };
            }
            return byteArray;
        }

        internal override void HandleSetDataItemUnits(DataItemUnitsData data)
        {
            // Negative Integer8 values are stored as their two's complement byte; other values
            // must lie within 0 to 255.
            var units = Convert.ToInt32(data.Units);
            // Example: -5 passes through ToSByte and the unchecked cast as 0xFB (251); below -128
            // ToSByte throws, and above 255 ToByte throws.
            var value = units < 0 ? unchecked((byte)Convert.ToSByte(units)) : Convert.ToByte(units);
            data.DataItem.Value = value;
        }

        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            var byteData = unchecked((byte)Convert.ToInt16(data.DataItem.Value));
            return GetBitData(byteData, data.BitOffset);
        }

        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            var byteData = unchecked((byte)Convert.ToInt16(data.DataItem.Value));
            byteData = SetBitData(byteData, data.BitOffset, data.Value);
            data.DataItem.Value = byteData;
        }

        internal override bool IsValid(DataItem dataItem)
        {
            return dataItem.DataType == ModuleParameterDataType.Integer8;
        }
    }
}
