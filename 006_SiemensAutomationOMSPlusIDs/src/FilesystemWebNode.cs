using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class FilesystemWebNode</summary>
  public class FilesystemWebNode
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private FilesystemWebNode () {}

    /// <summary>Container for the Attribute ids of OMS+ class FilesystemWebNode</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// FileContentHash (8496) is an attribute separate from FilesystemNode.Hash (8453), which
      /// this class inherits.
      /// </summary>
      MIMEtype_Rid = 8449,			// runtime (OMS) id
      MIMEtype_Aid = 8449,			// backup / persistence id

      FileContentHash_Rid = 8496,			// runtime (OMS) id
      FileContentHash_Aid = 8496,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class FilesystemWebNode</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 8447 is FilesystemNode, so Size, Content and the other FilesystemNode
      /// attributes also apply here.
      /// </summary>
      Class_Rid = 8448,			// runtime (int) id
      BaseClass_Rid = 8447,		// runtime (int) id
    };
  }
}
