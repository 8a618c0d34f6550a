using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class SubmoduleRef</summary>
  public class SubmoduleRef
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private SubmoduleRef () {}

    /// <summary>Container for the Class ids of OMS+ class SubmoduleRef</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is 2394, the same as the other CPU-attached classes such as HCPUredCtrl.
      /// </summary>
      Class_Rid = 2169,			// runtime (int) id
      BaseClass_Rid = 2394,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class SubmoduleRef</summary>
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
