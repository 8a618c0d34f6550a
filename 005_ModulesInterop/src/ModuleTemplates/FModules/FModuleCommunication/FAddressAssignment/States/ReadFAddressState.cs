/*
 * Issues one read of the F-address record and chooses the following state from the result.
 * GetRecords yields a single read request for the module's slot. GetNextState runs the common
 * data, which the machine presumably fills from the read response, through the classifier chain.
 */
using System;
using System.Collections.Generic;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories;
using Sisl.Common.Extensions;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States
{
    public class ReadFAddressState : FAddressState
    {
        private IFAddressDataClassifier dataClassifier;

        public ReadFAddressState(IFAddressCommonData commonData) : base(commonData)
        {
            // Each instance builds its own fresh chain, so no chain is shared between modules or
            // reads.
            dataClassifier = new FAddressDataClassifiersFactory().Create();
        }

        public override IFAddressState GetNextState()
        {
            return dataClassifier.GetNextState(CommonData);
        }

        public override List<IModuleRecord> GetRecords()
        {
            var setRecords = new List<IModuleRecord>();
            IModuleRecord record = CreateRecord();
            setRecords.Add(record);
            return setRecords;
        }

        /// <summary>
        /// Read request on API 0 and subslot 1 of the module's slot.
        /// </summary>
        private IModuleRecord CreateRecord()
        {
            return new ModuleRecord
            {
                Api = 0,
                SlotNumber = CommonData.SlotNumber,
                SubslotNumber = 1,
                Index = FAddressConsts.FAddressRecord,
                RecordLength = 32768,
                Type = ModuleRecordTypeEnum.Read
            };
        }
    }
}
