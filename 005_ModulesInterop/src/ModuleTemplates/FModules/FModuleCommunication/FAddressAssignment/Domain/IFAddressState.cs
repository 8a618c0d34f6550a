/*
 * Declares an F-address state that yields its module records and its next state.
 */
using System.Collections.Generic;


namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
	public interface IFAddressState
	{
		List<IModuleRecord> GetRecords();

		IFAddressState GetNextState();
	}
}
