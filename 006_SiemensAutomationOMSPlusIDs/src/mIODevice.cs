using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class mIODevice</summary>
  public class mIODevice
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private mIODevice () {}

    /// <summary>Container for the Class ids of OMS+ class mIODevice</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class id 2295 does not belong to any class shown here. This class declares no
      /// attributes or relations of its own.
      /// </summary>
      Class_Rid = 8433,			// runtime (int) id
      BaseClass_Rid = 2295,		// runtime (int) id
    };
  }
}
