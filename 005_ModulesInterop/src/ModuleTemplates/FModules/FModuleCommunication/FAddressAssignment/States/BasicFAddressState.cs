/*
 * A state that does nothing: it sends no records and keeps returning itself, so the machine stays
 * here until it is restarted from outside.
 */
using System.Collections.Generic;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States
{
    public class BasicFAddressState : FAddressState
    {
        /// <summary>
        /// The same list instance is returned on every call, so anything a caller adds to it would
        /// show up in later calls.
        /// </summary>
        private List<IModuleRecord> emptyRecords = new List<IModuleRecord>();

        public BasicFAddressState(IFAddressCommonData commonData) : base(commonData)
        {
        }

        public override IFAddressState GetNextState()
        {
            return this;
        }

        public override List<IModuleRecord> GetRecords()
        {
            return emptyRecords;
        }
    }
}
