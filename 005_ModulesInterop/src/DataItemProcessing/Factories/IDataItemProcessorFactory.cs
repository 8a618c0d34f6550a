/*
 * Creates the IDataItemProcessor that callers use for data item access.
 */
using ModulesInterop.DataItemProcessing.Domain;

namespace ModulesInterop.DataItemProcessing.Factories
{
    public interface IDataItemProcessorFactory
    {
        IDataItemProcessor Create();
    }
}
