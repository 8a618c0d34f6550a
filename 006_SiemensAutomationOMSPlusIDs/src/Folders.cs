using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class Folders</summary>
  public class Folders
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private Folders () {}

    /// <summary>Container for the Class ids of OMS+ class Folders</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 2492,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class Folders</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsFolder (2488) pairs with Folder.itsFolders (2487), and itsASRoot (2469) pairs with
      /// ASRoot.itsFolders (2468).
      /// </summary>
      itsFolder_Rid = 2488,			// relation runtime id / index into role table; -1 = not present
      itsFolder_Aid = 2488,			// relation backup / persistence id 

      itsASRoot_Rid = 2469,			// relation runtime id / index into role table; -1 = not present
      itsASRoot_Aid = 2469,			// relation backup / persistence id 
    };
  }
}
