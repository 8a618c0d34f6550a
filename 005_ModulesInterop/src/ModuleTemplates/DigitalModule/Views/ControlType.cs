using System;


namespace ModulesInterop.ModuleTemplates.DigitalModule.Views
{
	/// <summary>
	/// Contains the different types of Digital-Modules
	/// </summary>
	[Serializable]
	public enum ControlType
	{
		/// <summary>
		/// ET200-S
		/// </summary>
		ET200S,

		/// <summary>
		/// ET200-SP
		/// </summary>
		ET200SP,

		/// <summary>
		/// ET200-eco-PN
		/// </summary>
		ET200ecoPN
	}
}
