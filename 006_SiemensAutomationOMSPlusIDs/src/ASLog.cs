using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class ASLog</summary>
  public class ASLog
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private ASLog () {}

    /// <summary>Container for the Attribute ids of OMS+ class ASLog</summary>
    public enum Attribute_Ids 
    {
      Remanence_Rid = 2446,			// runtime (OMS) id
      Remanence_Aid = 2446,			// backup / persistence id

      LogEntry_Rid = 2447,			// runtime (OMS) id
      LogEntry_Aid = 2447,			// backup / persistence id

      /// <summary>
      /// HeadPositionIndicator (3693) and LogEntry2 (8062) were numbered apart from 2446 and 2447.
      /// LogEntry2 is its own attribute, not a renamed LogEntry.
      /// </summary>
      HeadPositionIndicator_Rid = 3693,			// runtime (OMS) id
      HeadPositionIndicator_Aid = 3693,			// backup / persistence id

      LogEntry2_Rid = 8062,			// runtime (OMS) id
      LogEntry2_Aid = 8062,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class ASLog</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 2502 is Log, so this class also carries EntryCount, MaxEntries and LogType.
      /// </summary>
      Class_Rid = 2448,			// runtime (int) id
      BaseClass_Rid = 2502,		// runtime (int) id
    };
  }
}
