using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class VL_ConfiguredTypes</summary>
  public class VL_ConfiguredTypes
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private VL_ConfiguredTypes () {}

    /// <summary>Container for the Class ids of OMS+ class VL_ConfiguredTypes</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 2396,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class VL_ConfiguredTypes</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsHWConfiguration is -1 here; HWConfiguration.itsVL_ConfiguredTypes (8356) carries the
      /// link.
      /// </summary>
      itsHWConfiguration_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsHWConfiguration_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// itsTypeInfo has id 8359, and TypeInfo is not among the classes shown here.
      /// </summary>
      itsTypeInfo_Rid = 8359,			// relation runtime id / index into role table; -1 = not present
      itsTypeInfo_Aid = 8359,			// relation backup / persistence id 
    };
  }
}
