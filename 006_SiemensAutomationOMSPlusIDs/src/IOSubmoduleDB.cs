using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class IOSubmoduleDB</summary>
  public class IOSubmoduleDB
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private IOSubmoduleDB () {}

    /// <summary>Container for the Attribute ids of OMS+ class IOSubmoduleDB</summary>
    public enum Attribute_Ids 
    {
      IDataType_Rid = 8048,			// runtime (OMS) id
      IDataType_Aid = 8048,			// backup / persistence id

      QDataType_Rid = 8049,			// runtime (OMS) id
      QDataType_Aid = 8049,			// backup / persistence id

      ITypeInfoRef_Rid = 8050,			// runtime (OMS) id
      ITypeInfoRef_Aid = 8050,			// backup / persistence id

      QTypeInfoRef_Rid = 8051,			// runtime (OMS) id
      QTypeInfoRef_Aid = 8051,			// backup / persistence id

      /// <summary>
      /// IOmappingDB jumps to 8056, which leaves 8052 to 8055 unused in this class.
      /// </summary>
      IOmappingDB_Rid = 8056,			// runtime (OMS) id
      IOmappingDB_Aid = 8056,			// backup / persistence id

      IbaseVS_Rid = 8057,			// runtime (OMS) id
      IbaseVS_Aid = 8057,			// backup / persistence id

      QbaseVS_Rid = 8058,			// runtime (OMS) id
      QbaseVS_Aid = 8058,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class IOSubmoduleDB</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class id 2334 does not belong to any class shown here. This class has no
      /// Relation_Ids enum.
      /// </summary>
      Class_Rid = 2383,			// runtime (int) id
      BaseClass_Rid = 2334,		// runtime (int) id
    };
  }
}
