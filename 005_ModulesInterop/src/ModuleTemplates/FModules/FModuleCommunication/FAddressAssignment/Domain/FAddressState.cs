/*
 * Abstract base for F-address states that holds the shared common data. Subclasses supply the
 * records to exchange and the following state.
 */
using System.Collections.Generic;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
    public abstract class FAddressState : IFAddressState
    {
        public IFAddressCommonData CommonData { get; set; }

        public FAddressState(IFAddressCommonData commonData)
        {
            this.CommonData = commonData;
        }

        public abstract List<IModuleRecord> GetRecords();
        public abstract IFAddressState GetNextState();
    }
}
