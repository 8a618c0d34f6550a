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
            // A value already held as a byte array is returned as it is, so it may be longer than
            // one byte.
            if (data.DataItem.Value is byte[])
            {
                byteArray = (byte[])data.DataItem.Value;
            } else
            {
                byteArray = new byte[] { Convert.ToByte(data.DataItem.Value) };
            }
            return byteArray;
        }

        internal override void HandleSetDataItemUnits(DataItemUnitsData data)
        {
            // Convert.ToByte throws OverflowException for values outside 0 to 255, so negative
            // Integer8 values are rejected here.
            var value = Convert.ToByte(data.Units);
            data.DataItem.Value = value;
        }

        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            // Only one byte exists, so ByteOffset is ignored and BitOffset alone selects the bit.
            var byteData = Convert.ToByte(data.DataItem.Value);
            return GetBitData(byteData, data.BitOffset);
        }

        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            var byteData = Convert.ToByte(data.DataItem.Value);
            byteData = SetBitData(byteData, data.BitOffset, data.Value);
            data.DataItem.Value = byteData;
        }

        internal override bool IsValid(DataItem dataItem)
        {
            return dataItem.DataType == ModuleParameterDataType.Integer8;
        }
    }
}
