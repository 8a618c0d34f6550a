/*
 * Carries a new value for a data item. The matching processor converts Units to its own numeric
 * type, except OctetStringProcessor, which stores it unchanged.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.DataItemProcessing.Domain
{
    public class DataItemUnitsData
    {
        public DataItemUnitsData(DataItem dataItem, object units)
        {
            DataItem = dataItem;
            Units = units;
        }

        public DataItem DataItem { get; }

        public object Units { get; }
    }
}
