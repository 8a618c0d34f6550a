using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class BackupItem</summary>
  public class BackupItem
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private BackupItem () {}

    /// <summary>Container for the Attribute ids of OMS+ class BackupItem</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// FileSize is 8334, one below the container-to-item relation 8335.
      /// </summary>
      FileSize_Rid = 8334,			// runtime (OMS) id
      FileSize_Aid = 8334,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class BackupItem</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457), the same base as BackupContainer.
      /// </summary>
      Class_Rid = 8291,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class BackupItem</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// This back-reference to the container has no id of its own (-1). Only the forward end,
      /// BackupContainer.itsBackupItem = 8335, is numbered.
      /// </summary>
      itsBackupContainer_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsBackupContainer_Aid = -1,			// relation backup / persistence id 
    };
  }
}
