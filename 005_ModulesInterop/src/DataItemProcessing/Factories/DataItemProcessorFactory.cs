/*
 * Builds the data item processor chain and returns its head, to which callers send every request.
 */
using ModulesInterop.DataItemProcessing.Domain;
using ModulesInterop.DataItemProcessing.Processors;

namespace ModulesInterop.DataItemProcessing.Factories
{
    public class DataItemProcessorFactory : IDataItemProcessorFactory
    {
        public IDataItemProcessor Create()
        {
            // Processors are asked in this order, and the first whose IsValid accepts the data
            // type handles the request. EndProcessor comes last and accepts any item. It answers
            // with an empty array or false, or makes no change.
            var head = new Integer8Processor();

            head.RegisterNextProcessor(new Integer16Processor()).
                RegisterNextProcessor(new Integer32Processor()).
                RegisterNextProcessor(new Integer64Processor()).
                RegisterNextProcessor(new Unsigned8Processor()).
                RegisterNextProcessor(new Unsigned16Processor()).
                RegisterNextProcessor(new Unsigned32Processor()).
                RegisterNextProcessor(new Unsigned64Processor()).
                RegisterNextProcessor(new OctetStringProcessor()).
                RegisterNextProcessor(new FMessageTrailer4ByteProcessor()).
                RegisterNextProcessor(new FMessageTrailer5ByteProcessor()).
                RegisterNextProcessor(new OctetStringProcessor()).
                RegisterNextProcessor(new EndProcessor());

            return head;
        }
    }
}
