/*
 * Defines the types shared by both ends of the contract: exit codes, slot and record descriptors,
 * and delegate signatures. The wrapper delegates take IntPtr and LPStr arguments for interop
 * marshalling. The connector delegates take managed types that mirror the callback contract.
 */
using System.Runtime.InteropServices;

namespace Dorroro.IoCheckerWrapper.Shared
{
	/// <summary>
	/// Standard is 0 and IoDataTooBig is the only positive code, so any negative value marks a
	/// restart, timeout or failure.
	/// </summary>
	public enum PCIOXServerExitCodes
	{
		IoDataTooBig=1,
		Standard=0,
		Restart=-1,
		UnknownHandled=-2,
		PCIOXError=-3,
		MaxRestartCount=-4,
		ConnectionTimeout=-5,
		Timeout=-7,
		Unknown=-8
	}

	/// <summary>
	/// ApiNr, ModuleNr and SubslotNr address a subslot. ReadIoInfo is a value type, while
	/// WriteIoInfo is a class that also carries the Data bytes.
	/// </summary>
	public struct ReadIoInfo
	{
		public int ApiNr;
		public int ModuleNr;
		public int SubslotNr;
	}
	public class WriteIoInfo
	{
		public int ApiNr;
		public int ModuleNr;
		public int SubslotNr;
		public byte[] Data;
	}
	public struct RecordInfo
	{
		public int Type;
		public int ApiNr;
		public int ModuleNr;
		public int SubslotNr;
		public int RecordIndex;
		public int RecordLenght;
		public byte[] RecordData;
	}
	/// <summary>
	/// The fields are internal and the properties have no setters, so code outside this assembly
	/// can read the values but cannot set them. A default instance has every value set to zero.
	/// </summary>
	public struct DiffBlockInfo
	{
		internal int deviceNumber;
		internal int slotNumber;
		internal int subslotNumber;
		internal int parametrizationFault;
		internal int locked;
		internal int diagnosis;

		public int DeviceNumber => deviceNumber;
		public int SlotNumber => slotNumber;
		public int SubslotNumber=> subslotNumber;
		public int ParametrizationFault => parametrizationFault;
		public int Locked => locked;
		public int Diagnosis => diagnosis;
	}
	/// <summary>
	/// Both lists are reference fields, so they are null in a default UpdateData until they are
	/// assigned.
	/// </summary>
	public struct UpdateData
	{
		public System.Collections.Generic.List<ReadIoInfo> ReadIoInfos;
		public System.Collections.Generic.List<RecordInfo> RecordInfos;
	}

	#region Delegates IoCheckerWrapper
	public delegate void InfoDelegate([MarshalAs(UnmanagedType.LPStr)] string message);
	public delegate void PCIOXErrorDelegate([MarshalAs(UnmanagedType.LPStr)] string message);
	public delegate void AlarmWrapperDelegate(System.IntPtr alarmInfo);
	public delegate void ArWrapperDelegate(System.IntPtr arInfo);
	public delegate void DiffBlockInfoWrapperDelegate(System.IntPtr diffBlockInfoInfo);
	/// <summary>
	/// The receivedData pointer comes with a size argument. ReadIODataDelegate replaces this
	/// pointer and size pair with a single byte array.
	/// </summary>
	public delegate void ReadIODataWrapperDelegate(int moduleNr, int subslotNr, System.IntPtr receivedData, int size,int ioxs);
	public delegate void ReadRecordWrapperDelegate(int moduleNr, int recordIndex, System.IntPtr receivedData,int size);
	public delegate void InitDelegate(bool InitDelegate);
	public delegate void RestartWrapperDelegate(System.IntPtr restart);
	#endregion


	#region Delegates to Connector

	/// <summary>
	/// ArDelegate, AlarmDelegate, DiffBlockInfoDelegate, ReadIODataDelegate and ReadRecordDelegate
	/// each have the same parameters as the callback contract method of the matching name.
	/// </summary>
	public delegate void ArDelegate(Domain.ArInfo arInfo);
	public delegate void AlarmDelegate(Domain.AlarmInfo alarmInfo);
	public delegate void DiffBlockInfoDelegate(DiffBlockInfo alarmInfo);
	public delegate void ReadIODataDelegate(int moduleNr, int submoduleNr, byte[] receivedData, int ioxs);
	public delegate void ReadRecordDelegate(int moduleNr, int recordIndex, byte[] receivedRecord);
	public delegate void ReadLedStatusDelegate(bool bfStatus, bool sfStatus, bool mtStatus);
	public delegate void ErrorDelegate(PCIOXServerExitCodes exitCode);
	#endregion
}
