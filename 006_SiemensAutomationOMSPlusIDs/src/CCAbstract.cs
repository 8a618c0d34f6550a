using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class CCAbstract</summary>
  public class CCAbstract
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private CCAbstract () {}

    /// <summary>Container for the Attribute ids of OMS+ class CCAbstract</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The ids are listed as 8169, 8168, 8170, not in numeric order. The values, not the order of
      /// the lines, are what must stay fixed.
      /// </summary>
      CCLanguage_Rid = 8169,			// runtime (OMS) id
      CCLanguage_Aid = 8169,			// backup / persistence id

      CCNumber_Rid = 8168,			// runtime (OMS) id
      CCNumber_Aid = 8168,			// backup / persistence id

      CCType_Rid = 8170,			// runtime (OMS) id
      CCType_Aid = 8170,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class CCAbstract</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// CC names this id (8349) as its BaseClass_Rid, so CC inherits from CCAbstract. Changing it
      /// breaks that link.
      /// </summary>
      Class_Rid = 8349,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class CCAbstract</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsCCcontainer has no id of its own (-1); CCcontainer.itsCCAbstract (8351) carries the
      /// relation.
      /// </summary>
      itsCCcontainer_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsCCcontainer_Aid = -1,			// relation backup / persistence id 
    };
  }
}
