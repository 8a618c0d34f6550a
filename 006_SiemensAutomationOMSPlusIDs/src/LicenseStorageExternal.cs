using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class LicenseStorageExternal</summary>
  public class LicenseStorageExternal
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private LicenseStorageExternal () {}

    /// <summary>Container for the Class ids of OMS+ class LicenseStorageExternal</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 8478 is LicenseStorageAbstr, so this class inherits Content and
      /// WriteProtected.
      /// </summary>
      Class_Rid = 8481,			// runtime (int) id
      BaseClass_Rid = 8478,		// runtime (int) id
    };
  }
}
