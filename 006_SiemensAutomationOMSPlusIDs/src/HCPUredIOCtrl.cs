using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class HCPUredIOCtrl</summary>
  public class HCPUredIOCtrl
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private HCPUredIOCtrl () {}

    /// <summary>Container for the Class ids of OMS+ class HCPUredIOCtrl</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// Class_Rid 2155 is adjacent to HsystemIPRef's 2156. Both share base 2394.
      /// </summary>
      Class_Rid = 2155,			// runtime (int) id
      BaseClass_Rid = 2394,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class HCPUredIOCtrl</summary>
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
