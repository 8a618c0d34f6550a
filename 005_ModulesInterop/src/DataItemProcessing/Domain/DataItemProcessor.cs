/*
 * Base link of the data item processor chain. Each public operation runs its Handle method on the
 * first processor whose IsValid accepts the item, and otherwise forwards the same request to
 * NextProcessor. Subclasses supply the conversion for each type, and SetBitData and GetBitData
 * give them shared single-bit arithmetic.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.DataItemProcessing.Domain
{
    public abstract class DataItemProcessor : IDataItemProcessor
    {
        public IDataItemProcessor NextProcessor { get; private set; }

        public IDataItemProcessor RegisterNextProcessor(IDataItemProcessor nextProcessor)
        {
            NextProcessor = nextProcessor;
            return nextProcessor;
        }

        public byte[] GetDataItemBytes(DataItemBytesData data)
        {
            if (IsValid(data.DataItem))
               return HandleGetDataItemBytes(data);

            // A rejecting processor without a successor throws NullReferenceException. The
            // factory's chain therefore ends with EndProcessor, whose IsValid accepts every item.
            return NextProcessor.GetDataItemBytes(data);
        }

        public void SetDataItemUnits(DataItemUnitsData data)
        {
            if (IsValid(data.DataItem))
                HandleSetDataItemUnits(data);
            else
                NextProcessor.SetDataItemUnits(data);
        }

        public bool GetBitValue(DataItemBitValueData data)
        {
            if (IsValid(data.DataItem))
                return HandleGetBitValue(data);

            return NextProcessor.GetBitValue(data);
        }

        public void SetBitValue(DataItemBitValueData data)
        {
            if (IsValid(data.DataItem))
                HandleSetBitValue(data);
            else
                NextProcessor.SetBitValue(data);
        }

        internal abstract byte[] HandleGetDataItemBytes(DataItemBytesData data);

        internal abstract void HandleSetBitValue(DataItemBitValueData data);

        internal abstract bool HandleGetBitValue(DataItemBitValueData data);

        internal abstract void HandleSetDataItemUnits(DataItemUnitsData data);

        internal abstract bool IsValid(DataItem data);

        /// <summary>
        /// For 0x0A (00001010), offset 0 with true gives 0x0B, and offset 3 with false gives 0x02.
        /// Offsets 8 to 31 move the mask out of the byte and leave it unchanged.
        /// </summary>
        internal byte SetBitData(byte currentByteData, int currentBitOffset, bool value)
        {
            var byteData = currentByteData;

            if (value)
                byteData |= (byte)(1 << currentBitOffset);
            else
                byteData &= (byte)~(1 << currentBitOffset);

            return byteData;
        }

        /// <summary>
        /// For 0x0A, offset 3 masks to 8, and 8 &gt;&gt; 3 = 1 gives true. Offset 2 masks to 0 and
        /// gives false. Offsets 8 to 31 always read false.
        /// </summary>
        internal bool GetBitData(byte currentByteData, int currentBitOffset) => 
            (byte)(currentByteData & (1 << currentBitOffset)) >> currentBitOffset == 1;
    }
}
