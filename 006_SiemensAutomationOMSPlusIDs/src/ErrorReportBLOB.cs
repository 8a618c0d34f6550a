using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class ErrorReportBLOB</summary>
  public class ErrorReportBLOB
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private ErrorReportBLOB () {}

    /// <summary>Container for the Attribute ids of OMS+ class ErrorReportBLOB</summary>
    public enum Attribute_Ids 
    {
      BLOBentry_Rid = 3751,			// runtime (OMS) id
      BLOBentry_Aid = 3751,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class ErrorReportBLOB</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class 3749 is ErrorReport. Class_Rid and BLOBentry (3750, 3751) are adjacent.
      /// </summary>
      Class_Rid = 3750,			// runtime (int) id
      BaseClass_Rid = 3749,		// runtime (int) id
    };
  }
}
