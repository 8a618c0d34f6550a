/*
 * Builds bit view models for modules whose order number matches 6ES7 146-6FF00-0AB0, taking
 * eight-bit and three-bit limited sets from the first input and first output data item of each
 * submodule. IsValid checks only the order number, not the category. ClearViewModels does nothing,
 * so no per-module state is kept between calls.
 */
using System.Collections.Generic;
using Dorroro.Domain;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ViewCreators.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Sisl.Common.Extensions;

namespace ET200ecoPNModules.ViewModelCreators.Creators
{
    /// <summary>
    /// FDI8FDQ3 module VM creator
    /// </summary>
    public class FDI8FDQ3DataViewModelCreator : DigitalDataViewModelCreator
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="FDI8FDQ3DataViewModelCreator" /> class.</summary>
        /// <param name="bitCreator">bit creator.</param>
        public FDI8FDQ3DataViewModelCreator(IBitDataItemCreator bitCreator)
            : base(bitCreator)
        { }

        #endregion

        #region Public Methods and Operators

        /// <summary>Clears ViewModel representation for module data.</summary>
        /// <param name="digitalDataViewModelCommonData">decomposed device/module data.</param>
        public override void ClearViewModels(IIoDataViewModelCommonData digitalDataViewModelCommonData)
        { }

        /// <summary>The create view model.</summary>
        /// <param name="data">The data.</param>
        public override void HandleData(IIoDataViewModelCommonData data)
        {
            // Each submodule is handled on its own, and one that fails the size check adds
            // nothing.
            foreach (Submodule submodule in data.Module.Module.Submodules)
            {
                this.CreateViewModels(data, submodule);
            }
        }

        /// <summary>The is valid.</summary>
        /// <param name="data">The data.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            // Matching relies on CompareOrderNumbers against this fixed order number alone.
            return data.Module.Module.OrderNumber.CompareOrderNumbers("6ES7 146-6FF00-0AB0");
        }

        #endregion

        #region Methods

        private void CreateViewModels(IIoDataViewModelCommonData commonData, Submodule submodule)
        {
            // A submodule with fewer than three input items or no output item is skipped entirely,
            // even though only the first item of each is read below.
            if (submodule.IoDataInfo.Input.Count < 3 ||
                submodule.IoDataInfo.Output.Count < 1)
            {
                return;
            }

            var inputDataItem = submodule.IoDataInfo.Input[0];
            var outputDataItem = submodule.IoDataInfo.Output[0];

            // The input set is limited with arguments 0 and 8, and the output set below with 0 and
            // 3; the false and true flags match those other creators pass for input and output.
            var inputItems = this.BitCreator.CreateLimitedBitDataItems(commonData.Module, inputDataItem, 0, 8, false);
            commonData.Data.AddRange(inputItems);
            // This is called after the inputs and again after the outputs, so both groups get the
            // same octet handling.
            commonData.Data.CreateNewOctetIfPreviousEmpty();

            var outputItems = this.BitCreator.CreateLimitedBitDataItems(commonData.Module, outputDataItem, 0, 3, true);
            commonData.Data.AddRange(outputItems);
            commonData.Data.CreateNewOctetIfPreviousEmpty();
        }

        #endregion
    }
}
