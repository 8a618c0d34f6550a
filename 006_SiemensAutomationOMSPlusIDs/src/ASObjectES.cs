using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class ASObjectES</summary>
  public class ASObjectES
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private ASObjectES () {}

    /// <summary>Container for the Attribute ids of OMS+ class ASObjectES</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// Comment is 4288, far from the 2449 to 2451 block; each attribute keeps its own number.
      /// </summary>
      IdentES_Rid = 2449,			// runtime (OMS) id
      IdentES_Aid = 2449,			// backup / persistence id

      Designators_Rid = 2450,			// runtime (OMS) id
      Designators_Aid = 2450,			// backup / persistence id

      WorkingMemorySize_Rid = 2451,			// runtime (OMS) id
      WorkingMemorySize_Aid = 2451,			// backup / persistence id

      Comment_Rid = 4288,			// runtime (OMS) id
      Comment_Aid = 4288,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class ASObjectES</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 2452,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };
  }
}
