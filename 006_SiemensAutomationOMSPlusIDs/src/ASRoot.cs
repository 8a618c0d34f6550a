using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class ASRoot</summary>
  public class ASRoot
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private ASRoot () {}

    /// <summary>Container for the Attribute ids of OMS+ class ASRoot</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The version ids 2459 to 2463 are contiguous, but PAOM_ID (3900), OriginatorInfo (4562),
      /// ESversionSafety (8022) and ESsyncStateActual (8401) are not. Each number is fixed on its
      /// own.
      /// </summary>
      ESversion_Rid = 2459,			// runtime (OMS) id
      ESversion_Aid = 2459,			// backup / persistence id

      AOMDevelopmentVersion_Rid = 2460,			// runtime (OMS) id
      AOMDevelopmentVersion_Aid = 2460,			// backup / persistence id

      AOMVersion_Rid = 2461,			// runtime (OMS) id
      AOMVersion_Aid = 2461,			// backup / persistence id

      PAOMVersion_Rid = 2462,			// runtime (OMS) id
      PAOMVersion_Aid = 2462,			// backup / persistence id

      PAOMDevelopmentVersion_Rid = 2463,			// runtime (OMS) id
      PAOMDevelopmentVersion_Aid = 2463,			// backup / persistence id

      PAOM_ID_Rid = 3900,			// runtime (OMS) id
      PAOM_ID_Aid = 3900,			// backup / persistence id

      OriginatorInfo_Rid = 4562,			// runtime (OMS) id
      OriginatorInfo_Aid = 4562,			// backup / persistence id

      ESversionSafety_Rid = 8022,			// runtime (OMS) id
      ESversionSafety_Aid = 8022,			// backup / persistence id

      ESsyncStateActual_Rid = 8401,			// runtime (OMS) id
      ESsyncStateActual_Aid = 8401,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class ASRoot</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480), even though this is the root that the other containers
      /// hang from.
      /// </summary>
      Class_Rid = 2478,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class ASRoot</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// Most of these relations pair with an id one above on the other class: itsPLCProgram 2464
      /// with PLCProgram.itsASRoot 2465, itsLogs 2466 with Logs.itsASRoot 2467, itsFolders 2468
      /// with Folders.itsASRoot 2469, and itsHWConfiguration 2470 with HWConfiguration.itsASRoot
      /// 2471.
      /// </summary>
      itsPLCProgram_Rid = 2464,			// relation runtime id / index into role table; -1 = not present
      itsPLCProgram_Aid = 2464,			// relation backup / persistence id 

      itsLogs_Rid = 2466,			// relation runtime id / index into role table; -1 = not present
      itsLogs_Aid = 2466,			// relation backup / persistence id 

      itsFolders_Rid = 2468,			// relation runtime id / index into role table; -1 = not present
      itsFolders_Aid = 2468,			// relation backup / persistence id 

      itsHWConfiguration_Rid = 2470,			// relation runtime id / index into role table; -1 = not present
      itsHWConfiguration_Aid = 2470,			// relation backup / persistence id 

      itsTisJobCont_Rid = 2472,			// relation runtime id / index into role table; -1 = not present
      itsTisJobCont_Aid = 2472,			// relation backup / persistence id 

      /// <summary>
      /// itsUMACfile is 2004, which pairs with UMACfile.itsASRoot 2003, one below rather than one
      /// above.
      /// </summary>
      itsUMACfile_Rid = 2004,			// relation runtime id / index into role table; -1 = not present
      itsUMACfile_Aid = 2004,			// relation backup / persistence id 

      itsTisSubsystem_Rid = 2474,			// relation runtime id / index into role table; -1 = not present
      itsTisSubsystem_Aid = 2474,			// relation backup / persistence id 

      itsAlarmSubsystem_Rid = 2476,			// relation runtime id / index into role table; -1 = not present
      itsAlarmSubsystem_Aid = 2476,			// relation backup / persistence id 

      itsCommCont_Rid = 2922,			// relation runtime id / index into role table; -1 = not present
      itsCommCont_Aid = 2922,			// relation backup / persistence id 

      itsNonPersistentConnections_Rid = 4552,			// relation runtime id / index into role table; -1 = not present
      itsNonPersistentConnections_Aid = 4552,			// relation backup / persistence id 

      /// <summary>
      /// itsUnitTable (4603) has no numbered counterpart; UnitTable.itsASRoot is -1.
      /// </summary>
      itsUnitTable_Rid = 4603,			// relation runtime id / index into role table; -1 = not present
      itsUnitTable_Aid = 4603,			// relation backup / persistence id 

      itsFWpackages_Rid = 4606,			// relation runtime id / index into role table; -1 = not present
      itsFWpackages_Aid = 4606,			// relation backup / persistence id 

      itsRoutingTables_Rid = 4624,			// relation runtime id / index into role table; -1 = not present
      itsRoutingTables_Aid = 4624,			// relation backup / persistence id 

      itsTextContainer_Rid = 4675,			// relation runtime id / index into role table; -1 = not present
      itsTextContainer_Aid = 4675,			// relation backup / persistence id 

      itsASInternalConnections_Rid = 7671,			// relation runtime id / index into role table; -1 = not present
      itsASInternalConnections_Aid = 7671,			// relation backup / persistence id 

      itsStationConfiguration_Rid = 7675,			// relation runtime id / index into role table; -1 = not present
      itsStationConfiguration_Aid = 7675,			// relation backup / persistence id 

      itsPkiContainer_Rid = 8175,			// relation runtime id / index into role table; -1 = not present
      itsPkiContainer_Aid = 8175,			// relation backup / persistence id 

      itsReleaseMngmt_Rid = 8358,			// relation runtime id / index into role table; -1 = not present
      itsReleaseMngmt_Aid = 8358,			// relation backup / persistence id 

      itsAdaptationRoot_Rid = 8361,			// relation runtime id / index into role table; -1 = not present
      itsAdaptationRoot_Aid = 8361,			// relation backup / persistence id 

      /// <summary>
      /// itsAddOnConfiguration (8434) is the only numbered end of this link;
      /// WebserverAddOn.itsAddOnConfiguration is -1.
      /// </summary>
      itsAddOnConfiguration_Rid = 8434,			// relation runtime id / index into role table; -1 = not present
      itsAddOnConfiguration_Aid = 8434,			// relation backup / persistence id 
    };
  }
}
