using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class Restore</summary>
  public class Restore
  {
    /// <summary>
    /// A private constructor keeps this class from being instantiated; it only groups the nested
    /// enums so they can be addressed as Restore.Class_Ids and so on.
    /// </summary>
    private Restore () {}

    /// <summary>Container for the Class ids of OMS+ class Restore</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// Every Class_Rid here must be unique across all classes. Other classes name it in their
      /// BaseClass_Rid, so changing it breaks those links.
      /// </summary>
      Class_Rid = 8031,			// runtime (int) id
      /// <summary>
      /// The base class of Restore has Class_Rid 8029, which none of the classes shown here uses.
      /// </summary>
      BaseClass_Rid = 8029,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class Restore</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// Restore keeps no relation id for itsModuleLean; both its ids are -1.
      /// </summary>
      itsModuleLean_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsModuleLean_Aid = -1,			// relation backup / persistence id 
    };
  }
}
