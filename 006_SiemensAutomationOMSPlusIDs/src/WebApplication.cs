using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class WebApplication</summary>
  public class WebApplication
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private WebApplication () {}

    /// <summary>Container for the Class ids of OMS+ class WebApplication</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 8444 is ApplicationAbstr. This class adds no ids of its own.
      /// </summary>
      Class_Rid = 8450,			// runtime (int) id
      BaseClass_Rid = 8444,		// runtime (int) id
    };
  }
}
