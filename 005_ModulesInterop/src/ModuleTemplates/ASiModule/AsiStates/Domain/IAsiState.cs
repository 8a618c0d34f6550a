using System.Collections.Generic;


namespace ModulesInterop.ModuleTemplates.ASiModule.AsiStates.Domain
{
	/// <summary>
	/// Domain interface of the ASI state-design-pattern
	/// </summary>
	public interface IAsiState
	{
		/// <summary>
		/// Gets records according to state
		/// </summary>
		/// <param name="module">Module with parameters</param>
		/// <returns>List of module records for pnio-communication</returns>
		List<IModuleRecord> GetRecords(IoCheckerModule module);

		/// <summary>
		/// Sets records at module according to state
		/// </summary>
		/// <param name="module">Module where records should be set</param>
		/// <param name="oldAddress">The old address</param>
		/// <param name="newAddress">The new address</param>
		void SetRecords(IoCheckerModule module, byte oldAddress, byte newAddress);

		/// <summary>
		/// Gets the next state
		/// </summary>
		/// <returns>Asi state</returns>
		IAsiState GetNextState();

		/// <summary>
		/// Gets the next state according to asi data
		/// </summary>
		/// <param name="data">Asi data</param>
		IAsiState GetNextState(byte data);
	}
}
