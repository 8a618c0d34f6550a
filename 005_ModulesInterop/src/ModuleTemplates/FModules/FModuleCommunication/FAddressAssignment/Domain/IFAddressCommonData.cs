/*
 * Declares the state shared during F-address assignment: block types, session, sign of life,
 * version, slot and position, serial number and addresses.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
	public interface IFAddressCommonData
	{
		/// <summary>
		/// This is read-only here; of the two block types, only CurrentBlockType can be set.
		/// </summary>
		ushort PreviousBlockType { get; }
		ushort CurrentBlockType { get; set; }
		uint SessionId { get; set; }
		ushort SignOfLife { get; set; }
		byte FAddressVersionHigh { get; set; }
		byte FAddressVersionLow { get; set; }
		int SlotNumber { get; set; }
		byte PositionNumber { get; set; }
		byte FModulesInRow { get; set; }
		byte FModulePosition { get; set; }
		string SerialNumber { get; set; }
		ushort FSourceAddress { get; set; }
		ushort FDestinationAddress { get; set; }

		void Clear();
	}
}
