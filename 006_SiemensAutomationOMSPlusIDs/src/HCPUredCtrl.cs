using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class HCPUredCtrl</summary>
  public class HCPUredCtrl
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private HCPUredCtrl () {}

    /// <summary>Container for the Attribute ids of OMS+ class HCPUredCtrl</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// Each _Rid and _Aid pair holds the same number. A C# enum allows this, but the enum's
      /// ToString and Enum.GetName may then return either name for that value.
      /// </summary>
      SystemStateREQ_Rid = 8369,			// runtime (OMS) id
      SystemStateREQ_Aid = 8369,			// backup / persistence id

      /// <summary>
      /// The _Aid values are written into backups, so renumbering one makes older stored data
      /// unreadable.
      /// </summary>
      RedundancyRoleActual_Rid = 8377,			// runtime (OMS) id
      RedundancyRoleActual_Aid = 8377,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class HCPUredCtrl</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 2394 is shared with OPC_UA, SubmoduleRef, HCPUredIOCtrl, HsystemIPRef and
      /// LicenseManager.
      /// </summary>
      Class_Rid = 8129,			// runtime (int) id
      BaseClass_Rid = 2394,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class HCPUredCtrl</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// Here itsCPU is -1 (not present), while OPC_UA gives its own itsCPU the id 8241.
      /// </summary>
      itsCPU_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsCPU_Aid = -1,			// relation backup / persistence id 
    };
  }
}
