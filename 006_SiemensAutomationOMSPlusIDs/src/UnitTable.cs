using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class UnitTable</summary>
  public class UnitTable
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private UnitTable () {}

    /// <summary>Container for the Attribute ids of OMS+ class UnitTable</summary>
    public enum Attribute_Ids 
    {
      Units_Rid = 4604,			// runtime (OMS) id
      Units_Aid = 4604,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class UnitTable</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 4602,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class UnitTable</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// The link back to the root is -1; only ASRoot.itsUnitTable (4603) is numbered.
      /// </summary>
      itsASRoot_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsASRoot_Aid = -1,			// relation backup / persistence id 
    };
  }
}
