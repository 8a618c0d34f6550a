using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class UMACfile</summary>
  public class UMACfile
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private UMACfile () {}

    /// <summary>Container for the Attribute ids of OMS+ class UMACfile</summary>
    public enum Attribute_Ids 
    {
      UMACcontent_Rid = 2002,			// runtime (OMS) id
      UMACcontent_Aid = 2002,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class UMACfile</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 2005,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class UMACfile</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// This relation (2003) pairs with ASRoot.itsUMACfile (2004).
      /// </summary>
      itsASRoot_Rid = 2003,			// relation runtime id / index into role table; -1 = not present
      itsASRoot_Aid = 2003,			// relation backup / persistence id 
    };
  }
}
