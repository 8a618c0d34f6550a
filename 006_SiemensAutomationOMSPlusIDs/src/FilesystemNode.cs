using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class FilesystemNode</summary>
  public class FilesystemNode
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private FilesystemNode () {}

    /// <summary>Container for the Attribute ids of OMS+ class FilesystemNode</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The ids are listed as 8453, 8454, 8452, not in numeric order. Only the values are fixed.
      /// </summary>
      Hash_Rid = 8453,			// runtime (OMS) id
      Hash_Aid = 8453,			// backup / persistence id

      Size_Rid = 8454,			// runtime (OMS) id
      Size_Aid = 8454,			// backup / persistence id

      Content_Rid = 8452,			// runtime (OMS) id
      Content_Aid = 8452,			// backup / persistence id

      IsPublic_Rid = 8463,			// runtime (OMS) id
      IsPublic_Aid = 8463,			// backup / persistence id

      NodeName_Rid = 8467,			// runtime (OMS) id
      NodeName_Aid = 8467,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class FilesystemNode</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// FilesystemWebNode names this id (8447) as its BaseClass_Rid.
      /// </summary>
      Class_Rid = 8447,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class FilesystemNode</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// This self-relation (8455) is the counterpart of ApplicationAbstr.itsFilesystemNode (8456).
      /// </summary>
      itsFilesystemNode_Rid = 8455,			// relation runtime id / index into role table; -1 = not present
      itsFilesystemNode_Aid = 8455,			// relation backup / persistence id 

      /// <summary>
      /// itsFolder and itsWebApplication are -1 (not present) for this class.
      /// </summary>
      itsFolder_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsFolder_Aid = -1,			// relation backup / persistence id 

      itsWebApplication_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsWebApplication_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// The three ApplicationAbstr relations are distinguished only by the suffixes _1 and _2.
      /// They pair with itsFilesystemMainNode (8464), itsFilesystemErrAuthNode (8474) and
      /// itsFilesystemErrFileNotFoundNode (8476), each one number away.
      /// </summary>
      itsApplicationAbstr_Rid = 8465,			// relation runtime id / index into role table; -1 = not present
      itsApplicationAbstr_Aid = 8465,			// relation backup / persistence id 

      itsApplicationAbstr_1_Rid = 8473,			// relation runtime id / index into role table; -1 = not present
      itsApplicationAbstr_1_Aid = 8473,			// relation backup / persistence id 

      itsApplicationAbstr_2_Rid = 8475,			// relation runtime id / index into role table; -1 = not present
      itsApplicationAbstr_2_Aid = 8475,			// relation backup / persistence id 
    };
  }
}
