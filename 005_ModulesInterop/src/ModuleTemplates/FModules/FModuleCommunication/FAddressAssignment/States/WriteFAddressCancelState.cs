/*
 * Sends no records and always hands over to ReadFAddressState, so the next cycle re-reads the
 * F-address record.
 */
using System.Collections.Generic;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States
{
    public class WriteFAddressCancelState : FAddressState
    {
        public WriteFAddressCancelState(IFAddressCommonData commonData) : base(commonData)
        {
        }

        public override IFAddressState GetNextState()
        {
            return new ReadFAddressState(CommonData);
        }

        public override List<IModuleRecord> GetRecords()
        {
            return new List<IModuleRecord>();
        }
    }
}
