using System;
using System.Collections.Generic;
using System.Linq;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Dorroro.IoCheckerWrapper.Shared;
using ModulesInterop;
using ModulesInterop.DataItemProcessing.Domain;
using ModulesInterop.DataItemProcessing.Factories;

namespace Dorroro.IoCheck
{
    /// <summary>
    /// Gives the bytes of output data items in wire order (numbers most significant byte first), bit
    /// by bit through 005's data item processors.
    /// </summary>
    public static class IoDataMapper
    {
        private const int BitsInByte = 8;

        /// <summary>
        /// The items' values as bytes in wire order.
        /// </summary>
        private static byte[] GetOutputs(IEnumerable<DataItem> items)
        {
            var processor = new DataItemProcessorFactory().Create();
            var data = new List<byte>();
            foreach (var item in items)
            {
                var length = GetLength(item);
                for (var i = 0; i < length; i++)
                {
                    byte value = 0;
                    for (var bit = 0; bit < BitsInByte; bit++)
                    {
                        if (processor.GetBitValue(new DataItemBitValueData(item, GetByteOffset(item, i, length), bit)))
                            value |= (byte)(1 << bit);
                    }

                    data.Add(value);
                }
            }

            return data.ToArray();
        }

        /// <summary>
        /// The outputs of each submodule that differ from what was last sent; sent is updated.
        /// </summary>
        public static List<WriteIoInfo> GetChangedOutputs(IEnumerable<IModule> modules, Dictionary<Tuple<int, int>, byte[]> sent)
        {
            var changed = new List<WriteIoInfo>();
            foreach (var module in modules)
            {
                foreach (var submodule in module.Submodules.Where(p => p.IoDataInfo.Output.Any()))
                {
                    var key = Tuple.Create(module.ModuleIndex, submodule.SubslotNumber);
                    var data = GetOutputs(submodule.IoDataInfo.Output);
                    if (sent.TryGetValue(key, out var last) && last.SequenceEqual(data))
                        continue;

                    sent[key] = data;
                    changed.Add(new WriteIoInfo { ApiNr = (int)module.Api, ModuleNr = module.ModuleIndex, SubslotNr = submodule.SubslotNumber, Data = data });
                }
            }

            return changed;
        }

        private static int GetLength(DataItem item)
        {
            return InitConvertor.GetDataTypeLength(item.DataType, item.Length, true);
        }

        /// <summary>
        /// The processors keep an octet string in wire order and count a number's bytes from the
        /// least significant one.
        /// </summary>
        private static int GetByteOffset(DataItem item, int wireIndex, int length)
        {
            return item.DataType == ModuleParameterDataType.OctetString ? wireIndex : length - 1 - wireIndex;
        }

    }
}
