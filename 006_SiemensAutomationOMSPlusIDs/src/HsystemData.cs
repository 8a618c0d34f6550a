using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class HsystemData</summary>
  public class HsystemData
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private HsystemData () {}

    /// <summary>Container for the Attribute ids of OMS+ class HsystemData</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The static and dynamic sync-up counters come as Current/Total pairs: 8409/8410 and
      /// 8411/8412.
      /// </summary>
      SyncupStaticDataCurrent_Rid = 8409,			// runtime (OMS) id
      SyncupStaticDataCurrent_Aid = 8409,			// backup / persistence id

      SyncupStaticDataTotal_Rid = 8410,			// runtime (OMS) id
      SyncupStaticDataTotal_Aid = 8410,			// backup / persistence id

      SyncupDynamicDataCurrent_Rid = 8411,			// runtime (OMS) id
      SyncupDynamicDataCurrent_Aid = 8411,			// backup / persistence id

      SyncupDynamicDataTotal_Rid = 8412,			// runtime (OMS) id
      SyncupDynamicDataTotal_Aid = 8412,			// backup / persistence id

      SyncupStaticDataCurrName_Rid = 8413,			// runtime (OMS) id
      SyncupStaticDataCurrName_Aid = 8413,			// backup / persistence id

      SyncUpPhase_Rid = 8414,			// runtime (OMS) id
      SyncUpPhase_Aid = 8414,			// backup / persistence id

      /// <summary>
      /// CatchupHypotheticalCycleTimeLatest is 8416 but is listed before CatchupTolerableCycleTime
      /// (8415). The numbers are fixed; the order of the lines is not.
      /// </summary>
      CatchupHypotheticalCycleTimeLatest_Rid = 8416,			// runtime (OMS) id
      CatchupHypotheticalCycleTimeLatest_Aid = 8416,			// backup / persistence id

      CatchupTolerableCycleTime_Rid = 8415,			// runtime (OMS) id
      CatchupTolerableCycleTime_Aid = 8415,			// backup / persistence id

      /// <summary>
      /// PrimaryRedID is 8417 and PairingState is 8419, so 8418 is unused in this class.
      /// </summary>
      PrimaryRedID_Rid = 8417,			// runtime (OMS) id
      PrimaryRedID_Aid = 8417,			// backup / persistence id

      PairingState_Rid = 8419,			// runtime (OMS) id
      PairingState_Aid = 8419,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class HsystemData</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 8407,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class HsystemData</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsCentralIOsystem is -1 (not present) for this class.
      /// </summary>
      itsCentralIOsystem_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsCentralIOsystem_Aid = -1,			// relation backup / persistence id 
    };
  }
}
