/*
 * Wraps the data item whose value a processor turns into raw bytes.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.DataItemProcessing.Domain
{
    public class DataItemBytesData
    {
        public DataItemBytesData(DataItem dataItem) =>
            DataItem = dataItem;

        public DataItem DataItem { get; }
    }
}
