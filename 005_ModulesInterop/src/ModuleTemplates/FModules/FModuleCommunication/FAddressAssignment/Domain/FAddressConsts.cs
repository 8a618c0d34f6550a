/*
 * Groups the 16-bit constants for F-address assignment: a record number, codes with their block
 * lengths, and block types.
 */
namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.FAddressAssignment.Domain
{
	public static class FAddressConsts
	{
		public const ushort FAddressRecord = 0xF2;
		/// <summary>
		/// This has the same value as WrongNumberOfFModulesBlockType, so a ushort alone cannot tell
		/// the two apart.
		/// </summary>
		public const ushort FAddressFlash = 0x9898;
		public const ushort FAddressStartTimer = 0xD110;
		public const ushort FAddressAddrSetValid = 0x1F1F;
		public const ushort FAddressFlashBlockLength = 29;
		public const ushort FAddressStartTimerBlockLength = 29;
		public const ushort FAddressAddrSetValidBlockLength = 29;

		public const ushort ConsistentFAddressBlockType = 0x0101;
		public const ushort InconsistentFAddressBlockType = 0xD3D3;

		public const ushort FModuleFlashesBlockType = 0x5454;
		public const ushort FModuleNotReadyBlockType = 0x8686;
		public const ushort WrongNumberOfFModulesBlockType = 0x9898;
	}
}
