/*
 * Builds a cyclic state machine for an F module from the first submodule's I/O data. Input and
 * output items are each split into a trailer and the remaining data items, where the trailer is
 * the first item typed Unsigned32 or UNSIGNED40. The input trailer, the output trailer from
 * OutputTrailerBuilder and the module go into an FChannel, and FCyclicStateMachine wraps that
 * channel.
 */
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;
using Dorroro.Domain;
using Dorroro.Gsdml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Factories
{
    public class FCyclicStateMachineFactory
    {
        public IFCyclicStateMachine Create(IoCheckerModule module)
        {
            var trailers = CreateTrailers(module);
            var inputTrailer = trailers.Item1;
            var outputTrailer = trailers.Item2;
            return new FCyclicStateMachine(
                new FChannel(module, outputTrailer, inputTrailer));
        }

        private Tuple<FInputTrailer, FOutputTrailer> CreateTrailers(IoCheckerModule module)
        {
            var moduleTemplateModule = module.Module;
            var submodule = moduleTemplateModule.Submodules[0];
            // Only Unsigned32 and UNSIGNED40 count as trailer types, so an item typed UNSIGNED32
            // stays with the data items. With no match this is null, and the FInputTrailer
            // constructor then throws when it reads the bytes.
            var inputTrailerDataItem = submodule.IoDataInfo.Input.
                FirstOrDefault(p => p.DataType == ModuleParameterDataType.Unsigned32 ||
                p.DataType == ModuleParameterDataType.UNSIGNED40);
            // Every trailer-typed item is filtered out here, so a second one ends up in neither
            // the trailer nor the data list.
            var inputDataItems = submodule.IoDataInfo.Input.Where(p => p.DataType != ModuleParameterDataType.Unsigned32 &&
                   !(p.DataType == ModuleParameterDataType.UNSIGNED40)).
                   ToList();
            var outputTrailerDataItem = submodule.IoDataInfo.Output.
                FirstOrDefault(p => p.DataType == ModuleParameterDataType.Unsigned32 ||
                p.DataType == ModuleParameterDataType.UNSIGNED40);
            var outputDataItems = submodule.IoDataInfo.Output.
                Where(p => p.DataType != ModuleParameterDataType.Unsigned32 &&
                 !(p.DataType == ModuleParameterDataType.UNSIGNED40)).
                 ToList();
            var inputTrailer = new FInputTrailer(inputTrailerDataItem, inputDataItems);
            var outputTrailer = CreateOutputTrailer(module, outputTrailerDataItem, outputDataItems);
            return Tuple.Create(inputTrailer, outputTrailer);
        }

        private FOutputTrailer CreateOutputTrailer(IoCheckerModule module, DataItem dataItem, List<DataItem> allDataItems)
        {
            var builder = new OutputTrailerBuilder
            {
                Module = module,
                DataItem = dataItem,
                AllDataItems = allDataItems
            };

            var outputTrailerResult = builder.Build();

            // A failed build gives a null output trailer, which is passed into FChannel as it is.
            if (!outputTrailerResult.IsSuccess)
                return null;

            return outputTrailerResult.Value;
        }
    }
}
