using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class LicenseStorageAbstr</summary>
  public class LicenseStorageAbstr
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private LicenseStorageAbstr () {}

    /// <summary>Container for the Attribute ids of OMS+ class LicenseStorageAbstr</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// Content is 8491 and WriteProtected is 8493, so 8492 is unused in this class.
      /// </summary>
      Content_Rid = 8491,			// runtime (OMS) id
      Content_Aid = 8491,			// backup / persistence id

      WriteProtected_Rid = 8493,			// runtime (OMS) id
      WriteProtected_Aid = 8493,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class LicenseStorageAbstr</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// LicenseStorageExternal names this id (8478) as its BaseClass_Rid.
      /// </summary>
      Class_Rid = 8478,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class LicenseStorageAbstr</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// The back-reference to the manager is -1; only LicenseManager.itsLicenseStorageAbstr (8483)
      /// is numbered.
      /// </summary>
      itsLicenseManager_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsLicenseManager_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// This relation (8484) runs to the license items; LicenseItemAbstr.itsLicenseStorageAbstr is
      /// -1.
      /// </summary>
      itsLicenseItemAbstr_Rid = 8484,			// relation runtime id / index into role table; -1 = not present
      itsLicenseItemAbstr_Aid = 8484,			// relation backup / persistence id 
    };
  }
}
