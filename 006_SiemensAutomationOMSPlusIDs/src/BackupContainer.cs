using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class BackupContainer</summary>
  public class BackupContainer
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private BackupContainer () {}

    /// <summary>Container for the Attribute ids of OMS+ class BackupContainer</summary>
    public enum Attribute_Ids 
    {
      CommandREQ_Rid = 8292,			// runtime (OMS) id
      CommandREQ_Aid = 8292,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class BackupContainer</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 2457 is ASObjectSimple.Class_Rid.
      /// </summary>
      Class_Rid = 8250,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class BackupContainer</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// This relation is -1 (not present) for BackupContainer, as it is for Restore and
      /// LicenseManager.
      /// </summary>
      itsModuleLean_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsModuleLean_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// This relation runs from the container to its items and has id 8335. The opposite end,
      /// BackupItem.itsBackupContainer, is -1.
      /// </summary>
      itsBackupItem_Rid = 8335,			// relation runtime id / index into role table; -1 = not present
      itsBackupItem_Aid = 8335,			// relation backup / persistence id 
    };
  }
}
