using System.Collections.Generic;


namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
	/// <summary>
	/// Defines an IFCyclicState
	/// </summary>
	public interface IFCyclicState
	{
		/// <summary>
		/// Gets the trailer data for the specifc channel
		/// </summary>
		/// <param name="channel">Fchannel where trailer data are needed</param>
		/// <returns>Returns the trailer data for the specific channel</returns>
		List<byte> GetTrailerData(FChannel channel);

		/// <summary>
		/// Gets the next state
		/// </summary>
		/// <param name="channel">Fchannel where next state is needed</param>
		/// <returns>Returns the next state</returns>
		IFCyclicState GetNextState(FChannel channel);
	}
}
