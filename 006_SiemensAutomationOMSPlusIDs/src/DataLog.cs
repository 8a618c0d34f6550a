using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class DataLog</summary>
  public class DataLog
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private DataLog () {}

    /// <summary>Container for the Attribute ids of OMS+ class DataLog</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The ids are listed as 4174, 4172, 4175, 4176, 4581, not in numeric order. Only the values
      /// are fixed.
      /// </summary>
      MaxRecords_Rid = 4174,			// runtime (OMS) id
      MaxRecords_Aid = 4174,			// backup / persistence id

      EntryCount_Rid = 4172,			// runtime (OMS) id
      EntryCount_Aid = 4172,			// backup / persistence id

      RecordFormat_Rid = 4175,			// runtime (OMS) id
      RecordFormat_Aid = 4175,			// backup / persistence id

      TimestampFormat_Rid = 4176,			// runtime (OMS) id
      TimestampFormat_Aid = 4176,			// backup / persistence id

      HeaderLength_Rid = 4581,			// runtime (OMS) id
      HeaderLength_Aid = 4581,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class DataLog</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 4170 is StandardFile.
      /// </summary>
      Class_Rid = 4171,			// runtime (int) id
      BaseClass_Rid = 4170,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class DataLog</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// The link back to Logs is -1; only Logs.itsDataLog (4179) is numbered.
      /// </summary>
      itsLogs_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsLogs_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// This relation (4178) runs to the entries; DataLogEntry.itsDataLog is -1.
      /// </summary>
      itsDataLogEntry_Rid = 4178,			// relation runtime id / index into role table; -1 = not present
      itsDataLogEntry_Aid = 4178,			// relation backup / persistence id 
    };
  }
}
