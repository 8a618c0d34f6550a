/*
 * Declares a state machine that produces module records and processes record data by index.
 */
using System.Collections.Generic;


namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication
{
	public interface IFModuleStateMachine
	{
		List<IModuleRecord> GetRecords();
		void ProcessRecord(int recordIndex, byte[] recordData);
	}
}
