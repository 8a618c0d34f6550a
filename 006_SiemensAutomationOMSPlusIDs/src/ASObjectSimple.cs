using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class ASObjectSimple</summary>
  public class ASObjectSimple
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private ASObjectSimple () {}

    /// <summary>Container for the Attribute ids of OMS+ class ASObjectSimple</summary>
    public enum Attribute_Ids 
    {
      LastModified_Rid = 2453,			// runtime (OMS) id
      LastModified_Aid = 2453,			// backup / persistence id

      LoadMemorySize_Rid = 2454,			// runtime (OMS) id
      LoadMemorySize_Aid = 2454,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class ASObjectSimple</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// Many classes here name 2457 as their base, directly or through Container (2480), so
      /// changing it breaks a large part of the class tree.
      /// </summary>
      Class_Rid = 2457,			// runtime (int) id
      BaseClass_Rid = 220,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class ASObjectSimple</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// This relation (2455) pairs with Folder.itsASObjectSimple (2456).
      /// </summary>
      itsFolder_Rid = 2455,			// relation runtime id / index into role table; -1 = not present
      itsFolder_Aid = 2455,			// relation backup / persistence id 
    };
  }
}
