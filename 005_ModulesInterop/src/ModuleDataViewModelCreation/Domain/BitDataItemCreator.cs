/*
 * Base for strategies that expand data items into per-bit digital view models, either all of a
 * module's items or one item up to a bit limit. Subclasses decide the bit order and the numbering.
 */
using System.Collections.Generic;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleDataViewModelCreation.Domain
{
    public abstract class BitDataItemCreator : IBitDataItemCreator
    {
        public abstract List<DigitalDataViewModel> CreateAllBitDataItems(IoCheckerModule module, List<DataItem> dataItems, bool isOutput);

        public abstract List<DigitalDataViewModel> CreateLimitedBitDataItems(IoCheckerModule module, DataItem dataItem, int startIndex, int limit, bool isOutput);
    }
}
