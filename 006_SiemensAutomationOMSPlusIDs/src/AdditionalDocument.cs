using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class AdditionalDocument</summary>
  public class AdditionalDocument
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private AdditionalDocument () {}

    /// <summary>Container for the Attribute ids of OMS+ class AdditionalDocument</summary>
    public enum Attribute_Ids 
    {
      DocumentType_Rid = 2437,			// runtime (OMS) id
      DocumentType_Aid = 2437,			// backup / persistence id

      Content_Rid = 2438,			// runtime (OMS) id
      Content_Aid = 2438,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class AdditionalDocument</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 2445,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class AdditionalDocument</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// Each relation pairs with the one on the other class one number above: 2439 with
      /// Folder.itsAdditionalDocument 2440, 2441 with HWConfiguration 2442, and 2443 with
      /// PLCProgram 2444.
      /// </summary>
      itsFolder_Rid = 2439,			// relation runtime id / index into role table; -1 = not present
      itsFolder_Aid = 2439,			// relation backup / persistence id 

      itsHWConfiguration_Rid = 2441,			// relation runtime id / index into role table; -1 = not present
      itsHWConfiguration_Aid = 2441,			// relation backup / persistence id 

      itsPLCProgram_Rid = 2443,			// relation runtime id / index into role table; -1 = not present
      itsPLCProgram_Aid = 2443,			// relation backup / persistence id 
    };
  }
}
