using System.Collections.Generic;
using System.Linq;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Domain;
using Dorroro.Gsdml;
using Dorroro.Gsdml.Extensions;
using Dorroro.Utilities;

namespace ET200ecoPNModules.ViewModelCreators.Creators
{
    /// <summary>
    /// ET200eco PN VM creator for wide module that use single octet
    /// </summary>
    public class Et200ecoPnWide8DigitalDataViewModelCreator : DigitalDataViewModelCreator
    {
        #region Constructors

        /// <summary> Initializes a new instance of the <see cref="Et200ecoPnWide8DigitalDataViewModelCreator" /> class.</summary>
        /// <param name="bitDataItemCreator"> bit creator </param>
        public Et200ecoPnWide8DigitalDataViewModelCreator(IBitDataItemCreator bitDataItemCreator)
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
        /// Clears ViewModel representation for module data
        /// </summary>
        /// <param name="digitalDataViewModelCommonData">
        /// decomposed device/module data
        /// </param>
        public override void ClearViewModels(IIoDataViewModelCommonData digitalDataViewModelCommonData)
        { }

        /// <summary>
        /// The create view model.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        public override void HandleData(IIoDataViewModelCommonData data)
        {
            // Each submodule's inputs are added before its outputs, and submodules are handled in
            // their listed order.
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
            // The check applies only to digital modules that are not in the narrow-module list and
            // whose total data length of all submodules is at most 8.
            return data.Module.Category == IoCheckerModuleCategory.Digital && this.IsWideModuleWith8Io(data);
        }

        #endregion

        #region Methods

        private void CreateViewModels(IIoDataViewModelCommonData commonData, Submodule submodule)
        {
            // The bits are added in creation order, without the pairing used by the general
            // digital creator.
            var inputItems = this.BitCreator.CreateAllBitDataItems(commonData.Module, submodule.IoDataInfo.Input, false);
            commonData.Data.AddRange(inputItems);

            var outputItems = this.BitCreator.CreateAllBitDataItems(commonData.Module, submodule.IoDataInfo.Output, true);
            commonData.Data.AddRange(outputItems);
        }

        private bool IsWideModuleWith8Io(IIoDataViewModelCommonData data)
        {
            // The value is true when the module ident number is absent from the narrow list.
            // Despite its name, this marks a wide module.
            var isNarrowModule = !ExtraTreatment.Et200ecoNarrowModules.Contains(data.Module.Module.ModuleIdentNumber.ParseModuleIdentNumber());
            int ioLength = data.Module.Module.Submodules.GetAllDataLength();
            return isNarrowModule && ioLength <= 8;
        }
        #endregion
    }
}
