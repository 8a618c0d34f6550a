/*
 * For each channel of an ET200eco digital I/O module, picks either its input or its output view
 * model according to the channel's direction parameter, and writes the chosen models into the
 * shared module data. Direction parameters are found by a TextId that contains the dioParameter
 * string, and a parameter's list position is used as the channel index into both view model lists.
 * CreateViewModels delegates to the inherited CreateInOutBits. FilterViewModels clears the shared
 * data, rebuilds it from the current parameter values and passes it to UpdateDataFromOctets.
 */
using System.Collections.Generic;
using System.Linq;
using ModulesInterop.ModuleDataViewModelCreation.Assigner;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;

namespace ET200ecoPNModules.ViewModelCreators.Assigners
{
    /// <summary>
    /// Assigns view models of ET200eco DIO module channels according to their configured direction
    /// </summary>
    public class Et200ecoPnDioDataViewModelAssigner : DioDataViewModelAssigner
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Et200ecoPnDioDataViewModelAssigner"/> class.
        /// </summary>
        /// <param name="commonData">decomposed device/module data</param>
        /// <param name="bitDataItemCreator">bit creator</param>
        /// <param name="dioParameter">ModuleParameter identifier</param>
        /// <param name="inputParamValue">input identifier</param>
        /// <param name="outputParamValue">output identifier</param>
        public Et200ecoPnDioDataViewModelAssigner(IIoDataViewModelCommonData commonData, IBitDataItemCreator bitDataItemCreator, string dioParameter, string inputParamValue, string outputParamValue)
            : base(commonData, bitDataItemCreator, dioParameter)
        {
            // FilterViewModels compares each direction value only with outputParamValue: any other
            // value, inputParamValue included, selects the input model.
            this.bitDataItemCreator = bitDataItemCreator;
            this.inputParamValue = inputParamValue;
            this.outputParamValue = outputParamValue;

            // The base constructor filtered before the values were known; filter again with them.
            this.FilterViewModels();
        }

        #endregion

        #region Private Fields

        private IBitDataItemCreator bitDataItemCreator;
        private string inputParamValue;
        private string outputParamValue;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Creates input and output view models
        /// </summary>
        public override void CreateViewModels()
        {
            this.CreateInOutBits(false);
        }

        /// <summary>
        /// Selects for every channel the input or output view model according to its parameter
        /// </summary>
        public override void FilterViewModels()
        {
            // Clearing first makes each call rebuild the data from scratch instead of appending to
            // an earlier selection.
            this.CommonData.Data.Clear();

            // Parameters are collected across all records in record order, and the n-th match is
            // treated as channel n.
            var dioParameters = this.CommonData.Module.Module.ConfigurationRecords.Records
                .SelectMany(p => p.Parameters.Where(s => !string.IsNullOrEmpty(s.TextId) && s.TextId.Contains(this.DioParameter)))
                .ToList();

            var selectedItems = new List<DigitalDataViewModel>();
            // Both lists are reordered the same way, so index n names the same channel in each.
            var outputs = this.ChangeOrderOfViewModels(this.Outputs);
            var inputs = this.ChangeOrderOfViewModels(this.Inputs);

            // The loop is bounded by the parameter count, so both lists need at least that many
            // entries.
            for (var index = 0; index < dioParameters.Count; index++)
            {
                // Example: for three parameters with values output, input, output, the selection
                // is outputs[0], inputs[1], outputs[2].
                if (dioParameters[index].Value.ToString() == this.outputParamValue)
                {
                    selectedItems.Add(outputs[index]);
                }
                else
                {
                    selectedItems.Add(inputs[index]);
                }
            }

            // Exactly sixteen selections are interleaved by AddItems; any other count is added in
            // selection order.
            if (selectedItems.Count == 16)
            {
                this.AddItems(this.CommonData, selectedItems);
            }
            else
            {
                this.CommonData.Data.AddRange(selectedItems);
            }

            // The rebuilt data goes to the UpdateDataFromOctets callback after every filter pass.
            this.CommonData.UpdateDataFromOctets.Invoke(this.CommonData.Data);
        }

        #endregion

        #region Methods

        /// <summary>
        /// A 16-item list comes back as a new list with items 8–15 first and 0–7 after, with
        /// DataIndex renumbered to the new positions; a list of any other length is returned
        /// unchanged.
        /// </summary>
        private List<DigitalDataViewModel> ChangeOrderOfViewModels(List<DigitalDataViewModel> digitalDataViewModels)
        {
            var orderedItems = digitalDataViewModels;

            if (digitalDataViewModels.Count == 16)
            {
                orderedItems = new List<DigitalDataViewModel>();
                orderedItems.AddRange(digitalDataViewModels.Skip(8).Take(8));
                orderedItems.AddRange(digitalDataViewModels.Take(8));

                foreach (var item in orderedItems)
                {
                    // The items are the same objects held in the list passed in, so their
                    // DataIndex changes there as well.
                    item.DataIndex = orderedItems.IndexOf(item);
                }
            }

            return orderedItems;
        }

        private void AddItems(IIoDataViewModelCommonData commonData, List<DigitalDataViewModel> bitItems)
        {
            // Half the count is the pairing distance: with 16 items, item 0 is followed by item 8,
            // item 1 by item 9, and so on.
            var factorLenght = bitItems.Count / 2;

            foreach (var dataItem in bitItems)
            {
                // Items already added as the partner of an earlier item are skipped, so the second
                // half is not added twice.
                if (commonData.Data.AllBits.Contains(dataItem))
                {
                    continue;
                }

                commonData.Data.Add(dataItem);
                var index = bitItems.IndexOf(dataItem) + factorLenght;

                // An item in the second half has no partner inside the list.
                if (index >= bitItems.Count)
                {
                    continue;
                }

                commonData.Data.Add(bitItems[index]);
            }
        }

        #endregion
    }
}
