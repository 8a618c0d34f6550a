namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
	/// <summary>
	/// Interface of the Fcyclic communication statemachine
	/// </summary>
	public interface IFCyclicStateMachine
	{
		/// <summary>
		/// Start state and default state are separate entry points of the cyclic sequence.
		/// </summary>
		void SetStartState();
		void SetDefaultState();
		IFCyclicState GetNextState();
	}
}
