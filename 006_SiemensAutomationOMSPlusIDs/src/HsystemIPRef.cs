using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class HsystemIPRef</summary>
  public class HsystemIPRef
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private HsystemIPRef () {}

    /// <summary>Container for the Attribute ids of OMS+ class HsystemIPRef</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// IOInterfaceRID is an attribute with its own id, 8402. The "RID" in its name is not this
      /// enum's Rid.
      /// </summary>
      IOInterfaceRID_Rid = 8402,			// runtime (OMS) id
      IOInterfaceRID_Aid = 8402,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class HsystemIPRef</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is 2394, shared with the other CPU-attached classes.
      /// </summary>
      Class_Rid = 2156,			// runtime (int) id
      BaseClass_Rid = 2394,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class HsystemIPRef</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsCPU is -1 (not present) for this class.
      /// </summary>
      itsCPU_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsCPU_Aid = -1,			// relation backup / persistence id 
    };
  }
}
