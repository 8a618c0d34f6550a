using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class ApplicationAbstr</summary>
  public class ApplicationAbstr
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private ApplicationAbstr () {}

    /// <summary>Container for the Attribute ids of OMS+ class ApplicationAbstr</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// ApplicationName (8470) is separate from OPC_UA.ApplicationName (8238).
      /// </summary>
      ApplicationType_Rid = 8445,			// runtime (OMS) id
      ApplicationType_Aid = 8445,			// backup / persistence id

      State_Rid = 8446,			// runtime (OMS) id
      State_Aid = 8446,			// backup / persistence id

      ApplicationName_Rid = 8470,			// runtime (OMS) id
      ApplicationName_Aid = 8470,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class ApplicationAbstr</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// WebApplication names this id (8444) as its base, so it inherits these attributes and
      /// relations.
      /// </summary>
      Class_Rid = 8444,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class ApplicationAbstr</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// The back-reference to the add-on is -1 (not present); only
      /// WebserverAddOn.itsApplicationAbstr is numbered.
      /// </summary>
      itsWebserverAddOn_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsWebserverAddOn_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// Each link to FilesystemNode has a counterpart one number away on the FilesystemNode side:
      /// 8456 pairs with itsFilesystemNode 8455, 8464 with itsApplicationAbstr 8465, 8474 with
      /// itsApplicationAbstr_1 8473, and 8476 with itsApplicationAbstr_2 8475.
      /// </summary>
      itsFilesystemNode_Rid = 8456,			// relation runtime id / index into role table; -1 = not present
      itsFilesystemNode_Aid = 8456,			// relation backup / persistence id 

      /// <summary>
      /// The main node, the authentication-error node and the file-not-found node are separate
      /// relations. A node reached through one of them is not implied by the others.
      /// </summary>
      itsFilesystemMainNode_Rid = 8464,			// relation runtime id / index into role table; -1 = not present
      itsFilesystemMainNode_Aid = 8464,			// relation backup / persistence id 

      itsFilesystemErrAuthNode_Rid = 8474,			// relation runtime id / index into role table; -1 = not present
      itsFilesystemErrAuthNode_Aid = 8474,			// relation backup / persistence id 

      itsFilesystemErrFileNotFoundNode_Rid = 8476,			// relation runtime id / index into role table; -1 = not present
      itsFilesystemErrFileNotFoundNode_Aid = 8476,			// relation backup / persistence id 
    };
  }
}
