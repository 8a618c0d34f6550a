using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class LicenseResponse</summary>
  public class LicenseResponse
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private LicenseResponse () {}

    /// <summary>Container for the Attribute ids of OMS+ class LicenseResponse</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// Data is 8495, separate from LicenseItemAbstr.Data (8487) and IOInfoForCPU.Data (8341).
      /// </summary>
      Data_Rid = 8495,			// runtime (OMS) id
      Data_Aid = 8495,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class LicenseResponse</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class id 220 is also the base of ASObjectSimple, Folder, Log, ErrorReport and
      /// DataLogEntry.
      /// </summary>
      Class_Rid = 8494,			// runtime (int) id
      BaseClass_Rid = 220,		// runtime (int) id
    };
  }
}
