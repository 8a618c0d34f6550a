/*
 * Contract for processors that read and write Gsdml data item bits and bytes and set their units;
 * RegisterNextProcessor takes the next processor to link after this one.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.DataItemProcessing.Domain
{
    public interface IDataItemProcessor
    {
        void SetDataItemUnits(DataItemUnitsData data);
        bool GetBitValue(DataItemBitValueData data);
        void SetBitValue(DataItemBitValueData data);
        byte[] GetDataItemBytes(DataItemBytesData data);

        IDataItemProcessor RegisterNextProcessor(IDataItemProcessor processor);
    }
}
