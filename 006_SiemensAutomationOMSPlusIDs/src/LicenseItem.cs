using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class LicenseItem</summary>
  public class LicenseItem
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private LicenseItem () {}

    /// <summary>Container for the Class ids of OMS+ class LicenseItem</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 8480 is LicenseItemAbstr. This class adds no ids of its own.
      /// </summary>
      Class_Rid = 8482,			// runtime (int) id
      BaseClass_Rid = 8480,		// runtime (int) id
    };
  }
}
