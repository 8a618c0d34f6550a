using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class Folder</summary>
  public class Folder
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private Folder () {}

    /// <summary>Container for the Attribute ids of OMS+ class Folder</summary>
    public enum Attribute_Ids 
    {
      ContentSize_Rid = 2484,			// runtime (OMS) id
      ContentSize_Aid = 2484,			// backup / persistence id

      ContentCount_Rid = 2485,			// runtime (OMS) id
      ContentCount_Aid = 2485,			// backup / persistence id

      FolderType_Rid = 2486,			// runtime (OMS) id
      FolderType_Aid = 2486,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class Folder</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is 220 directly, not Container (2480) as Folders uses.
      /// </summary>
      Class_Rid = 2491,			// runtime (int) id
      BaseClass_Rid = 220,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class Folder</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// Pairs across classes are one number apart: 2440 with AdditionalDocument.itsFolder 2439,
      /// 2456 with ASObjectSimple.itsFolder 2455, and 2487 with Folders.itsFolder 2488.
      /// </summary>
      itsAdditionalDocument_Rid = 2440,			// relation runtime id / index into role table; -1 = not present
      itsAdditionalDocument_Aid = 2440,			// relation backup / persistence id 

      itsFolders_Rid = 2487,			// relation runtime id / index into role table; -1 = not present
      itsFolders_Aid = 2487,			// relation backup / persistence id 

      itsASObjectSimple_Rid = 2456,			// relation runtime id / index into role table; -1 = not present
      itsASObjectSimple_Aid = 2456,			// relation backup / persistence id 

      /// <summary>
      /// Both directions of the sub/super folder link are numbered (2489 and 2490), unlike the -1
      /// back ends elsewhere.
      /// </summary>
      itsSubFolder_Rid = 2489,			// relation runtime id / index into role table; -1 = not present
      itsSubFolder_Aid = 2489,			// relation backup / persistence id 

      itsSuperFolder_Rid = 2490,			// relation runtime id / index into role table; -1 = not present
      itsSuperFolder_Aid = 2490,			// relation backup / persistence id 
    };
  }
}
