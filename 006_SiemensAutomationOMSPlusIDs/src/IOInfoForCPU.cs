using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class IOInfoForCPU</summary>
  public class IOInfoForCPU
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private IOInfoForCPU () {}

    /// <summary>Container for the Attribute ids of OMS+ class IOInfoForCPU</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// Data is 8341, directly after the class id 8340.
      /// </summary>
      Data_Rid = 8341,			// runtime (OMS) id
      Data_Aid = 8341,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class IOInfoForCPU</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 8340,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class IOInfoForCPU</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsSubmoduleAbstr is -1 (not present) for this class.
      /// </summary>
      itsSubmoduleAbstr_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsSubmoduleAbstr_Aid = -1,			// relation backup / persistence id 
    };
  }
}
