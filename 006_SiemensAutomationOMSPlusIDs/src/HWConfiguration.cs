using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class HWConfiguration</summary>
  public class HWConfiguration
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private HWConfiguration () {}

    /// <summary>Container for the Attribute ids of OMS+ class HWConfiguration</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// These three attributes share names with PLCProgram attributes (ESconsistent 3635,
      /// OfflineChange 3746) but have different ids.
      /// </summary>
      ESconsistent_Rid = 2458,			// runtime (OMS) id
      ESconsistent_Aid = 2458,			// backup / persistence id

      OfflineChange_Rid = 3745,			// runtime (OMS) id
      OfflineChange_Aid = 3745,			// backup / persistence id

      Dirty_Rid = 4551,			// runtime (OMS) id
      Dirty_Aid = 4551,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class HWConfiguration</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 2496,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class HWConfiguration</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsSC is 2390, which has no shown counterpart.
      /// </summary>
      itsSC_Rid = 2390,			// relation runtime id / index into role table; -1 = not present
      itsSC_Aid = 2390,			// relation backup / persistence id 

      /// <summary>
      /// itsAdditionalDocument (2442) pairs with AdditionalDocument.itsHWConfiguration 2441, and
      /// itsASRoot (2471) pairs with ASRoot.itsHWConfiguration 2470.
      /// </summary>
      itsAdditionalDocument_Rid = 2442,			// relation runtime id / index into role table; -1 = not present
      itsAdditionalDocument_Aid = 2442,			// relation backup / persistence id 

      itsASRoot_Rid = 2471,			// relation runtime id / index into role table; -1 = not present
      itsASRoot_Aid = 2471,			// relation backup / persistence id 

      itsSDiagCont_Rid = 2494,			// relation runtime id / index into role table; -1 = not present
      itsSDiagCont_Aid = 2494,			// relation backup / persistence id 

      itsIOsystem_Rid = 3200,			// relation runtime id / index into role table; -1 = not present
      itsIOsystem_Aid = 3200,			// relation backup / persistence id 

      itsSubnet_Rid = 4588,			// relation runtime id / index into role table; -1 = not present
      itsSubnet_Aid = 4588,			// relation backup / persistence id 

      /// <summary>
      /// For these two relations only this end carries an id; CCcontainer.itsHWConfiguration and
      /// VL_ConfiguredTypes.itsHWConfiguration are both -1.
      /// </summary>
      itsCCcontainer_Rid = 8352,			// relation runtime id / index into role table; -1 = not present
      itsCCcontainer_Aid = 8352,			// relation backup / persistence id 

      itsVL_ConfiguredTypes_Rid = 8356,			// relation runtime id / index into role table; -1 = not present
      itsVL_ConfiguredTypes_Aid = 8356,			// relation backup / persistence id 
    };
  }
}
