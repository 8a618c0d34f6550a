/*
 * Creates view models for ET200eco digital modules whose channels can be set as input or output,
 * keeping one Et200ecoPnDioDataViewModelAssigner per module. The first HandleData for a module
 * creates its assigner, whose constructor runs the filtering. Later calls ask that same assigner
 * to recreate its data representation. ClearViewModels clears the assigner and drops it, so the
 * next HandleData for that module builds a new one.
 */
using System.Collections.Generic;
using System.Linq;
using ET200ecoPNModules.ViewModelCreators.Assigners;
using ModulesInterop;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Domain;
using Dorroro.Gsdml;

namespace ET200ecoPNModules.ViewModelCreators.Creators
{
    /// <summary>
    /// ET200eco DIO 4xIO-Link module
    /// </summary>
    public class Et200ecoPnDioDataViewModelCreator : DigitalDataViewModelCreator
    {
        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="Et200ecoPnDioDataViewModelCreator"/> class.
        /// </summary>
        /// <param name="bitDataItemCreator">bit creator</param>
        /// <param name="dioParameter">ModuleParameter identifier</param>
        /// <param name="inputParamValue">input tdentifier</param>
        /// <param name="outputParamValue">output tdentifier</param>
        public Et200ecoPnDioDataViewModelCreator(IBitDataItemCreator bitDataItemCreator, string dioParameter, string inputParamValue, string outputParamValue)
            : base(bitDataItemCreator)
        {
            // All three strings are passed unchanged to each assigner this creator builds.
            this.dioParameter = dioParameter;
            this.inputParamValue = inputParamValue;
            this.outputParamValue = outputParamValue;
        }

        /// <summary>
        /// Clears ViewModel representation for module data
        /// </summary>
        /// <param name="data">decomposed device/module data</param>
        public override void ClearViewModels(IIoDataViewModelCommonData data)
        {
            // A module without an assigner is ignored.
            if (this.assigners.TryGetValue(data.Module, out var et200EcoPnDioDataViewModelAssigner))
            {
                et200EcoPnDioDataViewModelAssigner.Clear();
                // Removing the entry makes the next HandleData build a new assigner instead of
                // reusing the cleared one.
                this.assigners.Remove(data.Module);
            }
        }

        /// <summary>
        /// Creates ViewModel representation for module data 
        /// </summary>
        /// <param name="data">decomposed device/module data</param>
        public override void HandleData(IIoDataViewModelCommonData data)
        {
            if (this.assigners.TryGetValue(data.Module, out var et200EcoPnDioDataViewModelAssigner))
            {
                // Only the bit creator and dioParameter are passed here; the input and output
                // values stay as they were when the assigner was built.
                et200EcoPnDioDataViewModelAssigner.CreateDataRepresentation(data, this.BitCreator, this.dioParameter);
                return;
            }

            this.assigners[data.Module] = new Et200ecoPnDioDataViewModelAssigner(
                data,
                this.BitCreator,
                this.dioParameter,
                this.inputParamValue,
                this.outputParamValue);
        }

        /// <summary>
        /// Valides if module can be processed
        /// </summary>
        /// <param name="data">decomposed device/module data</param>
        /// <returns>true/false</returns>
        public override bool IsValid(IIoDataViewModelCommonData data)
        {
            // A module qualifies only if it is digital, has at least one parameter whose TextId
            // contains dioParameter, and has a submodule with both input and output data.
            return data.Module.Category == IoCheckerModuleCategory.Digital &&
                   data.Module.Module.ConfigurationRecords.Records.Any(p =>
                       p.Parameters.Any(s => !string.IsNullOrEmpty(s.TextId) && s.TextId.Contains(this.dioParameter)))
                   && data.Module.Module.Submodules.Any(p => p.IoDataInfo.Input.Any() && p.IoDataInfo.Output.Any());
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Keyed by module, so each module has at most one assigner at a time.
        /// </summary>
        private Dictionary<IoCheckerModule, Et200ecoPnDioDataViewModelAssigner> assigners = new Dictionary<IoCheckerModule, Et200ecoPnDioDataViewModelAssigner>();
        private string dioParameter;
        private string inputParamValue;
        private string outputParamValue;

        #endregion
    }
}
