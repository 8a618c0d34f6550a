/*
 * Builds digital data view models for bit data items, either for all given items or for at most
 * limit entries of one item from startIndex; isOutput tells output data from input data.
 */
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Gsdml;
using System.Collections.Generic;

namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
    public interface IBitDataItemCreator
    {
        List<DigitalDataViewModel> CreateAllBitDataItems(IoCheckerModule module, List<DataItem> dataItems, bool isOutput);
        List<DigitalDataViewModel> CreateLimitedBitDataItems(IoCheckerModule module, DataItem dataItem, int startIndex, int limit, bool isOutput);
    }
}
