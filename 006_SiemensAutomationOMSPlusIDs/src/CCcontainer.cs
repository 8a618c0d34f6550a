using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class CCcontainer</summary>
  public class CCcontainer
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private CCcontainer () {}

    /// <summary>Container for the Class ids of OMS+ class CCcontainer</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 8350,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class CCcontainer</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// The link back to the hardware configuration is -1 here. Only
      /// HWConfiguration.itsCCcontainer (8352) carries an id.
      /// </summary>
      itsHWConfiguration_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsHWConfiguration_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// This relation runs to CCAbstract; its back end, CCAbstract.itsCCcontainer, is -1.
      /// </summary>
      itsCCAbstract_Rid = 8351,			// relation runtime id / index into role table; -1 = not present
      itsCCAbstract_Aid = 8351,			// relation backup / persistence id 
    };
  }
}
