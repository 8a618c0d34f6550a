using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class Log</summary>
  public class Log
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private Log () {}

    /// <summary>Container for the Attribute ids of OMS+ class Log</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// EntryCount here (2497) is separate from DataLog.EntryCount (4172).
      /// </summary>
      EntryCount_Rid = 2497,			// runtime (OMS) id
      EntryCount_Aid = 2497,			// backup / persistence id

      MaxEntries_Rid = 2498,			// runtime (OMS) id
      MaxEntries_Aid = 2498,			// backup / persistence id

      LogType_Rid = 2499,			// runtime (OMS) id
      LogType_Aid = 2499,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class Log</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// ASLog names this id (2502) as its base, so it inherits these attributes.
      /// </summary>
      Class_Rid = 2502,			// runtime (int) id
      BaseClass_Rid = 220,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class Log</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// This relation (2500) pairs with Logs.itsLog (2501).
      /// </summary>
      itsLogs_Rid = 2500,			// relation runtime id / index into role table; -1 = not present
      itsLogs_Aid = 2500,			// relation backup / persistence id 
    };
  }
}
