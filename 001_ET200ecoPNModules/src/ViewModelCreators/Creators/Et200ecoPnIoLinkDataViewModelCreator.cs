/*
 * Creates view models for IO-Link master modules of the ET200eco PN device, keeping one
 * Et200ecoPnIoLinkDataViewModelAssigner per module. The first HandleData for a module builds the
 * assigner from the bit creator and the data. Later calls ask that same assigner to recreate its
 * representation. ClearViewModels clears it and forgets it, so the module starts over on the next
 * HandleData.
 */
using System.Collections.Generic;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using ET200ecoPNModules.ViewModelCreators.Assigners;

namespace ET200ecoPNModules.ViewModelCreators.Creators
{
    /// <summary>
    /// Class Et200ecoPn IOLink VM creator
    /// </summary>
    public class Et200ecoPnIoLinkDataViewModelCreator : DigitalDataViewModelCreator
    {
        #region Constructors

        /// <summary> Initializes a new instance of the <see cref="Et200ecoPnIoLinkDataViewModelCreator" /> class.</summary>
        /// <param name="bitDataItemCreator">bit creator.</param>
        public Et200ecoPnIoLinkDataViewModelCreator(IBitDataItemCreator bitDataItemCreator)
            : base(bitDataItemCreator)
        { }

        /// <summary>Clears the view models.</summary>
        /// <param name="data">The data.</param>
        public override void ClearViewModels(IIoDataViewModelCommonData data)
        {
            // A module without an assigner is left alone.
            if (this.assigners.TryGetValue(data.Module, out var et200MpIoLinkDataViewModelAssigner))
            {
                et200MpIoLinkDataViewModelAssigner.Clear();
                // Dropping the entry makes the next HandleData build a new assigner rather than
                // reuse the cleared one.
                this.assigners.Remove(data.Module);
            }
        }
        
        #endregion

        #region Private Fields

        /// <summary>
        /// Each entry lives until ClearViewModels removes it.
        /// </summary>
        private Dictionary<IoCheckerModule, Et200ecoPnIoLinkDataViewModelAssigner> assigners = new Dictionary<IoCheckerModule, Et200ecoPnIoLinkDataViewModelAssigner>();

        #endregion

        #region Public Methods and Operators

        /// <summary>The create view model.</summary>
        /// <param name="data">The data.</param>
        public override void HandleData(IIoDataViewModelCommonData data)
        {
            if (this.assigners.TryGetValue(data.Module, out var et200MpIoLinkDataViewModelAssigner))
            {
                // Returning here keeps a second assigner from replacing the existing one.
                et200MpIoLinkDataViewModelAssigner.CreateDataRepresentation(data);
                return;
            }

            this.assigners[data.Module] = new Et200ecoPnIoLinkDataViewModelAssigner(
                this.BitCreator,
                data);
        }

        /// <summary>The is valid.</summary>
        /// <param name="data">The data.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            // Only the module category is checked.
            return data.Module.Category == IoCheckerModuleCategory.IOLinkMaster;
        }

        #endregion
    }
}
