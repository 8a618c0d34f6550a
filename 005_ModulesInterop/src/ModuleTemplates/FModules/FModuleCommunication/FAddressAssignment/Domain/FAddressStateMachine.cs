/*
 * Drives F-address assignment through states chosen from the shared common data. Incoming record
 * data updates the session, the version and the block type, then advances the state. Fetching
 * records that include a write also advances it. Reaching the basic state marks the run finished
 * until SetStartState restarts it from reading.
 */
using System.Collections.Generic;
using System.Linq;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Factories;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
    public class FAddressStateMachine : IFAddressStateMachine
    {
        public FAddressStateMachine(IFAddressCommonData commonData)
        {
            this.FAddressCommonData = commonData;
            // The factory chooses the first state from the data as it is at construction.
            this.CurrentState = new FAddressStateFactory().Create(this.FAddressCommonData);
        }

        public IFAddressState CurrentState { get; private set; }

        public bool IsFinished { get; private set; }

        public IFAddressCommonData FAddressCommonData { get; private set; }

        public void SetNextState()
        {
            this.CurrentState = this.CurrentState.GetNextState();
            // IsFinished stays true from here until SetStartState resets it.
            if (this.CurrentState is BasicFAddressState)
            {
                this.IsFinished = true;
            }
        }

        public void SetStartState()
        {
            this.IsFinished = false;
            this.FAddressCommonData.Clear();
            this.CurrentState = new ReadFAddressState(this.FAddressCommonData);
        }

        public List<IModuleRecord> GetRecords()
        {
            var records = this.CurrentState.GetRecords();

            // The machine advances as soon as write records are handed out, so the caller gets the
            // old state's records while CurrentState already points to the next state.
            if (records.Any(p => p.Type == ModuleRecordTypeEnum.Write))
            {
                SetNextState();
            }

            return records;
        }

        public void ProcessRecord(int recordIndex, byte[] recordData)
        {
            // Records with any other index are ignored.
            if (recordIndex == FAddressConsts.FAddressRecord)
            {
                // The session ID comes from the last four bytes and is kept once non-zero; a
                // record that carries zero leaves it to be read again next time.
                if (this.FAddressCommonData.SessionId == 0)
                {
                    this.FAddressCommonData.SessionId = System.BitConverter.ToUInt32(recordData, recordData.Length - 4);
                }

                // The record needs at least six bytes here, since bytes 4 and 5 hold the version.
                if (this.FAddressCommonData.FAddressVersionHigh == 0)
                {
                    this.FAddressCommonData.FAddressVersionHigh = recordData[4];
                    this.FAddressCommonData.FAddressVersionLow = recordData[5];
                }

                // Bytes 0 and 1 give the block type. Setting it pushes the old value into
                // PreviousBlockType before the classifiers pick the next state.
                this.FAddressCommonData.CurrentBlockType = System.BitConverter.ToUInt16(recordData, 0);
                SetNextState();
            }
        }
    }
}
