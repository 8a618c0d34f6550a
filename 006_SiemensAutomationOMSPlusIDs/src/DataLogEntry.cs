using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class DataLogEntry</summary>
  public class DataLogEntry
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private DataLogEntry () {}

    /// <summary>Container for the Attribute ids of OMS+ class DataLogEntry</summary>
    public enum Attribute_Ids 
    {
      HeaderName_Rid = 4182,			// runtime (OMS) id
      HeaderName_Aid = 4182,			// backup / persistence id

      Tag_Rid = 4183,			// runtime (OMS) id
      Tag_Aid = 4183,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class DataLogEntry</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is 220 directly.
      /// </summary>
      Class_Rid = 4177,			// runtime (int) id
      BaseClass_Rid = 220,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class DataLogEntry</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// The back-reference to the data log is -1; only DataLog.itsDataLogEntry (4178) is numbered.
      /// </summary>
      itsDataLog_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsDataLog_Aid = -1,			// relation backup / persistence id 
    };
  }
}
