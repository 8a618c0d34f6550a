/*
 * Declares an ASI state machine that holds a current state, steps to its start or next state, and
 * gets or sets module records.
 */
using System.Collections.Generic;


namespace ModulesInterop.ModuleTemplates.ASiModule.AsiStates.Domain
{
	public interface IAsiStateMachine
	{
		IAsiState CurrentState { get; }

		void SetNextState();

		void SetNextState(byte data);

		void SetStartState();

		List<IModuleRecord> GetRecords(IoCheckerModule module);

		void SetRecords(IoCheckerModule module, byte oldAddress, byte newAddress);
	}
}
