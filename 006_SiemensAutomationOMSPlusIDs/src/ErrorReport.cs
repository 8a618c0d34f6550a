using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class ErrorReport</summary>
  public class ErrorReport
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private ErrorReport () {}

    /// <summary>Container for the Class ids of OMS+ class ErrorReport</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// ErrorReportBLOB names this id (3749) as its BaseClass_Rid.
      /// </summary>
      Class_Rid = 3749,			// runtime (int) id
      BaseClass_Rid = 220,		// runtime (int) id
    };
  }
}
