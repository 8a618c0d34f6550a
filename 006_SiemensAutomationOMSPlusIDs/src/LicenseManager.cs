using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class LicenseManager</summary>
  public class LicenseManager
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private LicenseManager () {}

    /// <summary>Container for the Class ids of OMS+ class LicenseManager</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is 2394, shared with the CPU-attached classes.
      /// </summary>
      Class_Rid = 8468,			// runtime (int) id
      BaseClass_Rid = 2394,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class LicenseManager</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsModuleLean is -1 (not present) for this class.
      /// </summary>
      itsModuleLean_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsModuleLean_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// This relation (8483) runs to the license storage; LicenseStorageAbstr.itsLicenseManager is
      /// -1.
      /// </summary>
      itsLicenseStorageAbstr_Rid = 8483,			// relation runtime id / index into role table; -1 = not present
      itsLicenseStorageAbstr_Aid = 8483,			// relation backup / persistence id 
    };
  }
}
