using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class Container</summary>
  public class Container
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private Container () {}

    /// <summary>Container for the Attribute ids of OMS+ class Container</summary>
    public enum Attribute_Ids 
    {
      ChangeCounter_Rid = 2479,			// runtime (OMS) id
      ChangeCounter_Aid = 2479,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class Container</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// Container (2480) is the base of ASRoot, Folders, Logs, HWConfiguration, PLCProgram,
      /// SWEvents and others. It derives from ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 2480,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class Container</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// These relations are inherited by every Container subclass, so their ids must not collide
      /// with a subclass's own relation ids.
      /// </summary>
      itsContainerChanges_Rid = 8136,			// relation runtime id / index into role table; -1 = not present
      itsContainerChanges_Aid = 8136,			// relation backup / persistence id 

      itsObjectReference_Rid = 8343,			// relation runtime id / index into role table; -1 = not present
      itsObjectReference_Aid = 8343,			// relation backup / persistence id 
    };
  }
}
