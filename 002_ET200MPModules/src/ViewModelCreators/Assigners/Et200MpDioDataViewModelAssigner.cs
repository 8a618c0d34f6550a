using System.Linq;
using ModulesInterop.ModuleDataViewModelCreation.Assigner;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ET200MPModules.ViewModelCreators.Assigners
{
    /// <summary>
    /// Assigns view models of ET200MP controller channels according to their configured direction.
    /// </summary>
    public class Et200MpDioDataViewModelAssigner : DioDataViewModelAssigner
    {
        private string inputParamValue;
        private string outputParamValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="Et200MpDioDataViewModelAssigner"/> class.
        /// </summary>
        /// <param name="commonData">decomposed device/module data</param>
        /// <param name="bitDataItemCreator">bit creator</param>
        /// <param name="dioParameter">ModuleParameter identifier</param>
        /// <param name="inputParamValue">input identifier</param>
        /// <param name="outputParamValue">output identifier</param>
        public Et200MpDioDataViewModelAssigner(IIoDataViewModelCommonData commonData, IBitDataItemCreator bitDataItemCreator, string dioParameter, string inputParamValue, string outputParamValue)
            : base(commonData, bitDataItemCreator, dioParameter)
        {
            this.inputParamValue = inputParamValue;
            this.outputParamValue = outputParamValue;

            // The base constructor filtered before the values were known; filter again with them.
            FilterViewModels();
        }

        public override void CreateViewModels()
        {
            CreateInOutBits();
        }

        /// <summary>
        /// Selects for every channel the input or output view model according to its parameter.
        /// </summary>
        public override void FilterViewModels()
        {
            CommonData.Data.Clear();

            // The position of each direction parameter is the channel number; only the output
            // value selects the output bit.
            var dioParameters = CommonData.Module.Module.ConfigurationRecords.Records
                .SelectMany(p => p.Parameters.Where(s => !string.IsNullOrEmpty(s.TextId) && s.TextId.Contains(DioParameter)))
                .ToList();

            for (var index = 0; index < dioParameters.Count; index++)
            {
                CommonData.Data.Add(dioParameters[index].Value.ToString() == outputParamValue ? Outputs[index] : Inputs[index]);
            }

            CommonData.UpdateDataFromOctets?.Invoke(CommonData.Data);
        }
    }
}
