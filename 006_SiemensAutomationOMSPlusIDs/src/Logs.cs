using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class Logs</summary>
  public class Logs
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private Logs () {}

    /// <summary>Container for the Class ids of OMS+ class Logs</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 2503,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class Logs</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsLog (2501) pairs with Log.itsLogs (2500), and itsASRoot (2467) pairs with
      /// ASRoot.itsLogs (2466).
      /// </summary>
      itsLog_Rid = 2501,			// relation runtime id / index into role table; -1 = not present
      itsLog_Aid = 2501,			// relation backup / persistence id 

      itsASRoot_Rid = 2467,			// relation runtime id / index into role table; -1 = not present
      itsASRoot_Aid = 2467,			// relation backup / persistence id 

      /// <summary>
      /// itsDataLog (4179) is the only numbered end of this link; DataLog.itsLogs is -1.
      /// </summary>
      itsDataLog_Rid = 4179,			// relation runtime id / index into role table; -1 = not present
      itsDataLog_Aid = 4179,			// relation backup / persistence id 

      itsMeasurementContainer_Rid = 8180,			// relation runtime id / index into role table; -1 = not present
      itsMeasurementContainer_Aid = 8180,			// relation backup / persistence id 
    };
  }
}
