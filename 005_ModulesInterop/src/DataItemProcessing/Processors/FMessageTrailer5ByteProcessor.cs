/*
 * Converts an F-message trailer data item between its stored 64-bit unsigned value and five bytes
 * of I/O data, and reads or sets single bits of that value. Getting bytes and reading bits go
 * through BitConverter in machine byte order, while setting units treats the first unit byte as
 * the most significant.
 */
using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ModulesInterop.DataItemProcessing.Processors
{
    public class FMessageTrailer5ByteProcessor : DataItemProcessor
    {
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data)
        {
            // On a little-endian host GetBytes puts the lowest byte first, so the five bytes taken
            // are the low 40 bits of the value.
            var result = BitConverter.GetBytes(Convert.ToUInt64(data.DataItem.Value));
            return result.Take(5).ToArray();
        }
        internal override void HandleSetDataItemUnits(DataItemUnitsData data)
        {
            // Three zero bytes are put before the units to pad the five bytes to the eight of a
            // 64-bit value, most significant byte first.
            var dataArray = new List<byte>() { 0x00, 0x00, 0x00 };
            dataArray.AddRange((byte[])data.Units);
            // Example: units 01 02 03 04 05 become 00 00 00 01 02 03 04 05, reversed to 05 04 03
            // 02 01 00 00 00, which a little-endian ToUInt64 reads as 0x0102030405; fewer than
            // five unit bytes leave under eight bytes and ToUInt64 throws.
            var value = BitConverter.ToUInt64(dataArray.AsEnumerable().Reverse().ToArray(), 0);
            data.DataItem.Value = value;
        }

        internal override bool HandleGetBitValue(DataItemBitValueData data)
        {
            var bytes = BitConverter.GetBytes(Convert.ToUInt64(data.DataItem.Value));
            // ByteOffset must be 0 to 7, the eight bytes of the 64-bit value.
            var byteData = bytes[data.ByteOffset];
            return GetBitData(byteData, data.BitOffset);
        }

        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
            var bytes = Convert.ToUInt64(data.DataItem.Value).ToBytes(false);
            bytes[data.ByteOffset] = SetBitData(bytes[data.ByteOffset], data.BitOffset, data.Value);
            var newValue = bytes.ToUInt64(false);
            data.DataItem.Value = newValue;
        }

        internal override bool IsValid(DataItem dataItem)
        {
            // The I/O data carries the 5-byte F trailer as UNSIGNED40.
            return dataItem.DataType == ModuleParameterDataType.TimeOfDay48Bit || dataItem.DataType == ModuleParameterDataType.UNSIGNED40;
        }
    }
}
