using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class StandardFile</summary>
  public class StandardFile
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private StandardFile () {}

    /// <summary>Container for the Attribute ids of OMS+ class StandardFile</summary>
    public enum Attribute_Ids 
    {
      Path_Rid = 4180,			// runtime (OMS) id
      Path_Aid = 4180,			// backup / persistence id

      /// <summary>
      /// Size is 4181, separate from FilesystemNode.Size (8454).
      /// </summary>
      Size_Rid = 4181,			// runtime (OMS) id
      Size_Aid = 4181,			// backup / persistence id

      FileAttributes_Rid = 4184,			// runtime (OMS) id
      FileAttributes_Aid = 4184,			// backup / persistence id

      Position_Rid = 4185,			// runtime (OMS) id
      Position_Aid = 4185,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class StandardFile</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// DataLog names this id (4170) as its base, so it inherits Path, Size, FileAttributes and
      /// Position.
      /// </summary>
      Class_Rid = 4170,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };
  }
}
