/*
 * Turns data items into one DigitalDataViewModel per bit. An item flagged UseAsBits with no
 * declared bits gets a view model for each offset from 0 up to its type length; any other item
 * gets one per declared BitDataItem, so an item with neither yields none. Each view model's
 * DataIndex is its bit offset, and ConvertChannelIndex is off for all of them.
 */
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Gsdml;
using System;
using System.Collections.Generic;
using System.Linq;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators
{
    public class SimpleBitDataItemCreator : BitDataItemCreator
    {
        public override List<DigitalDataViewModel> CreateAllBitDataItems(IoCheckerModule module, List<DataItem> dataItems, bool isOutput)
        {
            var digitalDataViewModels = new List<DigitalDataViewModel>();
            foreach (var dataItem in dataItems)
            {
                if (dataItem.UseAsBits && !dataItem.BitDataItems.Any())
                {
                    // Example: an item whose type length is 8 gives offsets 0 to 7.
                    var maxBits = InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false);
                    digitalDataViewModels.AddRange(CreateBitDataItems(module, dataItem, 0, maxBits, isOutput));
                }
                else {
                    // Items with UseAsBits that also declare bits take this branch and use only
                    // the declared bits.
                    digitalDataViewModels.AddRange(CreateBitDataItems(module, dataItem, isOutput));
                }
            }
            return digitalDataViewModels;
        }
        public override List<DigitalDataViewModel> CreateLimitedBitDataItems(IoCheckerModule module, DataItem dataItem, int startIndex, int limit, bool isOutput)
        {
            // limit is an exclusive end offset, not a count: startIndex 4, limit 6 and length 8
            // give offsets 4 and 5, and a startIndex at or past the limit gives an empty list.
            var bitLimit = Math.Min(limit, InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false));
            return CreateBitDataItems(module, dataItem, startIndex, bitLimit, isOutput);
        }

        private List<DigitalDataViewModel> CreateBitDataItems(IoCheckerModule module, DataItem dataItem, int startIndex, int maxBits, bool isOutput)
        {
            var digitalDataViewModels = new List<DigitalDataViewModel>();
            for (var i = startIndex; i < maxBits; i++)
            {
                // Each generated BitDataItem has only its BitOffset set.
                var bitDataItem = new BitDataItem { BitOffset = i };
                var digitalDataViewModel = new DigitalDataViewModel(
                    dataItem, bitDataItem, isOutput, module)
                {
                    /* Disables manipulation of ChannelIndex in BitDataViewModel (no concept of byte offset) */
                    ConvertChannelIndex = false
                };
                digitalDataViewModel.DataIndex = i;
                digitalDataViewModels.Add(digitalDataViewModel);
            }

            return digitalDataViewModels;
        }

        private List<DigitalDataViewModel> CreateBitDataItems(IoCheckerModule module, DataItem dataItem, bool isOutput)
        {
            var digitalDataViewModels = new List<DigitalDataViewModel>();
            // The declared BitDataItem objects are reused in their declared order rather than
            // created anew.
            foreach (var bitDataItem in dataItem.BitDataItems)
            {
                var digitalDataViewModel = new DigitalDataViewModel(
                    dataItem, bitDataItem, isOutput, module)
                {
                    /* Disables manipulation of ChannelIndex in BitDataViewModel (no concept of byte offset) */
                    ConvertChannelIndex = false
                };
                digitalDataViewModel.DataIndex = bitDataItem.BitOffset;
                digitalDataViewModels.Add(digitalDataViewModel);
            }

            return digitalDataViewModels;
        }
    }
}
