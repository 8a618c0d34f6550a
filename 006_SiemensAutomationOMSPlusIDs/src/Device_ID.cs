/*
 * Numeric ids for classes, attributes and relations, grouped by class, with each id held as an
 * int-backed enum member nested in a class that cannot be constructed. Each Class_Ids enum gives
 * the class's own id and, in BaseClass_Rid, the id of its base class. Following BaseClass_Rid from
 * one class's Class_Rid to another builds chains such as 2395 → 2295 → 2193 → 2273 → 2452.
 * Attribute and relation members come in _Rid/_Aid pairs, which almost always share one value. The
 * same member name can carry a different value in different classes, so an id only has meaning
 * together with its owning class.
 */
namespace Siemens.Automation.OMSPlus.IDs
{
/// <summary>
/// Its BaseClass_Rid 2273 is HWObject's Class_Rid. IODeviceAbstr in turn names 2193 as its base, so
/// Device sits in the middle of the IO device chains.
/// </summary>
public class Device
{
	/// <summary>
	/// Every class here declares only a private constructor and nested enums, so callers reach
	/// values as Device.Class_Ids.Class_Rid and never hold an instance.
	/// </summary>
	private Device() {}
	/// <summary>
	/// Class_Rid is this class's id and BaseClass_Rid is its parent's id. An int cast, as in
	/// (int)Class_Ids.Class_Rid, is needed wherever plain numbers are compared, because these are
	/// enum members and not int constants.
	/// </summary>
	public enum Class_Ids				: int {
		Class_Rid				= 2193,
		BaseClass_Rid				= 2273
	}
	/// <summary>
	/// Each _Rid has an _Aid with the same value, so the enum holds duplicate values. Enum.ToString
	/// or Enum.GetName on a value such as 2180 may therefore return either ProjectID_Rid or
	/// ProjectID_Aid, and names must not be recovered from numbers.
	/// </summary>
	public enum Attribute_Ids				: int {
		ProjectID_Rid				= 2180,
		ProjectID_Aid				= 2180,
		ChangeCounterCopy_Rid				= 4153,
		ChangeCounterCopy_Aid				= 4153,
		configuredModules_Rid				= 4146,
		configuredModules_Aid				= 4146,
		deactivatedModules_Rid				= 4147,
		deactivatedModules_Aid				= 4147,
		existingModules_Rid				= 4148,
		existingModules_Aid				= 4148,
		faultyModules_Rid				= 4149,
		faultyModules_Aid				= 4149,
		IuMproxy_Rid				= 4576,
		IuMproxy_Aid				= 4576,
		problematicModules_Rid				= 4686,
		problematicModules_Aid				= 4686
	}
	/// <summary>
	/// The relation names pair up across classes, but each side has its own value. Device.itsRack
	/// is 2183 while Rack.itsDevice is 2184, and Device.itsModuleLean is 2189 while
	/// ModuleLean.itsDevice is 2190. Use the id of the side being navigated.
	/// </summary>
	public enum Relation_Ids				: int {
		itsRack_Rid				= 2183,
		itsRack_Aid				= 2183,
		itsModuleLean_Rid				= 2189,
		itsModuleLean_Aid				= 2189,
		itsRackLean_Rid				= 2191,
		itsRackLean_Aid				= 2191
	}
}
/// <summary>
/// Rack (2388) and SubmoduleAbstr (3231) both name 2197 as their base, so their chains run through
/// here to HWObject 2273.
/// </summary>
public class DeviceItem
{
	private DeviceItem() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2197,
		BaseClass_Rid				= 2273
	}
	public enum Attribute_Ids				: int {
		HwCompatMode_Rid				= 2194,
		HwCompatMode_Aid				= 2194
	}
}
/// <summary>
/// Its base 2369 is ModuleLean's Class_Rid, not Submodule's 2394, unlike CPcommon, Interface and
/// Port.
/// </summary>
public class CP
{
	private CP() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2235,
		BaseClass_Rid				= 2369
	}
	public enum Relation_Ids				: int {
		itsPort_Rid				= 2231,
		itsPort_Aid				= 2231,
		itsCPcommon_Rid				= 2233,
		itsCPcommon_Aid				= 2233,
		itsCPproxy_Rid				= 4098,
		itsCPproxy_Aid				= 4098,
		itsIOinterface_Rid				= 4129,
		itsIOinterface_Aid				= 4129
	}
}
public class CPcommon
{
	private CPcommon() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2236,
		BaseClass_Rid				= 2394
	}
	public enum Relation_Ids				: int {
		itsCP_Rid				= 2234,
		itsCP_Aid				= 2234
	}
	public enum Attribute_Ids				: int {
		CPstateREQ_Rid				= 4544,
		CPstateREQ_Aid				= 4544
	}
}
/// <summary>
/// Most chains shown end here: 2273 → 2452. Subnet and UserCredentials also name 2452 directly, so
/// they skip HWObject.
/// </summary>
public class HWObject
{
	private HWObject() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2273,
		BaseClass_Rid				= 2452
	}
	public enum Relation_Ids				: int {
		superDNN_Rid				= 2269,
		superDNN_Aid				= 2269,
		subDNN_Rid				= 2270,
		subDNN_Aid				= 2270,
		RedundancyNext_Rid				= 8374,
		RedundancyNext_Aid				= 8374,
		RedundancyPrevious_Rid				= 8375,
		RedundancyPrevious_Aid				= 8375
	}
	/// <summary>
	/// These ids are not repeated in derived classes' enums. Code handling a Device or IOinterface
	/// object finds LADDR (2266) only here. RackLean's own LADDR_Rid is a different value, 2397.
	/// </summary>
	public enum Attribute_Ids				: int {
		DIS_Rid				= 2237,
		DIS_Aid				= 2237,
		DNNMode_Rid				= 2252,
		DNNMode_Aid				= 2252,
		ASLogEntries_Rid				= 2257,
		ASLogEntries_Aid				= 2257,
		DeactivatedConfig_Rid				= 2258,
		DeactivatedConfig_Aid				= 2258,
		DTI_Type_Rid				= 2259,
		DTI_Type_Aid				= 2259,
		DTI_Version_Rid				= 2260,
		DTI_Version_Aid				= 2260,
		IuM0_supported_Rid				= 2261,
		IuM0_supported_Aid				= 2261,
		Max_Channel_Diag_Rid				= 2262,
		Max_Channel_Diag_Aid				= 2262,
		Max_Component_Diag_Rid				= 2263,
		Max_Component_Diag_Aid				= 2263,
		Option_Number_Rid				= 2264,
		Option_Number_Aid				= 2264,
		PossibleKeywords_Rid				= 2265,
		PossibleKeywords_Aid				= 2265,
		LADDR_Rid				= 2266,
		LADDR_Aid				= 2266,
		SpecificTextListID_Rid				= 2267,
		SpecificTextListID_Aid				= 2267,
		GenDiagAllowed_Rid				= 2268,
		GenDiagAllowed_Aid				= 2268,
		SubordinateIOState_Rid				= 3687,
		SubordinateIOState_Aid				= 3687,
		SubordinateState_Rid				= 3688,
		SubordinateState_Aid				= 3688,
		GeoAddress_Rid				= 4014,
		GeoAddress_Aid				= 4014,
		/// <summary>
		/// Rucksack is 4168 here, 4550 in ModuleLean and 4589 in Subnet. IFRHash follows the same
		/// pattern with 7953, 7947 and 7948. A bare member name is never enough to pick the id.
		/// </summary>
		Rucksack_Rid				= 4168,
		Rucksack_Aid				= 4168,
		HWTypeName_Rid				= 2256,
		HWTypeName_Aid				= 2256,
		DisplayMode_Rid				= 4633,
		DisplayMode_Aid				= 4633,
		DisplayedOwnState_Rid				= 4634,
		DisplayedOwnState_Aid				= 4634,
		DisplayedSubordinateState_Rid				= 4635,
		DisplayedSubordinateState_Aid				= 4635,
		CommandREQ_Rid				= 4688,
		CommandREQ_Aid				= 4688,
		Deactivated_Rid				= 7566,
		Deactivated_Aid				= 7566,
		IFRHash_Rid				= 7953,
		IFRHash_Aid				= 7953,
		GeoProxyRID_Rid				= 8037,
		GeoProxyRID_Aid				= 8037,
		GeoAddressActual_Rid				= 8199,
		GeoAddressActual_Aid				= 8199,
		CCNumber_Rid				= 8165,
		CCNumber_Aid				= 8165,
		DNNPropagationBehavior_Rid				= 8172,
		DNNPropagationBehavior_Aid				= 8172
	}
}
public class iIODevice
{
	private iIODevice() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2286,
		BaseClass_Rid				= 2295
	}
}
public class Interface
{
	private Interface() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2289,
		BaseClass_Rid				= 2394
	}
	public enum Relation_Ids				: int {
		itsNetworkParameters_Rid				= 3591,
		itsNetworkParameters_Aid				= 3591,
		itsPort_Rid				= 2281,
		itsPort_Aid				= 2281,
		itsSubnet_Rid				= 4590,
		itsSubnet_Aid				= 4590
	}
	public enum Attribute_Ids				: int {
		InterfaceLeds_Rid				= 3702,
		InterfaceLeds_Aid				= 3702,
		SubnetID_Rid				= 4115,
		SubnetID_Aid				= 4115
	}
}
/// <summary>
/// Chain: 2295 → 2193 (Device) → 2273 (HWObject) → 2452. Both IODevice (2395) and iIODevice (2286)
/// name 2295 as their base.
/// </summary>
public class IODeviceAbstr
{
	private IODeviceAbstr() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2295,
		BaseClass_Rid				= 2193
	}
	public enum Relation_Ids				: int {
		itsSDB1xxx_Rid				= 4074,
		itsSDB1xxx_Aid				= 4074,
		/// <summary>
		/// Both members are -1. The pairing name decentralIOsystem.itsIODeviceAbstr has 4131.
		/// Because several -1 members exist here and elsewhere,
		/// Enum.IsDefined(typeof(Relation_Ids), -1) is true, yet the value cannot tell which
		/// relation was meant.
		/// </summary>
		itsDecentralIOsystem_Rid				= -1,
		itsDecentralIOsystem_Aid				= -1,
		itsDBmapping_Rid				= 8357,
		itsDBmapping_Aid				= 8357
	}
	public enum Attribute_Ids				: int {
		StationNumber_Rid				= 2293,
		StationNumber_Aid				= 2293,
		/// <summary>
		/// Dirty is 2294 here, 2339 in IOsystem and 4187 in IOinterface. Each class keeps its own
		/// id for the same name.
		/// </summary>
		Dirty_Rid				= 2294,
		Dirty_Aid				= 2294,
		IODevParamConfig_Rid				= 4086,
		IODevParamConfig_Aid				= 4086,
		IODevParamActual_Rid				= 4136,
		IODevParamActual_Aid				= 4136,
		Tinfo_Rid				= 4573,
		Tinfo_Aid				= 4573,
		DockingPort_Rid				= 7827,
		DockingPort_Aid				= 7827,
		DockingUnit_Rid				= 7828,
		DockingUnit_Aid				= 7828
	}
}
public class IOSubmodule
{
	private IOSubmodule() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2998,
		BaseClass_Rid				= 2334
	}
}
/// <summary>
/// Derives from HWObject (2273). decentralIOsystem (2400) names 2341 as its base, so its objects
/// also match this class's id chain.
/// </summary>
public class IOsystem
{
	private IOsystem() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2341,
		BaseClass_Rid				= 2273
	}
	public enum Relation_Ids				: int {
		/// <summary>
		/// itsSubPI has 3199, while the pairing subPI.itsIOsystem is -1.
		/// </summary>
		itsSubPI_Rid				= 3199,
		itsSubPI_Aid				= 3199,
		itsHWConfiguration_Rid				= -1,
		itsHWConfiguration_Aid				= -1,
		itsSubnet_Rid				= 4587,
		itsSubnet_Aid				= 4587
	}
	public enum Attribute_Ids				: int {
		configuredStations_Rid				= 2335,
		configuredStations_Aid				= 2335,
		faultyStations_Rid				= 2336,
		faultyStations_Aid				= 2336,
		deactivatedStations_Rid				= 2337,
		deactivatedStations_Aid				= 2337,
		highStationNumber_Rid				= 2338,
		highStationNumber_Aid				= 2338,
		Dirty_Rid				= 2339,
		Dirty_Aid				= 2339,
		existingStations_Rid				= 2340,
		existingStations_Aid				= 2340,
		IOsystemNumber_Rid				= 3410,
		IOsystemNumber_Aid				= 3410,
		/// <summary>
		/// ChangeCounterCopy is 4154 here but 4153 in Device. The two values sit next to each
		/// other, so a mixed-up class still yields a plausible number.
		/// </summary>
		ChangeCounterCopy_Rid				= 4154,
		ChangeCounterCopy_Aid				= 4154,
		IOReconfiguration_Rid				= 4011,
		IOReconfiguration_Aid				= 4011,
		problematicStations_Rid				= 4685,
		problematicStations_Aid				= 4685,
		NetworkDataCycleConfig_Rid				= 7823,
		NetworkDataCycleConfig_Aid				= 7823,
		LeadingIOsystem_Rid				= 8418,
		LeadingIOsystem_Aid				= 8418
	}
}
/// <summary>
/// Base 2457, a value shared with RackLean, SDB1xxx, subPI, NetworkParameters and BackupRestore. CP
/// (2235) names this class as its base.
/// </summary>
public class ModuleLean
{
	private ModuleLean() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2369,
		BaseClass_Rid				= 2457
	}
	public enum Relation_Ids				: int {
		itsDevice_Rid				= 2190,
		itsDevice_Aid				= 2190,
		itsRack_Rid				= 2363,
		itsRack_Aid				= 2363,
		itsRackLean_Rid				= 2367,
		itsRackLean_Aid				= 2367,
		itsSubmoduleAbstr_Rid				= 3401,
		itsSubmoduleAbstr_Aid				= 3401,
		/// <summary>
		/// Unlike every other pair shown, itsBackup and itsRestore have different _Rid and _Aid
		/// values: 8033/8124 and 8032/8125. Code that swaps one member for the other, or assumes
		/// Rid equals Aid, gets the wrong id for these two relations only.
		/// </summary>
		itsBackup_Rid				= 8033,
		itsBackup_Aid				= 8124,
		itsRestore_Rid				= 8032,
		itsRestore_Aid				= 8125,
		itsBackupContainer_Rid				= 8333,
		itsBackupContainer_Aid				= 8333,
		itsLicenseManager_Rid				= 8469,
		itsLicenseManager_Aid				= 8469
	}
	public enum Attribute_Ids				: int {
		SlotNumber_Rid				= 2357,
		SlotNumber_Aid				= 2357,
		DataRecordsConf_Rid				= 2360,
		DataRecordsConf_Aid				= 2360,
		DataRecordsActual_Rid				= 2359,
		DataRecordsActual_Aid				= 2359,
		Rucksack_Rid				= 4550,
		Rucksack_Aid				= 4550,
		IuMproxy_Rid				= 4575,
		IuMproxy_Aid				= 4575,
		IFRHash_Rid				= 7947,
		IFRHash_Aid				= 7947
	}
}
public class onboardIO
{
	private onboardIO() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2380,
		BaseClass_Rid				= 2334
	}
	public enum Relation_Ids				: int {
		itsCPU_Rid				= 2161,
		itsCPU_Aid				= 2161
	}
	public enum Attribute_Ids				: int {
		DisplayName_Rid				= 8492,
		DisplayName_Aid				= 8492
	}
}
public class Port
{
	private Port() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2386,
		BaseClass_Rid				= 2394
	}
	public enum Relation_Ids				: int {
		itsCPU_Rid				= 2145,
		itsCPU_Aid				= 2145,
		itsInterface_Rid				= 2282,
		itsInterface_Aid				= 2282,
		itsCP_Rid				= 2232,
		itsCP_Aid				= 2232
	}
	public enum Attribute_Ids				: int {
		PortLeds_Rid				= 7605,
		PortLeds_Aid				= 7605
	}
}
/// <summary>
/// Rack derives from DeviceItem (2197), while RackLean (2399) names 2457 as its base. RackNumber is
/// 2387 here and 2398 in RackLean.
/// </summary>
public class Rack
{
	private Rack() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2388,
		BaseClass_Rid				= 2197
	}
	public enum Relation_Ids				: int {
		itsDevice_Rid				= 2184,
		itsDevice_Aid				= 2184,
		itsModuleLean_Rid				= 2364,
		itsModuleLean_Aid				= 2364
	}
	public enum Attribute_Ids				: int {
		RackNumber_Rid				= 2387,
		RackNumber_Aid				= 2387
	}
}
public class SC
{
	private SC() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2391,
		BaseClass_Rid				= 2592
	}
	public enum Relation_Ids				: int {
		/// <summary>
		/// itsHWConfiguration has 2389 here. The same name is -1 in IOsystem and Subnet.
		/// </summary>
		itsHWConfiguration_Rid				= 2389,
		itsHWConfiguration_Aid				= 2389,
		itsSubmoduleAbstr_Rid				= 2375,
		itsSubmoduleAbstr_Aid				= 2375
	}
}
public class SDB1xxx
{
	private SDB1xxx() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2392,
		BaseClass_Rid				= 2457
	}
	public enum Relation_Ids				: int {
		itsSubmoduleAbstr_Rid				= 2196,
		itsSubmoduleAbstr_Aid				= 2196,
		itsIODeviceAbstr_Rid				= -1,
		itsIODeviceAbstr_Aid				= -1
	}
	public enum Attribute_Ids				: int {
		Content_Rid				= 4113,
		Content_Aid				= 4113
	}
}
/// <summary>
/// Chain: 2394 → 3231 (SubmoduleAbstr) → 2197 (DeviceItem) → 2273 → 2452. CPcommon, Interface,
/// Port, CPUcommon, CPUexecUnit, CPUFexecUnit and ModuleProxy all name 2394 as their base.
/// </summary>
public class Submodule
{
	private Submodule() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2394,
		BaseClass_Rid				= 3231
	}
}
public class IODevice
{
	private IODevice() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2395,
		BaseClass_Rid				= 2295
	}
	public enum Relation_Ids				: int {
		itsNetworkParameters_Rid				= 4105,
		itsNetworkParameters_Aid				= 4105,
		itsIODeviceAgent_Rid				= 8368,
		itsIODeviceAgent_Aid				= 8368,
		itsIODeviceAgentDiag_Rid				= 8372,
		itsIODeviceAgentDiag_Aid				= 8372
	}
}
public class RackLean
{
	private RackLean() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2399,
		BaseClass_Rid				= 2457
	}
	public enum Relation_Ids				: int {
		itsDevice_Rid				= 2192,
		itsDevice_Aid				= 2192,
		itsModuleLean_Rid				= 2368,
		itsModuleLean_Aid				= 2368
	}
	public enum Attribute_Ids				: int {
		RackNumber_Rid				= 2398,
		RackNumber_Aid				= 2398,
		LADDR_Rid				= 2397,
		LADDR_Aid				= 2397
	}
}
/// <summary>
/// Chain: 2400 → 2341 (IOsystem) → 2273. Its relation ids again differ from the paired side:
/// itsIOinterface is 2382 while IOinterface.itsDecentralIOsystem is 2381, and itsIOinterfaceSlave
/// is 4630 while itsDecentralIOsystemSlave is 4629.
/// </summary>
public class decentralIOsystem
{
	private decentralIOsystem() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2400,
		BaseClass_Rid				= 2341
	}
	public enum Relation_Ids				: int {
		itsIODeviceAbstr_Rid				= 4131,
		itsIODeviceAbstr_Aid				= 4131,
		itsIOinterface_Rid				= 2382,
		itsIOinterface_Aid				= 2382,
		itsIOinterfaceSlave_Rid				= 4630,
		itsIOinterfaceSlave_Aid				= 4630,
		itsIODeviceAgent_Rid				= 8345,
		itsIODeviceAgent_Aid				= 8345
	}
	public enum Attribute_Ids				: int {
		IOsysParamConfig_Rid				= 4081,
		IOsysParamConfig_Aid				= 4081,
		IOCstationNumber_Rid				= 4013,
		IOCstationNumber_Aid				= 4013,
		IOsysUsage_Rid				= 4169,
		IOsysUsage_Aid				= 4169
	}
}
public class TO_HW
{
	private TO_HW() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2402,
		BaseClass_Rid				= 2334
	}
	public enum Attribute_Ids				: int {
		TOtype_Rid				= 2401,
		TOtype_Aid				= 2401
	}
}
/// <summary>
/// Members are not listed in numeric order; for example, LMSize_Rid 2343 follows SystemFlags_Rid
/// 2435. Enum.GetValues returns values sorted by unsigned magnitude, not declaration order, so the
/// two orders differ.
/// </summary>
public class CPUcommon
{
	private CPUcommon() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2436,
		BaseClass_Rid				= 2394
	}
	public enum Relation_Ids				: int {
		itsCPU_Rid				= 2165,
		itsCPU_Aid				= 2165
	}
	public enum Attribute_Ids				: int {
		ClockStatus_Rid				= 2406,
		ClockStatus_Aid				= 2406,
		CommunicationLoad_Rid				= 2407,
		CommunicationLoad_Aid				= 2407,
		CommunicationPriority_Rid				= 2408,
		CommunicationPriority_Aid				= 2408,
		reserved_Rid				= 2409,
		reserved_Aid				= 2409,
		Reserved_1_Rid				= 2414,
		Reserved_1_Aid				= 2414,
		LocalTime_Rid				= 2415,
		LocalTime_Aid				= 2415,
		MemRetainSize_Rid				= 2416,
		MemRetainSize_Aid				= 2416,
		MemRetainUsedSize_Rid				= 2417,
		MemRetainUsedSize_Aid				= 2417,
		MemSize_Rid				= 2418,
		MemSize_Aid				= 2418,
		MemUsedSize_Rid				= 2419,
		MemUsedSize_Aid				= 2419,
		SystemTime_Rid				= 2421,
		SystemTime_Aid				= 2421,
		TimeTransformationRuleConfig_Rid				= 2422,
		TimeTransformationRuleConfig_Aid				= 2422,
		ClockFlags_Rid				= 2434,
		ClockFlags_Aid				= 2434,
		SystemFlags_Rid				= 2435,
		SystemFlags_Aid				= 2435,
		LMSize_Rid				= 2343,
		LMSize_Aid				= 2343,
		LMtype_Rid				= 2345,
		LMtype_Aid				= 2345,
		LMUsedSize_Rid				= 2344,
		LMUsedSize_Aid				= 2344,
		CPULeds_Rid				= 3701,
		CPULeds_Aid				= 3701,
		ASStateREQ_Rid				= 3748,
		ASStateREQ_Aid				= 3748,
		CPUProtectionLevel_Rid				= 3451,
		CPUProtectionLevel_Aid				= 3451,
		Compress_Rid				= 4186,
		Compress_Aid				= 4186,
		OnlineCapabilities_Rid				= 4196,
		OnlineCapabilities_Aid				= 4196,
		ParameterizationTime_Rid				= 4277,
		ParameterizationTime_Aid				= 4277,
		MemSizeData_Rid				= 4555,
		MemSizeData_Aid				= 4555,
		MemSizeCode_Rid				= 4554,
		MemSizeCode_Aid				= 4554,
		MemUsedSizeData_Rid				= 4556,
		MemUsedSizeData_Aid				= 4556,
		MemUsedSizeCode_Rid				= 4557,
		MemUsedSizeCode_Aid				= 4557,
		TimeSynchConfig_Rid				= 4558,
		TimeSynchConfig_Aid				= 4558,
		CPUSwitch_Rid				= 4570,
		CPUSwitch_Aid				= 4570,
		CommunicationLoadActual_Rid				= 4620,
		CommunicationLoadActual_Aid				= 4620,
		CPUServicesUsage_Rid				= 7837,
		CPUServicesUsage_Aid				= 7837,
		TimeTransformationRuleAdapted_Rid				= 7864,
		TimeTransformationRuleAdapted_Aid				= 7864,
		TimeTransformationRuleActual_Rid				= 7905,
		TimeTransformationRuleActual_Aid				= 7905,
		CompanyIdentification_Rid				= 7946,
		CompanyIdentification_Aid				= 7946,
		CPUPasswordFailsafe_Rid				= 7921,
		CPUPasswordFailsafe_Aid				= 7921,
		CPUPassword3_Rid				= 7920,
		CPUPassword3_Aid				= 7920,
		CPUPassword2_Rid				= 7919,
		CPUPassword2_Aid				= 7919,
		CPUPassword_Rid				= 7918,
		CPUPassword_Aid				= 7918,
		RestartMeasurementREQ_Rid				= 8066,
		RestartMeasurementREQ_Aid				= 8066,
		ActionByReadREQ_Rid				= 8070,
		ActionByReadREQ_Aid				= 8070,
		CommunicationLoad_LastPC_Rid				= 8021,
		CommunicationLoad_LastPC_Aid				= 8021,
		CollectSecuEventsDelayUnit_Rid				= 8027,
		CollectSecuEventsDelayUnit_Aid				= 8027,
		CollectSecuEventsDelayValue_Rid				= 8028,
		CollectSecuEventsDelayValue_Aid				= 8028,
		MemLowLatencySize_Rid				= 8178,
		MemLowLatencySize_Aid				= 8178,
		MemLowLatencyUsedSize_Rid				= 8179,
		MemLowLatencyUsedSize_Aid				= 8179,
		ExtPSCapacity_Rid				= 8200,
		ExtPSCapacity_Aid				= 8200,
		EnableFullTexts_Rid				= 8059,
		EnableFullTexts_Aid				= 8059,
		ExtPSmaxRetainSize_Rid				= 8202,
		ExtPSmaxRetainSize_Aid				= 8202,
		ClockSyncSlaveConf_Rid				= 8376,
		ClockSyncSlaveConf_Aid				= 8376,
		MemConfigTypeSize_Rid				= 8471,
		MemConfigTypeSize_Aid				= 8471,
		MemConfigTypeUsedSize_Rid				= 8472,
		MemConfigTypeUsedSize_Aid				= 8472,
		OMSSessionCertificateID_Rid				= 8477,
		OMSSessionCertificateID_Aid				= 8477
	}
}
public class CPUexecUnit
{
	private CPUexecUnit() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2179,
		BaseClass_Rid				= 2394
	}
	public enum Relation_Ids				: int {
		itsCPU_Rid				= 2163,
		itsCPU_Aid				= 2163,
		itsPLCProgram_Rid				= 2177,
		itsPLCProgram_Aid				= 2177
	}
	public enum Attribute_Ids				: int {
		OperatingStateREQ_Rid				= 2167,
		OperatingStateREQ_Aid				= 2167,
		PowerOnAction_Rid				= 2168,
		PowerOnAction_Aid				= 2168,
		MaxCycleConfig_Rid				= 2171,
		MaxCycleConfig_Aid				= 2171,
		MinCycleConfig_Rid				= 2172,
		MinCycleConfig_Aid				= 2172,
		MaxCycleActual_Rid				= 2173,
		MaxCycleActual_Aid				= 2173,
		MinCycleActual_Rid				= 2174,
		MinCycleActual_Aid				= 2174,
		LastCycleActual_Rid				= 2175,
		LastCycleActual_Aid				= 2175,
		Interruptible_Rid				= 2176,
		Interruptible_Aid				= 2176,
		MaxRetrigger_Rid				= 4582,
		MaxRetrigger_Aid				= 4582,
		AlarmOBsLoadActual_Rid				= 8064,
		AlarmOBsLoadActual_Aid				= 8064,
		ProgramCycleLoadActual_Rid				= 8065,
		ProgramCycleLoadActual_Aid				= 8065,
		AlarmOBsLoad_LastPC_Rid				= 8020,
		AlarmOBsLoad_LastPC_Aid				= 8020
	}
}
/// <summary>
/// Base is SubmoduleAbstr (3231). IOSubmodule (2998), onboardIO (2380) and TO_HW (2402) name 2334
/// as their base. Its process-image relations pair with subPI's: inputs 2376 against 2377, and
/// outputs 3198 against 3196.
/// </summary>
public class IOSubmoduleAbstr
{
	private IOSubmoduleAbstr() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2334,
		BaseClass_Rid				= 3231
	}
	public enum Relation_Ids				: int {
		itsProcessImageOutputs_Rid				= 3198,
		itsProcessImageOutputs_Aid				= 3198,
		itsProcessImageInputs_Rid				= 2376,
		itsProcessImageInputs_Aid				= 2376
	}
	public enum Attribute_Ids				: int {
		genQImapping_Rid				= 3147,
		genQImapping_Aid				= 3147,
		IOmapping_Rid				= 2316,
		IOmapping_Aid				= 2316,
		maxEventCount_Rid				= 4068,
		maxEventCount_Aid				= 4068,
		ChannelCount_Rid				= 4067,
		ChannelCount_Aid				= 4067,
		StartChannel_Rid				= 4069,
		StartChannel_Aid				= 4069,
		PInumberInputs_Rid				= 4012,
		PInumberInputs_Aid				= 4012,
		PInumberOutputs_Rid				= 4075,
		PInumberOutputs_Aid				= 4075
	}
}
/// <summary>
/// Under Enum.GetValues, the -1 itsIOsystem members sort last, because -1 as an unsigned value is
/// 0xFFFFFFFF.
/// </summary>
public class subPI
{
	private subPI() {}
	public enum Class_Ids				: int {
		Class_Rid				= 3150,
		BaseClass_Rid				= 2457
	}
	public enum Relation_Ids				: int {
		itsProcessImage_Rid				= 3197,
		itsProcessImage_Aid				= 3197,
		itsIOsystem_Rid				= -1,
		itsIOsystem_Aid				= -1,
		itsIOModuleSubmoduleOutputs_Rid				= 3196,
		itsIOModuleSubmoduleOutputs_Aid				= 3196,
		itsIOModuleSubmoduleInputs_Rid				= 2377,
		itsIOModuleSubmoduleInputs_Aid				= 2377
	}
}
/// <summary>
/// Base DeviceItem (2197). itsModuleLean is -1 here, while the paired ModuleLean.itsSubmoduleAbstr
/// has 3401. itsSC is 2374 against SC.itsSubmoduleAbstr 2375.
/// </summary>
public class SubmoduleAbstr
{
	private SubmoduleAbstr() {}
	public enum Class_Ids				: int {
		Class_Rid				= 3231,
		BaseClass_Rid				= 2197
	}
	public enum Relation_Ids				: int {
		itsSC_Rid				= 2374,
		itsSC_Aid				= 2374,
		itsModuleLean_Rid				= -1,
		itsModuleLean_Aid				= -1,
		itsProcessEvent_Rid				= 3905,
		itsProcessEvent_Aid				= 3905,
		itsSDB1xxx_Rid				= 2195,
		itsSDB1xxx_Aid				= 2195,
		itsIOInfoForCPU_Rid				= 8338,
		itsIOInfoForCPU_Aid				= 8338
	}
	public enum Attribute_Ids				: int {
		SubslotNumber_Rid				= 2393,
		SubslotNumber_Aid				= 2393,
		DataRecordsActual_Rid				= 2371,
		DataRecordsActual_Aid				= 2371,
		DataRecordsAdapted_Rid				= 2373,
		DataRecordsAdapted_Aid				= 2373,
		DataRecordsConf_Rid				= 2370,
		DataRecordsConf_Aid				= 2370,
		WriteDataRecordsREQ_Rid				= 2372,
		WriteDataRecordsREQ_Aid				= 2372,
		API_Rid				= 4092,
		API_Aid				= 4092,
		OBfilter_Rid				= 4106,
		OBfilter_Aid				= 4106,
		DataRecordsChanged_Rid				= 4155,
		DataRecordsChanged_Aid				= 4155,
		IuM0DataActual_Rid				= 3753,
		IuM0DataActual_Aid				= 3753,
		IuM1DesignatorsActual_Rid				= 4063,
		IuM1DesignatorsActual_Aid				= 4063,
		IuM0DataConfig_Rid				= 4114,
		IuM0DataConfig_Aid				= 4114,
		IuM2InstallationDateActual_Rid				= 4064,
		IuM2InstallationDateActual_Aid				= 4064,
		IuM3DescriptorActual_Rid				= 4065,
		IuM3DescriptorActual_Aid				= 4065,
		IuM4SignatureActual_Rid				= 4066,
		IuM4SignatureActual_Aid				= 4066,
		IuMxDataConf_Rid				= 4690,
		IuMxDataConf_Aid				= 4690,
		DataRecordsTransferSequence_Rid				= 7738,
		DataRecordsTransferSequence_Aid				= 7738,
		DisplayValuesDescription_Rid				= 7761,
		DisplayValuesDescription_Aid				= 7761,
		SubmoduleUsage_Rid				= 7824,
		SubmoduleUsage_Aid				= 7824
	}
}
public class ModuleProxy
{
	private ModuleProxy() {}
	public enum Class_Ids				: int {
		Class_Rid				= 3328,
		BaseClass_Rid				= 2394
	}
}
/// <summary>
/// Chain: 3417 → 3328 (ModuleProxy) → 2394 (Submodule). CPproxy (4077) shares the ModuleProxy base.
/// </summary>
public class CPUproxy
{
	private CPUproxy() {}
	public enum Class_Ids				: int {
		Class_Rid				= 3417,
		BaseClass_Rid				= 3328
	}
	public enum Relation_Ids				: int {
		itsCPU_Rid				= -1,
		itsCPU_Aid				= -1,
		itsCPU1proxy_Rid				= 8131,
		itsCPU1proxy_Aid				= 8131,
		itsCPU2proxy_Rid				= 8132,
		itsCPU2proxy_Aid				= 8132
	}
	public enum Attribute_Ids				: int {
		ModuleIdentCompatibilityList_Rid				= 8069,
		ModuleIdentCompatibilityList_Aid				= 8069
	}
}
/// <summary>
/// All four relation members are -1, so once a value is cast to Relation_Ids, none of the four
/// names can be told apart. The paired ids live on the other side: Interface.itsNetworkParameters
/// is 3591 and IODevice.itsNetworkParameters is 4105.
/// </summary>
public class NetworkParameters
{
	private NetworkParameters() {}
	public enum Class_Ids				: int {
		Class_Rid				= 3589,
		BaseClass_Rid				= 2457
	}
	public enum Relation_Ids				: int {
		itsInterface_Rid				= -1,
		itsInterface_Aid				= -1,
		itsIODevice_Rid				= -1,
		itsIODevice_Aid				= -1
	}
	public enum Attribute_Ids				: int {
		NetworkParamConfig_Rid				= 3587,
		NetworkParamConfig_Aid				= 3587,
		NetworkParamAdapted_Rid				= 3588,
		NetworkParamAdapted_Aid				= 3588,
		NetworkParamActual_Rid				= 3586,
		NetworkParamActual_Aid				= 3586
	}
}
public class CPproxy
{
	private CPproxy() {}
	public enum Class_Ids				: int {
		Class_Rid				= 4077,
		BaseClass_Rid				= 3328
	}
	public enum Relation_Ids				: int {
		itsCP_Rid				= -1,
		itsCP_Aid				= -1
	}
}
/// <summary>
/// Longest chain shown: 2285 → 2289 (Interface) → 2394 (Submodule) → 3231 (SubmoduleAbstr) → 2197
/// (DeviceItem) → 2273 (HWObject) → 2452. A base-class test for IOinterface has to walk all six
/// steps.
/// </summary>
public class IOinterface
{
	private IOinterface() {}
	public enum Class_Ids				: int {
		Class_Rid				= 2285,
		BaseClass_Rid				= 2289
	}
	public enum Relation_Ids				: int {
		itsCPU_Rid				= 2149,
		itsCPU_Aid				= 2149,
		itsDecentralIOsystem_Rid				= 2381,
		itsDecentralIOsystem_Aid				= 2381,
		itsCP_Rid				= -1,
		itsCP_Aid				= -1,
		itsDecentralIOsystemSlave_Rid				= 4629,
		itsDecentralIOsystemSlave_Aid				= 4629
	}
	public enum Attribute_Ids				: int {
		Dirty_Rid				= 4187,
		Dirty_Aid				= 4187,
		IOsystemType_Rid				= 4132,
		IOsystemType_Aid				= 4132,
		InterfaceName_Rid				= 2277,
		InterfaceName_Aid				= 2277,
		reserved_2_Rid				= 2278,
		reserved_2_Aid				= 2278
	}
}
/// <summary>
/// Base 2452 directly, skipping HWObject. Its itsIOsystem (4586) and itsInterface (4591) pair with
/// IOsystem.itsSubnet 4587 and Interface.itsSubnet 4590.
/// </summary>
public class Subnet
{
	private Subnet() {}
	public enum Class_Ids				: int {
		Class_Rid				= 4585,
		BaseClass_Rid				= 2452
	}
	public enum Relation_Ids				: int {
		itsHWConfiguration_Rid				= -1,
		itsHWConfiguration_Aid				= -1,
		itsIOsystem_Rid				= 4586,
		itsIOsystem_Aid				= 4586,
		itsInterface_Rid				= 4591,
		itsInterface_Aid				= 4591
	}
	public enum Attribute_Ids				: int {
		Rucksack_Rid				= 4589,
		Rucksack_Aid				= 4589,
		IFRHash_Rid				= 7948,
		IFRHash_Aid				= 7948
	}
}
public class CPUFexecUnit
{
	private CPUFexecUnit() {}
	public enum Class_Ids				: int {
		Class_Rid				= 7592,
		BaseClass_Rid				= 2394
	}
	public enum Relation_Ids				: int {
		itsCPU_Rid				= -1,
		itsCPU_Aid				= -1,
		itsPLCProgram_Rid				= 7595,
		itsPLCProgram_Aid				= 7595
	}
}
/// <summary>
/// Both relation pairs are -1, so this enum defines a single numeric value under four names.
/// </summary>
public class UserCredentials
{
	private UserCredentials() {}
	public enum Class_Ids				: int {
		Class_Rid				= 8079,
		BaseClass_Rid				= 2452
	}
	public enum Relation_Ids				: int {
		itsWebServer_Rid				= -1,
		itsWebServer_Aid				= -1,
		itsOPC_UA_Rid				= -1,
		itsOPC_UA_Aid				= -1
	}
	public enum Attribute_Ids				: int {
		UserConfData_Rid				= 8081,
		UserConfData_Aid				= 8081,
		UserName_Rid				= 8082,
		UserName_Aid				= 8082,
		UserRights_Rid				= 8083,
		UserRights_Aid				= 8083
	}
}
public class BackupRestore
{
	private BackupRestore() {}
	public enum Class_Ids				: int {
		Class_Rid				= 8029,
		BaseClass_Rid				= 2457
	}
	public enum Attribute_Ids				: int {
		Content_Rid				= 8034,
		Content_Aid				= 8034,
		Filename_Rid				= 8035,
		Filename_Aid				= 8035,
		Params_Rid				= 8036,
		Params_Aid				= 8036
	}
}
/// <summary>
/// Chain: 8030 → 8029 (BackupRestore) → 2457. itsModuleLean is -1 here, while the paired
/// ModuleLean.itsBackup uses 8033 or 8124, depending on whether the _Rid or _Aid member is taken.
/// </summary>
public class Backup
{
	private Backup() {}
	public enum Class_Ids				: int {
		Class_Rid				= 8030,
		BaseClass_Rid				= 8029
	}
	public enum Relation_Ids				: int {
		itsModuleLean_Rid				= -1,
		itsModuleLean_Aid				= -1
	}
}
}
