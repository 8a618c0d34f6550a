using System;


namespace ModulesInterop.ModuleTemplates.ASiModule.ViewModels
{
	/// <summary>
	/// Defines the IOType for an ASi Module
	/// </summary>
	[Serializable]
	public enum IOType
	{
		/// <summary>
		/// Input Type
		/// </summary>
		In,

		/// <summary>
		/// Output Type
		/// </summary>
		Out,

		/// <summary>
		/// IO Type
		/// </summary>
		InOut,

		/// <summary>
		/// Tri Type
		/// </summary>
		Tri
	}
}
