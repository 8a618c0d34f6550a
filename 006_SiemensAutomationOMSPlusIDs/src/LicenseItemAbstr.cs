using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class LicenseItemAbstr</summary>
  public class LicenseItemAbstr
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private LicenseItemAbstr () {}

    /// <summary>Container for the Attribute ids of OMS+ class LicenseItemAbstr</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The ids are listed as 8489, 8490, 8488, 8487, not in numeric order. Only the values are
      /// fixed.
      /// </summary>
      LicenseInfo_Rid = 8489,			// runtime (OMS) id
      LicenseInfo_Aid = 8489,			// backup / persistence id

      StatusLogical_Rid = 8490,			// runtime (OMS) id
      StatusLogical_Aid = 8490,			// backup / persistence id

      StatusPhysical_Rid = 8488,			// runtime (OMS) id
      StatusPhysical_Aid = 8488,			// backup / persistence id

      Data_Rid = 8487,			// runtime (OMS) id
      Data_Aid = 8487,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class LicenseItemAbstr</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// LicenseItem names this id (8480) as its BaseClass_Rid.
      /// </summary>
      Class_Rid = 8480,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class LicenseItemAbstr</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsLicenseStorageAbstr is -1; LicenseStorageAbstr.itsLicenseItemAbstr (8484) carries the
      /// link.
      /// </summary>
      itsLicenseStorageAbstr_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsLicenseStorageAbstr_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// Only the child direction of the self-relation has an id (8485); itsLicenseParent is -1.
      /// </summary>
      itsLicenseChild_Rid = 8485,			// relation runtime id / index into role table; -1 = not present
      itsLicenseChild_Aid = 8485,			// relation backup / persistence id 

      itsLicenseParent_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsLicenseParent_Aid = -1,			// relation backup / persistence id 
    };
  }
}
