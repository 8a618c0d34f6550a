using ModulesInterop.ModuleDataViewModelCreation.Assigner;
using ModulesInterop.ModuleDataViewModelCreation.Domain;

namespace ET200MPModules.ViewModelCreators.Assigners
{
    /// <summary>
    /// ET200MP IO-Link master layout: per port the input or the output row, as the port's
    /// configuration sets it, without status rows.
    /// </summary>
    public class Et200MpIoLinkDataViewModelAssigner : IoLinkDataViewModelAssigner
    {
        public Et200MpIoLinkDataViewModelAssigner(IIoDataViewModelCommonData commonData) : base(commonData)
        {
            CreateDataRepresentation(commonData);
        }

        public override void CreateViewModels()
        {
            CreateInOutBits();
            CreateStatus();
        }

        public override void FilterViewModels()
        {
            // CreateInOuts clears the data first, so rebuilding does not duplicate rows.
            CommonData.Data.AddRange(CreateInOuts());
        }

        public override void CreateStatus()
        {
            CommonData.Status?.Clear();
        }
    }
}
