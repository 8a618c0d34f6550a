using System.Collections.Generic;
using System.Linq;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Dorroro.Utilities;

namespace ET200ecoPNModules.ViewModelCreators.Creators
{
    /// <summary>
    /// ET200eco PN VM creator
    /// </summary>
    public class Et200ecoPnDigitalDataViewModelCreator : DigitalDataViewModelCreator
    {
        #region Constructors

        /// <summary> Initializes a new instance of the <see cref="Et200ecoPnDigitalDataViewModelCreator" /> class.</summary>
        /// <param name="bitDataItemCreator"> bit creator </param>
        public Et200ecoPnDigitalDataViewModelCreator(IBitDataItemCreator bitDataItemCreator)
            : base(bitDataItemCreator)
        { }

        #endregion

        #region Private Fields

        /// <summary>
        /// This field is never read in this class.
        /// </summary>
        private int bitReorder = 0;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The create view model.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        public override void HandleData(IIoDataViewModelCommonData data)
        {
            foreach (Submodule submodule in data.Module.Module.Submodules)
            {
                this.CreateViewModels(data, submodule);
            }
        }

        /// <summary>
        /// The is valid.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool IsValid(IIoDataViewModelCommonData data)
        {
             
            // Every digital module is accepted here. Earlier creators in the chain must claim the
            // more specific modules first, such as DIO and wide 8-bit modules, or this one would
            // take them.
            return data.Module.Category == IoCheckerModuleCategory.Digital;
        }

        #endregion

        #region Methods

        private void AddItems(IIoDataViewModelCommonData commonData, List<DigitalDataViewModel> bitItems)
        {
            // This is half the list length. Item i is followed by item i+half, so 16 bits are
            // emitted as 0,8,1,9,…,7,15.
            var factorLenght = bitItems.Count / 2;
           
            foreach (var dataItem in bitItems)
            {
                // Partners added earlier are skipped here. The check is against all bits in the
                // data, so a bit already present from an earlier call is also skipped.
                if (commonData.Data.AllBits.Contains(dataItem))
                {
                    continue;
                }

                commonData.Data.Add(dataItem);
                var index = bitItems.IndexOf(dataItem) + factorLenght;

                // For odd counts, the last item has no partner and is added alone.
                if (index >= bitItems.Count)
                {
                    continue;
                }

                commonData.Data.Add(bitItems[index]);
            }
        }

        private void CreateViewModels(IIoDataViewModelCommonData commonData, Submodule submodule)
        {
            var inputItems = this.BitCreator.CreateAllBitDataItems(commonData.Module, submodule.IoDataInfo.Input, false);
            // Inputs and outputs are interleaved separately, so all input bits come before the
            // output bits of the same submodule.
            this.AddItems(commonData, inputItems);

            var outputItems = this.BitCreator.CreateAllBitDataItems(commonData.Module, submodule.IoDataInfo.Output, true);
            this.AddItems(commonData, outputItems);
        }

        /// <summary>
        /// Clears ViewModel representation for module data
        /// </summary>
        /// <param name="digitalDataViewModelCommonData">
        /// decomposed device/module data
        /// </param>
        public override void ClearViewModels(IIoDataViewModelCommonData digitalDataViewModelCommonData)
        { }

        #endregion
    }
}
