using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class CC</summary>
  public class CC
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private CC () {}

    /// <summary>Container for the Attribute ids of OMS+ class CC</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// BlockType is 8171, directly after CCAbstract.CCType (8170). The two must stay distinct
      /// ids.
      /// </summary>
      Code_Rid = 8166,			// runtime (OMS) id
      Code_Aid = 8166,			// backup / persistence id

      InterfaceSignature_Rid = 8167,			// runtime (OMS) id
      InterfaceSignature_Aid = 8167,			// backup / persistence id

      BlockType_Rid = 8171,			// runtime (OMS) id
      BlockType_Aid = 8171,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class CC</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 8349 is CCAbstract, so CC also carries CCAbstract's attributes.
      /// </summary>
      Class_Rid = 8348,			// runtime (int) id
      BaseClass_Rid = 8349,		// runtime (int) id
    };
  }
}
