using ModulesInterop.DataItemProcessing.Domain;
using Dorroro.Gsdml;

namespace ModulesInterop.DataItemProcessing.Processors
{
    /// <inheritdoc />
    public class EndProcessor : DataItemProcessor
    {
        /// <inheritdoc />
        internal override byte[] HandleGetDataItemBytes(DataItemBytesData data) =>
            new byte[0];

        /// <inheritdoc />
        internal override void HandleSetDataItemUnits(DataItemUnitsData data)
        {
        }

        /// <inheritdoc />
        internal override bool HandleGetBitValue(DataItemBitValueData data) =>
            false;

        /// <inheritdoc />
        internal override void HandleSetBitValue(DataItemBitValueData data)
        {
        }

        /// <inheritdoc />
        internal override bool IsValid(DataItem dataItem) =>
            true;
    }
}
