/*
 * Declares numeric identifiers for model classes, their attributes and their relations, grouped by
 * class. Each outer class has a private constructor and holds only nested enums, so it acts purely
 * as a qualifier, as in StartupOB.Class_Ids.Class_Rid. Class_Ids holds the class's own id. Where
 * BaseClass_Rid is present, it often equals another entry's Class_Rid, which links entries into
 * chains such as Diag_DB 8337 to AccessByCpuBL_DB 8336 to MC_DB 4600 to TA_DB 4272 to 2574.
 * Attribute_Ids and Relation_Ids list every member twice, with _Rid and _Aid suffixes, and each
 * shown pair carries one value. Nothing here executes, holds state or needs a call order.
 */
using Siemens.Automation.OMSPlus;
using Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs{
	/// <summary>
	/// ProcessEventOB through UpdateEventOB take the consecutive Class_Rid values 2645 to 2658, and
	/// all of them share BaseClass_Rid 2610. IpoOB, ServoOB, TransformationOB and LookAheadOB
	/// further down use the same base but sit outside that run.
	/// </summary>
	public class ProcessEventOB {
		/// <summary>
		/// The private constructor blocks instances, and the class declares nothing but nested
		/// enums, so it can only be used as a name scope. Every class below follows the same
		/// pattern.
		/// </summary>
		private ProcessEventOB(){}
		/// <summary>
		/// Members are int-backed enum values, so comparing them with a raw id needs a cast, e.g.
		/// (int)ProcessEventOB.Class_Ids.Class_Rid == 2645.
		/// </summary>
		public enum Class_Ids{
			Class_Rid = 2645 ,
			BaseClass_Rid = 2610
		}

		/// <summary>
		/// The _Rid and _Aid names share one value, so Enum.GetName or ToString on 2050 may return
		/// either name. Code must not rely on which one comes back.
		/// </summary>
		public enum Relation_Ids{
			itsProcessEventConfig_Rid = 2050 ,
			itsProcessEventConfig_Aid = 2050 ,
			itsProcessEventActual_Rid = 2997 ,
			itsProcessEventActual_Aid = 2997
		}
	}
	public class ProfileEventOB {
		private ProfileEventOB(){}
		public enum Class_Ids{
			Class_Rid = 2646 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsProfileEvent_Rid = 2055 ,
			itsProfileEvent_Aid = 2055
		}
	}
	public class ProgramCycleOB {
		private ProgramCycleOB(){}
		public enum Class_Ids{
			Class_Rid = 2647 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsProgramCycle_Rid = 2058 ,
			itsProgramCycle_Aid = 2058
		}
	}
	public class ProgrammingErrorOB {
		private ProgrammingErrorOB(){}
		public enum Class_Ids{
			Class_Rid = 2648 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsProgrammingError_Rid = 2106 ,
			itsProgrammingError_Aid = 2106
		}
	}
	public class PullPlugEventOB {
		private PullPlugEventOB(){}
		public enum Class_Ids{
			Class_Rid = 2649 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsPullPlugEvent_Rid = 2061 ,
			itsPullPlugEvent_Aid = 2061
		}
	}
	public class RackStationFailureOB {
		private RackStationFailureOB(){}
		public enum Class_Ids{
			Class_Rid = 2650 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsRackStationFailure_Rid = 2064 ,
			itsRackStationFailure_Aid = 2064
		}
	}
	public class StartupOB {
		private StartupOB(){}
		public enum Class_Ids{
			Class_Rid = 2651 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsStartupEvent_Rid = 2069 ,
			itsStartupEvent_Aid = 2069
		}
	}
	public class StatusEventOB {
		private StatusEventOB(){}
		public enum Class_Ids{
			Class_Rid = 2652 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsStatusEvent_Rid = 2074 ,
			itsStatusEvent_Aid = 2074
		}
	}
	public class SynchronousCycleOB {
		private SynchronousCycleOB(){}
		/// <summary>
		/// CACF here is 7571, while ServoOB's CACF is 7581. An attribute id therefore belongs to
		/// its owning class and must be read through that class, not matched by name alone.
		/// </summary>
		public enum Attribute_Ids{
			CACF_Rid = 7571 ,
			CACF_Aid = 7571 ,
			allowedPIPs_Rid = 7739 ,
			allowedPIPs_Aid = 7739
		}
		public enum Class_Ids{
			Class_Rid = 2653 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsSynchronousCycleEvent_Rid = 2080 ,
			itsSynchronousCycleEvent_Aid = 2080
		}
	}
	public class TechnologyEventOB {
		private TechnologyEventOB(){}
		public enum Class_Ids{
			Class_Rid = 2654 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsTechnologyEvent_Rid = 2084 ,
			itsTechnologyEvent_Aid = 2084
		}
	}
	public class TimeDelayOB {
		private TimeDelayOB(){}
		public enum Class_Ids{
			Class_Rid = 2655 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsTimeDelayEvent_Rid = 2087 ,
			itsTimeDelayEvent_Aid = 2087
		}
	}
	public class TimeErrorOB {
		private TimeErrorOB(){}
		public enum Class_Ids{
			Class_Rid = 2656 ,
			BaseClass_Rid = 2610
		}

		/// <summary>
		/// TimeErrorOB carries two relations, 2090 and 3232, so a lookup that expects one relation
		/// per OB class would miss the second.
		/// </summary>
		public enum Relation_Ids{
			itsTimeError_Rid = 2090 ,
			itsTimeError_Aid = 2090 ,
			itsMaxCycleTimeError_Rid = 3232 ,
			itsMaxCycleTimeError_Aid = 3232
		}
	}
	public class TimeOfDayOB {
		private TimeOfDayOB(){}
		public enum Class_Ids{
			Class_Rid = 2657 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsTimeOfDayEvent_Rid = 2098 ,
			itsTimeOfDayEvent_Aid = 2098
		}
	}
	public class UpdateEventOB {
		private UpdateEventOB(){}
		public enum Class_Ids{
			Class_Rid = 2658 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsUpdateEvent_Rid = 2103 ,
			itsUpdateEvent_Aid = 2103
		}
	}
	/// <summary>
	/// This Class_Rid 3002 is the BaseClass_Rid of FunctionalObjectWithMethods (8385), which is in
	/// turn the base of CB (8386). That gives the chain 8386 to 8385 to 3002 to 2592, and MB also
	/// names 2592 as its base.
	/// </summary>
	public class FunctionalObjectWithDB {
		private FunctionalObjectWithDB(){}
		public enum Class_Ids{
			Class_Rid = 3002 ,
			BaseClass_Rid = 2592
		}
	}
	/// <summary>
	/// UDT, FBT, SDT and FCT share BaseClass_Rid 2554 and take Class_Rid 3932 to 3935, although FCT
	/// is declared further down.
	/// </summary>
	public class UDT {
		private UDT(){}
		public enum Attribute_Ids{
			TypeInfo_Rid = 8061 ,
			TypeInfo_Aid = 8061 ,
			FailsafeCompliant_Rid = 7944 ,
			FailsafeCompliant_Aid = 7944
		}
		public enum Class_Ids{
			Class_Rid = 3932 ,
			BaseClass_Rid = 2554
		}
	}
	public class FBT {
		private FBT(){}
		public enum Class_Ids{
			Class_Rid = 3933 ,
			BaseClass_Rid = 2554
		}
	}
	public class SDT {
		private SDT(){}
		public enum Class_Ids{
			Class_Rid = 3934 ,
			BaseClass_Rid = 2554
		}
	}
	/// <summary>
	/// The -1 relation values recur across classes. Examples are itsPLCProgram here and in four
	/// classes below, itsAlarmSubsystem in three job classes, and itsStationConfiguration in
	/// SDiagCont, so the number alone cannot separate these members.
	/// </summary>
	public class SWObjectsAppCreated {
		private SWObjectsAppCreated(){}
		public enum Class_Ids{
			Class_Rid = 4265 ,
			BaseClass_Rid = 2480
		}

		public enum Relation_Ids{
			/// <summary>
			/// Enum.GetValues sorts by unsigned magnitude, and -1 counts as the largest value.
			/// Enumerating this enum therefore yields the 4266 pair first and this -1 pair last,
			/// even though -1 is declared first.
			/// </summary>
			itsPLCProgram_Rid = -1 ,
			itsPLCProgram_Aid = -1 ,
			itsSWObject_Rid = 4266 ,
			itsSWObject_Aid = 4266
		}
	}
	public class TagArray {
		private TagArray(){}
		/// <summary>
		/// Declaration order is not value order here. TagsCount 4270 precedes Symbolics 4269, so
		/// Enum.GetValues returns Symbolics first.
		/// </summary>
		public enum Attribute_Ids{
			TagsCount_Rid = 4270 ,
			TagsCount_Aid = 4270 ,
			Symbolics_Rid = 4269 ,
			Symbolics_Aid = 4269
		}
		public enum Class_Ids{
			Class_Rid = 4268 ,
			BaseClass_Rid = 2457
		}
	}
	/// <summary>
	/// TA_DB's Class_Rid 4272 is the base named by MC_DB, which places TA_DB one step above MC_DB,
	/// AccessByCpuBL_DB, Diag_DB and VL_DB.
	/// </summary>
	public class TA_DB {
		private TA_DB(){}
		public enum Attribute_Ids{
			VariableServer_Rid = 4574 ,
			VariableServer_Aid = 4574 ,
			ConfigMode_Rid = 4601 ,
			ConfigMode_Aid = 4601 ,
			TPversion_Rid = 4614 ,
			TPversion_Aid = 4614 ,
			TechnologicalUnits_Rid = 4652 ,
			TechnologicalUnits_Aid = 4652 ,
			/// <summary>
			/// The Modified companions have ids far from their partners: 4652 pairs with 7650, and
			/// 8060 pairs with 8162. One id cannot be derived from the other by an offset.
			/// </summary>
			TechnologicalUnitsModified_Rid = 7650 ,
			TechnologicalUnitsModified_Aid = 7650 ,
			/// <summary>
			/// Each class that carries a hash attribute uses its own id for it. This one is 7954,
			/// while ESSourceInfo uses 7952, TISDescription 7950 and FailsafeControl 7956.
			/// </summary>
			TA_IFRHash_Rid = 7954 ,
			TA_IFRHash_Aid = 7954 ,
			TechnologicalConnections_Rid = 8060 ,
			TechnologicalConnections_Aid = 8060 ,
			TechnologicalConnectionsModified_Rid = 8162 ,
			TechnologicalConnectionsModified_Aid = 8162
		}
		public enum Class_Ids{
			Class_Rid = 4272 ,
			BaseClass_Rid = 2574
		}
	}
	public class ESSourceInfo {
		private ESSourceInfo(){}
		public enum Attribute_Ids{
			ConstantsCount_Rid = 4274 ,
			ConstantsCount_Aid = 4274 ,
			MainContainer_Rid = 4275 ,
			MainContainer_Aid = 4275 ,
			SecondaryContainer_Rid = 4683 ,
			SecondaryContainer_Aid = 4683 ,
			IFRHash_Rid = 7952 ,
			IFRHash_Aid = 7952
		}
		public enum Class_Ids{
			Class_Rid = 4273 ,
			BaseClass_Rid = 2630
		}
	}
	public class FCT {
		private FCT(){}
		public enum Class_Ids{
			Class_Rid = 3935 ,
			BaseClass_Rid = 2554
		}
	}
	/// <summary>
	/// MC_DB derives from TA_DB (4272) and is itself the base of AccessByCpuBL_DB (8336). A walk up
	/// the chain starting from Diag_DB passes through 8337, 8336, 4600, 4272 and ends at 2574,
	/// which has no entry here.
	/// </summary>
	public class MC_DB {
		private MC_DB(){}
		public enum Attribute_Ids{
			TechnologicalInterface_Rid = 4656 ,
			TechnologicalInterface_Aid = 4656 ,
			TOtype_Rid = 4670 ,
			TOtype_Aid = 4670 ,
			TOAlarmReaction_Rid = 7572 ,
			TOAlarmReaction_Aid = 7572 ,
			/// <summary>
			/// As in TA_DB, the Modified id 7649 sits apart from its partner TOAlarmReaction 7572.
			/// </summary>
			TOAlarmReactionModified_Rid = 7649 ,
			TOAlarmReactionModified_Aid = 7649 ,
			DBNameChecksum_Rid = 7830 ,
			DBNameChecksum_Aid = 7830
		}
		public enum Class_Ids{
			Class_Rid = 4600 ,
			BaseClass_Rid = 4272
		}
	}
	/// <summary>
	/// IpoOB and ServoOB use Class_Rid 4639 and 4637. These are far from the 2645–2658 run, even
	/// though both share base 2610 with it.
	/// </summary>
	public class IpoOB {
		private IpoOB(){}
		public enum Class_Ids{
			Class_Rid = 4639 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsIpoEvent_Rid = 4641 ,
			itsIpoEvent_Aid = 4641
		}
	}
	public class ServoOB {
		private ServoOB(){}
		public enum Attribute_Ids{
			CACF_Rid = 7581 ,
			CACF_Aid = 7581
		}
		public enum Class_Ids{
			Class_Rid = 4637 ,
			BaseClass_Rid = 2610
		}

		/// <summary>
		/// ServoOB declares two relations, 4638 and 7586, alongside its CACF attribute 7581.
		/// </summary>
		public enum Relation_Ids{
			itsSynchServoEvent_Rid = 4638 ,
			itsSynchServoEvent_Aid = 4638 ,
			itsCyclicServoEvent_Rid = 7586 ,
			itsCyclicServoEvent_Aid = 7586
		}
	}
	/// <summary>
	/// TISDescription's Class_Rid 4698 is the base of ForceDescription and TraceDescription. Its
	/// attribute ids are not repeated in either derived class's enums.
	/// </summary>
	public class TISDescription {
		private TISDescription(){}
		public enum Attribute_Ids{
			Configuration_Rid = 4702 ,
			Configuration_Aid = 4702 ,
			IntRefData_Rid = 4703 ,
			IntRefData_Aid = 4703 ,
			LineComments_Rid = 4705 ,
			LineComments_Aid = 4705 ,
			/// <summary>
			/// JobModified 4704 and ChangeCounterCopy 4701 are declared out of numeric order, so
			/// sorted enumeration returns ChangeCounterCopy first.
			/// </summary>
			JobModified_Rid = 4704 ,
			JobModified_Aid = 4704 ,
			ChangeCounterCopy_Rid = 4701 ,
			ChangeCounterCopy_Aid = 4701 ,
			IFRHash_Rid = 7950 ,
			IFRHash_Aid = 7950
		}
		public enum Class_Ids{
			Class_Rid = 4698 ,
			BaseClass_Rid = 2630
		}
	}
	/// <summary>
	/// ForceDescription declares no Attribute_Ids at all. Reflection over its nested types finds
	/// only Class_Ids.
	/// </summary>
	public class ForceDescription {
		private ForceDescription(){}
		public enum Class_Ids{
			Class_Rid = 4699 ,
			BaseClass_Rid = 4698
		}
	}
	public class TraceDescription {
		private TraceDescription(){}
		/// <summary>
		/// Only TraceMemorySize is declared here. The five TISDescription attributes are reachable
		/// solely through TISDescription.Attribute_Ids.
		/// </summary>
		public enum Attribute_Ids{
			TraceMemorySize_Rid = 4706 ,
			TraceMemorySize_Aid = 4706
		}
		public enum Class_Ids{
			Class_Rid = 4700 ,
			BaseClass_Rid = 4698
		}
	}
	/// <summary>
	/// RuntimeMeters2 is the only entry whose base is 2541.
	/// </summary>
	public class RuntimeMeters2 {
		private RuntimeMeters2(){}
		public enum Class_Ids{
			Class_Rid = 7825 ,
			BaseClass_Rid = 2541
		}
	}
	/// <summary>
	/// BaseClass_Rid 2457 is shared by FailsafeControl, TagArray, PLCProgramChange,
	/// FailsafeRuntimeGroup, ProgramInfoForClient, STAI and MultipleSTAI.
	/// </summary>
	public class FailsafeControl {
		private FailsafeControl(){}
		public enum Attribute_Ids{
			FCCconfig_Rid = 7591 ,
			FCCconfig_Aid = 7591 ,
			SafetySystemVersionID_Rid = 7734 ,
			SafetySystemVersionID_Aid = 7734 ,
			OverallSignature_Rid = 7735 ,
			OverallSignature_Aid = 7735 ,
			FailsafeProgramInfo_Rid = 7844 ,
			FailsafeProgramInfo_Aid = 7844 ,
			FailsafeIFRHash_Rid = 7956 ,
			FailsafeIFRHash_Aid = 7956 ,
			ESsafetyModeInfo_Rid = 7989 ,
			ESsafetyModeInfo_Aid = 7989
		}
		public enum Class_Ids{
			Class_Rid = 7842 ,
			BaseClass_Rid = 2457
		}

		public enum Relation_Ids{
			itsPLCProgram_Rid = -1 ,
			itsPLCProgram_Aid = -1
		}
	}
	public class PLCProgramChange {
		private PLCProgramChange(){}
		/// <summary>
		/// Values are not in declaration order: CultureList 8249 comes before StationGUID 8184, and
		/// the 8184–8189 block is itself interleaved. Sorted enumeration puts reserved_1 8044 first
		/// and CultureList last.
		/// </summary>
		public enum Attribute_Ids{
			reserved_1_Rid = 8044 ,
			reserved_1_Aid = 8044 ,
			CultureList_Rid = 8249 ,
			CultureList_Aid = 8249 ,
			StationGUID_Rid = 8184 ,
			StationGUID_Aid = 8184 ,
			DownloadGUID_Rid = 8186 ,
			DownloadGUID_Aid = 8186 ,
			ChangeCounterCopiesBroken_Rid = 8185 ,
			ChangeCounterCopiesBroken_Aid = 8185 ,
			ChangeCounterRetain_Rid = 8187 ,
			ChangeCounterRetain_Aid = 8187 ,
			ChangeCounterPersistent_Rid = 8188 ,
			ChangeCounterPersistent_Aid = 8188 ,
			OmsStoreModifiedExternally_Rid = 8189 ,
			OmsStoreModifiedExternally_Aid = 8189
		}
		public enum Class_Ids{
			Class_Rid = 8040 ,
			BaseClass_Rid = 2457
		}

		public enum Relation_Ids{
			itsPLCProgram_Rid = -1 ,
			itsPLCProgram_Aid = -1
		}
	}
	public class FailsafeRuntimeGroup {
		private FailsafeRuntimeGroup(){}
		public enum Attribute_Ids{
			RtgData_Rid = 8158 ,
			RtgData_Aid = 8158 ,
			RtgNumber_Rid = 8159 ,
			RtgNumber_Aid = 8159 ,
			RtgSysInfoDB_Rid = 8160 ,
			RtgSysInfoDB_Aid = 8160
		}
		public enum Class_Ids{
			Class_Rid = 8157 ,
			BaseClass_Rid = 2457
		}

		public enum Relation_Ids{
			itsPLCProgram_Rid = -1 ,
			itsPLCProgram_Aid = -1
		}
	}
	/// <summary>
	/// Class_Rid 8336 is the base named by both Diag_DB and VL_DB.
	/// </summary>
	public class AccessByCpuBL_DB {
		private AccessByCpuBL_DB(){}
		public enum Class_Ids{
			Class_Rid = 8336 ,
			BaseClass_Rid = 4600
		}
	}
	public class Diag_DB {
		private Diag_DB(){}
		public enum Class_Ids{
			Class_Rid = 8337 ,
			BaseClass_Rid = 8336
		}
	}
	/// <summary>
	/// VL_DB's own id 2385 is smaller than its base 8336. Ids do not grow with derivation, so
	/// parent and child cannot be inferred by comparing magnitudes.
	/// </summary>
	public class VL_DB {
		private VL_DB(){}
		public enum Class_Ids{
			Class_Rid = 2385 ,
			BaseClass_Rid = 8336
		}
	}
	public class MB {
		private MB(){}
		public enum Class_Ids{
			Class_Rid = 8384 ,
			BaseClass_Rid = 2592
		}
	}
	public class FunctionalObjectWithMethods {
		private FunctionalObjectWithMethods(){}
		public enum Attribute_Ids{
			BaseClassReference_Rid = 8387 ,
			BaseClassReference_Aid = 8387 ,
			MethodList_Rid = 8388 ,
			MethodList_Aid = 8388
		}
		public enum Class_Ids{
			Class_Rid = 8385 ,
			BaseClass_Rid = 3002
		}
	}
	/// <summary>
	/// CB's base 8385 is FunctionalObjectWithMethods, whose BaseClassReference 8387 and MethodList
	/// 8388 attributes are declared on that base, not here.
	/// </summary>
	public class CB {
		private CB(){}
		public enum Class_Ids{
			Class_Rid = 8386 ,
			BaseClass_Rid = 8385
		}
	}
	/// <summary>
	/// TransformationOB 8399 and LookAheadOB 8440 both use base 2610 and each declare a single
	/// relation.
	/// </summary>
	public class TransformationOB {
		private TransformationOB(){}
		public enum Class_Ids{
			Class_Rid = 8399 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsTransformationEvent_Rid = 8405 ,
			itsTransformationEvent_Aid = 8405
		}
	}
	public class LookAheadOB {
		private LookAheadOB(){}
		public enum Class_Ids{
			Class_Rid = 8440 ,
			BaseClass_Rid = 2610
		}

		public enum Relation_Ids{
			itsLookAheadEvent_Rid = 8443 ,
			itsLookAheadEvent_Aid = 8443
		}
	}
	public class ProgramInfoForClient {
		private ProgramInfoForClient(){}
		public enum Attribute_Ids{
			Data_Rid = 8462 ,
			Data_Aid = 8462
		}
		public enum Class_Ids{
			Class_Rid = 8460 ,
			BaseClass_Rid = 2457
		}

		public enum Relation_Ids{
			itsPLCProgram_Rid = -1 ,
			itsPLCProgram_Aid = -1
		}
	}
	/// <summary>
	/// The two ends of a link carry different ids. This side's itsAlarmSubsystem is 2660, while
	/// AlarmSubsystem.itsAlarmSubscriptionRef is 2661, so a relation id cannot be reused to
	/// navigate back.
	/// </summary>
	public class AlarmSubscriptionRef {
		private AlarmSubscriptionRef(){}
		public enum Attribute_Ids{
			AlarmDomain_Rid = 2659 ,
			AlarmDomain_Aid = 2659 ,
			AlarmDomain2_Rid = 7731 ,
			AlarmDomain2_Aid = 7731 ,
			Reserved_Rid = 8181 ,
			Reserved_Aid = 8181 ,
			SendAlarmTexts_Rid = 8173 ,
			SendAlarmTexts_Aid = 8173
		}
		public enum Class_Ids{
			Class_Rid = 2662 ,
			BaseClass_Rid = 272
		}

		public enum Relation_Ids{
			itsAlarmSubsystem_Rid = 2660 ,
			itsAlarmSubsystem_Aid = 2660
		}
	}
	/// <summary>
	/// AlarmSubsystem, DAI and AlarmingJob all name base 220.
	/// </summary>
	public class AlarmSubsystem {
		private AlarmSubsystem(){}
		public enum Attribute_Ids{
			SmallDAICount_Rid = 2663 ,
			SmallDAICount_Aid = 2663 ,
			BigDAISize_Rid = 2664 ,
			BigDAISize_Aid = 2664 ,
			Reserved_Rid = 8182 ,
			Reserved_Aid = 8182
		}
		public enum Class_Ids{
			Class_Rid = 2669 ,
			BaseClass_Rid = 220
		}

		public enum Relation_Ids{
			itsASRoot_Rid = 2477 ,
			itsASRoot_Aid = 2477 ,
			itsDAI_Rid = 2665 ,
			itsDAI_Aid = 2665 ,
			itsUpdateRelevantDAI_Rid = 2667 ,
			itsUpdateRelevantDAI_Aid = 2667 ,
			itsAlarmSubscriptionRef_Rid = 2661 ,
			itsAlarmSubscriptionRef_Aid = 2661 ,
			/// <summary>
			/// The job relations 3645, 3644 and 4569 have no matching positive id on the job side.
			/// AckJob, EnDisJob and UpdateRequestToAllJob each give their itsAlarmSubsystem as -1.
			/// </summary>
			itsAckJob_Rid = 3645 ,
			itsAckJob_Aid = 3645 ,
			itsEnDisJob_Rid = 3644 ,
			itsEnDisJob_Aid = 3644 ,
			/// <summary>
			/// itsDisabledSTAI 4123 is adjacent to STAI.itsAlarmSubsystem 4122 but is a distinct
			/// value.
			/// </summary>
			itsDisabledSTAI_Rid = 4123 ,
			itsDisabledSTAI_Aid = 4123 ,
			itsUpdateRequestToAllJob_Rid = 4569 ,
			itsUpdateRequestToAllJob_Aid = 4569
		}
	}
	/// <summary>
	/// DAI's AlarmDomain is 2672. AlarmSubscriptionRef uses 2659 and STAI uses 3402 for the same
	/// name, so the name alone never selects an id.
	/// </summary>
	public class DAI {
		private DAI(){}
		public enum Attribute_Ids{
			CPUAlarmID_Rid = 2670 ,
			CPUAlarmID_Aid = 2670 ,
			AllStatesInfo_Rid = 2671 ,
			AllStatesInfo_Aid = 2671 ,
			AlarmDomain_Rid = 2672 ,
			AlarmDomain_Aid = 2672 ,
			Coming_Rid = 2673 ,
			Coming_Aid = 2673 ,
			Going_Rid = 2677 ,
			Going_Aid = 2677 ,
			MessageType_Rid = 4079 ,
			MessageType_Aid = 4079 ,
			HmiInfo_Rid = 7813 ,
			HmiInfo_Aid = 7813 ,
			SequenceCounter_Rid = 7917 ,
			SequenceCounter_Aid = 7917 ,
			/// <summary>
			/// AlarmTexts 2715 is declared last but is numerically near the start, after
			/// AllStatesInfo 2671.
			/// </summary>
			AlarmTexts_Rid = 2715 ,
			AlarmTexts_Aid = 2715
		}
		public enum Class_Ids{
			Class_Rid = 2681 ,
			BaseClass_Rid = 220
		}

		public enum Relation_Ids{
			itsAlarmSubsystem_Rid = 2666 ,
			itsAlarmSubsystem_Aid = 2666 ,
			itsUpdateRelevantView_Rid = 2668 ,
			itsUpdateRelevantView_Aid = 2668
		}
	}
	/// <summary>
	/// SDiagCont and STAI point at each other with 3094 and 3095. SDiagCont and MultipleSTAI use
	/// 7861 and 7855, so the two directions never share a value.
	/// </summary>
	public class SDiagCont {
		private SDiagCont(){}
		public enum Attribute_Ids{
			AlarmCategories_Rid = 3612 ,
			AlarmCategories_Aid = 3612 ,
			TextListIDs_Rid = 3613 ,
			TextListIDs_Aid = 3613 ,
			ManufSpecInfo_Rid = 3707 ,
			ManufSpecInfo_Aid = 3707 ,
			AlarmAliasTable_Rid = 4671 ,
			AlarmAliasTable_Aid = 4671
		}
		public enum Class_Ids{
			Class_Rid = 2686 ,
			BaseClass_Rid = 2480
		}

		public enum Relation_Ids{
			itsHWConfiguration_Rid = 2495 ,
			itsHWConfiguration_Aid = 2495 ,
			itsSTAI_Rid = 3094 ,
			itsSTAI_Aid = 3094 ,
			itsStationConfiguration_Rid = -1 ,
			itsStationConfiguration_Aid = -1 ,
			itsMultipleSTAI_Rid = 7861 ,
			itsMultipleSTAI_Aid = 7861
		}
	}
	public class STAI {
		private STAI(){}
		public enum Attribute_Ids{
			AlarmDomain_Rid = 3402 ,
			AlarmDomain_Aid = 3402 ,
			AlarmEnabled_Rid = 3403 ,
			AlarmEnabled_Aid = 3403 ,
			ALID_Rid = 3404 ,
			ALID_Aid = 3404 ,
			MessageType_Rid = 7770 ,
			MessageType_Aid = 7770 ,
			HmiInfo_Rid = 7771 ,
			HmiInfo_Aid = 7771 ,
			InitFbState_Rid = 7772 ,
			InitFbState_Aid = 7772
		}
		public enum Class_Ids{
			Class_Rid = 3096 ,
			BaseClass_Rid = 2457
		}

		public enum Relation_Ids{
			itsSDiagCont_Rid = 3095 ,
			itsSDiagCont_Aid = 3095 ,
			itsDB_Rid = 3110 ,
			itsDB_Aid = 3110 ,
			itsAlarmSubsystem_Rid = 4122 ,
			itsAlarmSubsystem_Aid = 4122
		}
	}
	/// <summary>
	/// AckJob, EnDisJob and UpdateRequestToAllJob name 3640 as their base, which is AlarmingJob's
	/// Class_Rid. AlarmingJob's attributes apply to them through that link, not through their own
	/// enums.
	/// </summary>
	public class AckJob {
		private AckJob(){}
		public enum Attribute_Ids{
			AcknowledgementList_Rid = 3647 ,
			AcknowledgementList_Aid = 3647
		}
		public enum Class_Ids{
			Class_Rid = 3636 ,
			BaseClass_Rid = 3640
		}

		public enum Relation_Ids{
			itsAlarmSubsystem_Rid = -1 ,
			itsAlarmSubsystem_Aid = -1
		}
	}
	/// <summary>
	/// Application, Host and User (3637–3639) are declared after AlarmJobState and JobTimestamp
	/// (3641, 3642), so sorted enumeration reverses those groups.
	/// </summary>
	public class AlarmingJob {
		private AlarmingJob(){}
		public enum Attribute_Ids{
			AlarmJobState_Rid = 3641 ,
			AlarmJobState_Aid = 3641 ,
			JobTimestamp_Rid = 3642 ,
			JobTimestamp_Aid = 3642 ,
			Application_Rid = 3637 ,
			Application_Aid = 3637 ,
			Host_Rid = 3638 ,
			Host_Aid = 3638 ,
			User_Rid = 3639 ,
			User_Aid = 3639
		}
		public enum Class_Ids{
			Class_Rid = 3640 ,
			BaseClass_Rid = 220
		}
	}
	public class EnDisJob {
		private EnDisJob(){}
		public enum Attribute_Ids{
			EnDisList_Rid = 4108 ,
			EnDisList_Aid = 4108
		}
		public enum Class_Ids{
			Class_Rid = 3643 ,
			BaseClass_Rid = 3640
		}

		public enum Relation_Ids{
			itsAlarmSubsystem_Rid = -1 ,
			itsAlarmSubsystem_Aid = -1
		}
	}
	public class UpdateRequestToAllJob {
		private UpdateRequestToAllJob(){}
		public enum Attribute_Ids{
			UpdateRequestList_Rid = 4568 ,
			UpdateRequestList_Aid = 4568
		}
		public enum Class_Ids{
			Class_Rid = 4567 ,
			BaseClass_Rid = 3640
		}

		public enum Relation_Ids{
			itsAlarmSubsystem_Rid = -1 ,
			itsAlarmSubsystem_Aid = -1
		}
	}
	public class MultipleSTAI {
		private MultipleSTAI(){}
		public enum Attribute_Ids{
			STAIs_Rid = 7859 ,
			STAIs_Aid = 7859 ,
			STAIsSyntaxID_Rid = 7904 ,
			STAIsSyntaxID_Aid = 7904
		}
		public enum Class_Ids{
			Class_Rid = 7854 ,
			BaseClass_Rid = 2457
		}

		public enum Relation_Ids{
			itsSDiagCont_Rid = 7855 ,
			itsSDiagCont_Aid = 7855 ,
			itsDB_Rid = 7856 ,
			itsDB_Aid = 7856
		}
	}
	/// <summary>
	/// From here to the end, each Class_Ids holds only Class_Rid. Code that reads BaseClass_Rid by
	/// name will not compile against these classes, and reflection finds a single member.
	/// </summary>
	public class AS_KnowhowProtection {
		private AS_KnowhowProtection(){}
		public enum Attribute_Ids{
			Mode_Rid = 3448 ,
			Mode_Aid = 3448 ,
			Password_Rid = 3449 ,
			Password_Aid = 3449
		}
		public enum Class_Ids{
			Class_Rid = 3447
		}
	}
	/// <summary>
	/// Password here is 3452, while AS_KnowhowProtection's Password is 3449. Each id must be taken
	/// through its own class.
	/// </summary>
	public class AS_Protection {
		private AS_Protection(){}
		public enum Attribute_Ids{
			Password_Rid = 3452 ,
			Password_Aid = 3452 ,
			FailsafePassword_Rid = 3453 ,
			FailsafePassword_Aid = 3453 ,
			Password2_Rid = 4681 ,
			Password2_Aid = 4681 ,
			Password3_Rid = 4682 ,
			Password3_Aid = 4682
		}
		public enum Class_Ids{
			Class_Rid = 3450
		}
	}
	/// <summary>
	/// The ids 3455–3465 run contiguously in declaration order. TimeZoneIdentifier 4062 and the two
	/// minute fields 4565 and 4566 sit well outside that block.
	/// </summary>
	public class AS_TimeTransformation {
		private AS_TimeTransformation(){}
		public enum Attribute_Ids{
			ActiveTimeBias_Rid = 3455 ,
			ActiveTimeBias_Aid = 3455 ,
			Bias_Rid = 3456 ,
			Bias_Aid = 3456 ,
			DaylightBias_Rid = 3457 ,
			DaylightBias_Aid = 3457 ,
			DaylightStartMonth_Rid = 3458 ,
			DaylightStartMonth_Aid = 3458 ,
			DaylightStartWeek_Rid = 3459 ,
			DaylightStartWeek_Aid = 3459 ,
			DaylightStartWeekday_Rid = 3460 ,
			DaylightStartWeekday_Aid = 3460 ,
			DaylightStartHour_Rid = 3461 ,
			DaylightStartHour_Aid = 3461 ,
			StandardStartMonth_Rid = 3462 ,
			StandardStartMonth_Aid = 3462 ,
			StandardStartWeek_Rid = 3463 ,
			StandardStartWeek_Aid = 3463 ,
			StandardStartWeekday_Rid = 3464 ,
			StandardStartWeekday_Aid = 3464 ,
			StandardStartHour_Rid = 3465 ,
			StandardStartHour_Aid = 3465 ,
			TimeZoneIdentifier_Rid = 4062 ,
			TimeZoneIdentifier_Aid = 4062 ,
			DaylightStartMinute_Rid = 4565 ,
			DaylightStartMinute_Aid = 4565 ,
			StandardStartMinute_Rid = 4566 ,
			StandardStartMinute_Aid = 4566
		}
		public enum Class_Ids{
			Class_Rid = 3454
		}
	}
	public class AS_CGS {
		private AS_CGS(){}
		public enum Attribute_Ids{
			AllStatesInfo_Rid = 3474 ,
			AllStatesInfo_Aid = 3474 ,
			Timestamp_Rid = 3475 ,
			Timestamp_Aid = 3475 ,
			AssociatedValues_Rid = 3476 ,
			AssociatedValues_Aid = 3476 ,
			AckTimestamp_Rid = 3646 ,
			AckTimestamp_Aid = 3646
		}
		public enum Class_Ids{
			Class_Rid = 3473
		}
	}
	public class AS_DIS {
		private AS_DIS(){}
		public enum Attribute_Ids{
			OwnState_Rid = 3482 ,
			OwnState_Aid = 3482 ,
			MaintenanceState_Rid = 3483 ,
			MaintenanceState_Aid = 3483 ,
			IOState_Rid = 3484 ,
			IOState_Aid = 3484 ,
			ComponentStateDetail_Rid = 3485 ,
			ComponentStateDetail_Aid = 3485 ,
			OperatingState_Rid = 3486 ,
			OperatingState_Aid = 3486 ,
			ComponentDiagnostics_Rid = 3487 ,
			ComponentDiagnostics_Aid = 3487
		}
		public enum Class_Ids{
			Class_Rid = 3481
		}
	}
	public class AS_Binding {
		private AS_Binding(){}
		public enum Attribute_Ids{
			Mode_Rid = 3489 ,
			Mode_Aid = 3489 ,
			BindingID_Rid = 3490 ,
			BindingID_Aid = 3490 ,
			Properties_Rid = 3491 ,
			Properties_Aid = 3491
		}
		public enum Class_Ids{
			Class_Rid = 3488
		}
	}
	/// <summary>
	/// Lookups by name through Enum.Parse must match each member's spelling exactly as declared.
	/// Renaming a member changes its parsed and printed name but not its value.
	/// </summary>
	public class AS_IOmapping {
		private AS_IOmapping(){}
		public enum Attribute_Ids{
			Ibase_Rid = 3496 ,
			Ibase_Aid = 3496 ,
			Ilength_Rid = 3497 ,
			Ilength_Aid = 3497 ,
			Qbase_Rid = 3498 ,
			Qbase_Aid = 3498 ,
			Qlength_Rid = 3499 ,
			Qlength_Aid = 3499 ,
			Iconsisteny_Rid = 4290 ,
			Iconsisteny_Aid = 4290 ,
			Qconsistency_Rid = 4291 ,
			Qconsistency_Aid = 4291
		}
		public enum Class_Ids{
			Class_Rid = 3495
		}
	}
	/// <summary>
	/// RunStopLed 3700 is declared first but is the highest of the four. The others are 3696–3698,
	/// and Class_Rid 3705 sits next to AS_InterfaceLeds 3706.
	/// </summary>
	public class AS_CPULeds {
		private AS_CPULeds(){}
		public enum Attribute_Ids{
			RunStopLed_Rid = 3700 ,
			RunStopLed_Aid = 3700 ,
			ErrorLed_Rid = 3696 ,
			ErrorLed_Aid = 3696 ,
			MaintLed_Rid = 3697 ,
			MaintLed_Aid = 3697 ,
			RedundLed_Rid = 3698 ,
			RedundLed_Aid = 3698
		}
		public enum Class_Ids{
			Class_Rid = 3705
		}
	}
	public class AS_InterfaceLeds {
		private AS_InterfaceLeds(){}
		public enum Attribute_Ids{
			LinkLed_Rid = 3704 ,
			LinkLed_Aid = 3704 ,
			ActivityLed_Rid = 3703 ,
			ActivityLed_Aid = 3703
		}
		public enum Class_Ids{
			Class_Rid = 3706
		}
	}
	public class AS_GeoAddress {
		private AS_GeoAddress(){}
		public enum Attribute_Ids{
			IOsystem_Rid = 4056 ,
			IOsystem_Aid = 4056 ,
			IODevice_Rid = 4057 ,
			IODevice_Aid = 4057 ,
			Rack_Rid = 4058 ,
			Rack_Aid = 4058 ,
			Slot_Rid = 4059 ,
			Slot_Aid = 4059 ,
			API_Rid = 4060 ,
			API_Aid = 4060 ,
			Subslot_Rid = 4061 ,
			Subslot_Aid = 4061
		}
		public enum Class_Ids{
			Class_Rid = 4055
		}
	}
	/// <summary>
	/// Minute 4210 falls numerically between Month 4209 and Day 4211. Sorted enumeration therefore
	/// returns Year, Month, Minute, Day, Hour.
	/// </summary>
	public class AS_Starttime {
		private AS_Starttime(){}
		public enum Attribute_Ids{
			Year_Rid = 4208 ,
			Year_Aid = 4208 ,
			Month_Rid = 4209 ,
			Month_Aid = 4209 ,
			Day_Rid = 4211 ,
			Day_Aid = 4211 ,
			Hour_Rid = 4212 ,
			Hour_Aid = 4212 ,
			Minute_Rid = 4210 ,
			Minute_Aid = 4210
		}
		public enum Class_Ids{
			Class_Rid = 4213
		}
	}
	public class AS_CommAddrTV {
		private AS_CommAddrTV(){}
		public enum Attribute_Ids{
			AddressType_Rid = 4198 ,
			AddressType_Aid = 4198 ,
			Address_Rid = 4200 ,
			Address_Aid = 4200
		}
		public enum Class_Ids{
			Class_Rid = 4197
		}
	}
	/// <summary>
	/// CPUAlarmID is 7727 here but 2670 in DAI. This again shows that attribute ids are scoped to
	/// the declaring class.
	/// </summary>
	public class AS_UpdateRequestElem {
		private AS_UpdateRequestElem(){}
		public enum Attribute_Ids{
			CPUAlarmID_Rid = 7727 ,
			CPUAlarmID_Aid = 7727 ,
			UpdateReason_Rid = 7728 ,
			UpdateReason_Aid = 7728
		}
		public enum Class_Ids{
			Class_Rid = 7726
		}
	}
}
