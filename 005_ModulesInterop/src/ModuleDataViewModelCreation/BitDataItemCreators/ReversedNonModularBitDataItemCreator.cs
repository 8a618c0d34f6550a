/*
 * Turns a module's data items into one view model per bit. Items are walked in reverse order.
 * Within each item, bytes go from the highest to the lowest, while bits inside a byte ascend.
 * CreateAllBitDataItems numbers the bits of all items with one running DataIndex.
 * CreateLimitedBitDataItems builds a single item, capped at a bit limit, and numbers from zero.
 * Both delegate to CreateBitDataItems, which derives the byte and bit offsets from the bit count.
 */
using System;
using System.Collections.Generic;
using Dorroro.Gsdml;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ModulesInterop.ModuleDataViewModelCreation.BitDataItemCreators
{
    public class ReversedNonModularBitDataItemCreator : BitDataItemCreator
    {
        public override List<DigitalDataViewModel> CreateAllBitDataItems(IoCheckerModule module, List<DataItem> dataItems, bool isOutput)
        {
            // Reverse changes the caller's list in place, so the caller sees the reversed order
            // afterwards.
            dataItems.Reverse();
            int dataIndex = 0;
            List<DigitalDataViewModel> digitalDataViewModels = new List<DigitalDataViewModel>();

            foreach (DataItem dataItem in dataItems)
            {
                int maxBits = InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false);
                List<DigitalDataViewModel> bitsOfDataItem = CreateBitDataItems(module, dataItem, 0, maxBits, dataIndex, isOutput);
                // DataIndex carries on from the previous item's last bit, so two 8-bit items get
                // indexes 0..7 and then 8..15.
                dataIndex += bitsOfDataItem.Count;
                digitalDataViewModels.AddRange(bitsOfDataItem);
            }

            return digitalDataViewModels;
        }

        public override List<DigitalDataViewModel> CreateLimitedBitDataItems(IoCheckerModule module, DataItem dataItem, int startIndex, int limit, bool isOutput)
        {
            // The bit count is the smaller of the limit and the type length. Example: limit 4 on a
            // 16-bit item gives 4, which CreateBitDataItems emits as bits 0..3 of a single byte.
            int maxBits = Math.Min(limit, InitConvertor.GetDataTypeLength(dataItem.DataType, dataItem.Length, false));
            int startDataIndex = 0;

            return CreateBitDataItems(module, dataItem, startIndex, maxBits, startDataIndex, isOutput);
        }

        private List<DigitalDataViewModel> CreateBitDataItems(IoCheckerModule module, DataItem dataItem, int startIndex, int maxBits, int startDataIndex, bool isOutput)
        {
            List<DigitalDataViewModel> digitalDataViewModels = new List<DigitalDataViewModel>();
            // Only whole bytes count, with a minimum of one. 16 bits give two bytes and 4 bits
            // give one. 12 bits also give one byte, so only bits 0..7 are emitted.
            int bytes = maxBits / 8;
            if (bytes <= 0)
                bytes = 1;

            int dataIndex = startDataIndex;
            for (int currentByte = 0; currentByte < bytes; currentByte++)
            {
                // Bytes run from the highest offset down: with two bytes, the first pass covers
                // bits 8..15 and the second covers bits 0..7.
                int bitOffset = ((bytes - currentByte) - 1) * 8;
                // Below 8 bits, only the first maxBits bits of the single byte are produced, and
                // zero bits yield no view models at all.
                int maxLength = maxBits < 8 ? bitOffset + maxBits : bitOffset + 8;
                for (int currentBit = bitOffset; currentBit < maxLength; currentBit++)
                {
                    BitDataItem bitDataItem = new BitDataItem { BitOffset = currentBit };
                    DigitalDataViewModel bitViewModel = new DigitalDataViewModel(dataItem, bitDataItem, isOutput, module) { ConvertChannelIndex = false };
                    bitViewModel.DataIndex = dataIndex;
                    digitalDataViewModels.Add(bitViewModel);
                    dataIndex++;
                }
            }
            return digitalDataViewModels;
        }
    }
}
