namespace ModulesInterop.ModuleTemplates.ASiModule.AsiStates.Domain
{
	/// <summary>
	/// Domain interface of the asi data classifier
	/// </summary>
	public interface IAsiDataClassifier
	{
		/// <summary>
		/// Checks if data is valid
		/// </summary>
		/// <param name="data">ASI pin data</param>
		/// <returns>Returns true if data is valid otherwise false</returns>
		bool IsValid(byte data);

		/// <summary>
		/// Handles the ASI pin data
		/// </summary>
		/// <param name="data">ASI pin data</param>
		/// <returns>The asi state</returns>
		IAsiState HandleData(byte data);

		/// <summary>
		/// Gets the next ASI state
		/// </summary>
		/// <param name="data">ASI pin data</param>
		/// <returns>The next asi state</returns>
		IAsiState GetNextState(byte data);

		/// <summary>
		/// Registers the next asi state
		/// </summary>
		/// <param name="nextState">The next asi data classifier</param>
		/// <returns>Returns the next asi data classifier</returns>
		IAsiDataClassifier RegisterNextState(IAsiDataClassifier nextState);
	}
}
