/*
 * Carries one bit-access request to the data item processors: the data item, the byte of its
 * value, the bit within that byte and, for writes, the new bit. The three-argument constructor
 * leaves Value false.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.DataItemProcessing.Domain
{
    public class DataItemBitValueData
    {
        public DataItemBitValueData(DataItem dataItem, int byteOffset, int bitOffset)
        {
            DataItem = dataItem;
            ByteOffset = byteOffset;
            BitOffset = bitOffset;
        }

        public DataItemBitValueData(DataItem dataItem, int byteOffset, int bitOffset, bool value) :
            this(dataItem, byteOffset, bitOffset) =>
            Value = value;

        public DataItem DataItem { get; }

        public int ByteOffset { get; }

        public int BitOffset { get; }

        public bool Value { get; }
    }
}
