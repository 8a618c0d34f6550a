/*
 * Declares the F-address state machine, with its current state, finished flag, shared data,
 * stepping, records, and processing of record data by index.
 */
using System.Collections.Generic;


namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
	public interface IFAddressStateMachine
	{
		IFAddressState CurrentState { get; }

		bool IsFinished { get; }

		IFAddressCommonData FAddressCommonData { get; }

		void SetNextState();

		void SetStartState();

		List<IModuleRecord> GetRecords();

		void ProcessRecord(int recordIndex, byte[] recordData);
	}
}
