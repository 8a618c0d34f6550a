using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class SWEvents</summary>
  public class SWEvents
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private SWEvents () {}

    /// <summary>Container for the Class ids of OMS+ class SWEvents</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 2483,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class SWEvents</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsSWEventDefinition is 2036, far below the 2481/2482 pair used with PLCProgram.
      /// </summary>
      itsSWEventDefinition_Rid = 2036,			// relation runtime id / index into role table; -1 = not present
      itsSWEventDefinition_Aid = 2036,			// relation backup / persistence id 

      /// <summary>
      /// This relation (2481) pairs with PLCProgram.itsSWEvents (2482).
      /// </summary>
      itsPLCProgram_Rid = 2481,			// relation runtime id / index into role table; -1 = not present
      itsPLCProgram_Aid = 2481,			// relation backup / persistence id 
    };
  }
}
