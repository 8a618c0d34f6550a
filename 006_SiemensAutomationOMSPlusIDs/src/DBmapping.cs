using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class DBmapping</summary>
  public class DBmapping
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private DBmapping () {}

    /// <summary>Container for the Attribute ids of OMS+ class DBmapping</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The ids are listed as 8047, 8045, 8046, not in numeric order. The values, not the order of
      /// the lines, are fixed.
      /// </summary>
      DBtimestamp_Rid = 8047,			// runtime (OMS) id
      DBtimestamp_Aid = 8047,			// backup / persistence id

      DBlength_Rid = 8045,			// runtime (OMS) id
      DBlength_Aid = 8045,			// backup / persistence id

      /// <summary>
      /// DBrid is an ordinary attribute whose own id happens to be 8046. It is not the Rid of this
      /// enum.
      /// </summary>
      DBrid_Rid = 8046,			// runtime (OMS) id
      DBrid_Aid = 8046,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class DBmapping</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is ASObjectSimple (2457).
      /// </summary>
      Class_Rid = 2384,			// runtime (int) id
      BaseClass_Rid = 2457,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class DBmapping</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsIODeviceAbstr is -1 (not present) for this class.
      /// </summary>
      itsIODeviceAbstr_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsIODeviceAbstr_Aid = -1,			// relation backup / persistence id 
    };
  }
}
