using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class WebserverAddOn</summary>
  public class WebserverAddOn
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private WebserverAddOn () {}

    /// <summary>Container for the Class ids of OMS+ class WebserverAddOn</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 8451,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class WebserverAddOn</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsAddOnConfiguration is -1 here; ASRoot.itsAddOnConfiguration (8434) carries the link.
      /// </summary>
      itsAddOnConfiguration_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsAddOnConfiguration_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// This relation (8458) runs to ApplicationAbstr, whose back end itsWebserverAddOn is -1.
      /// </summary>
      itsApplicationAbstr_Rid = 8458,			// relation runtime id / index into role table; -1 = not present
      itsApplicationAbstr_Aid = 8458,			// relation backup / persistence id 
    };
  }
}
