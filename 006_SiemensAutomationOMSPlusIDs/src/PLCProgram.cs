using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class PLCProgram</summary>
  public class PLCProgram
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private PLCProgram () {}

    /// <summary>Container for the Attribute ids of OMS+ class PLCProgram</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// ESconsistent and OfflineChange here (3635, 3746) are separate from the HWConfiguration
      /// attributes of the same names (2458, 3745).
      /// </summary>
      ESconsistent_Rid = 3635,			// runtime (OMS) id
      ESconsistent_Aid = 3635,			// backup / persistence id

      OfflineChange_Rid = 3746,			// runtime (OMS) id
      OfflineChange_Aid = 3746,			// backup / persistence id

      Culture_Rid = 4271,			// runtime (OMS) id
      Culture_Aid = 4271,			// backup / persistence id

      DBnumberDynRange_Rid = 4543,			// runtime (OMS) id
      DBnumberDynRange_Aid = 4543,			// backup / persistence id

      Endianess_Rid = 4628,			// runtime (OMS) id
      Endianess_Aid = 4628,			// backup / persistence id

      /// <summary>
      /// FCCactual (7590) and FCCbackup (7729) are two separate attributes and must not be merged.
      /// </summary>
      FCCactual_Rid = 7590,			// runtime (OMS) id
      FCCactual_Aid = 7590,			// backup / persistence id

      FCCbackup_Rid = 7729,			// runtime (OMS) id
      FCCbackup_Aid = 7729,			// backup / persistence id

      LastModiFProg_Rid = 7730,			// runtime (OMS) id
      LastModiFProg_Aid = 7730,			// backup / persistence id

      /// <summary>
      /// reserved_1 still holds a persistence id (8084), so that number must not be given to
      /// another attribute.
      /// </summary>
      reserved_1_Rid = 8084,			// runtime (OMS) id
      reserved_1_Aid = 8084,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class PLCProgram</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class is Container (2480).
      /// </summary>
      Class_Rid = 2520,			// runtime (int) id
      BaseClass_Rid = 2480,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class PLCProgram</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// Several relations pair with a neighbour on the other class: itsSWEvents 2482 with
      /// SWEvents.itsPLCProgram 2481, itsAdditionalDocument 2444 with
      /// AdditionalDocument.itsPLCProgram 2443, and itsASRoot 2465 with ASRoot.itsPLCProgram 2464.
      /// </summary>
      itsSWEvents_Rid = 2482,			// relation runtime id / index into role table; -1 = not present
      itsSWEvents_Aid = 2482,			// relation backup / persistence id 

      itsProgramCyclePI_Rid = 2504,			// relation runtime id / index into role table; -1 = not present
      itsProgramCyclePI_Aid = 2504,			// relation backup / persistence id 

      itsRuntimeMeters_Rid = 2512,			// relation runtime id / index into role table; -1 = not present
      itsRuntimeMeters_Aid = 2512,			// relation backup / persistence id 

      itsSWObject_Rid = 2514,			// relation runtime id / index into role table; -1 = not present
      itsSWObject_Aid = 2514,			// relation backup / persistence id 

      itsAdditionalDocument_Rid = 2444,			// relation runtime id / index into role table; -1 = not present
      itsAdditionalDocument_Aid = 2444,			// relation backup / persistence id 

      itsASRoot_Rid = 2465,			// relation runtime id / index into role table; -1 = not present
      itsASRoot_Aid = 2465,			// relation backup / persistence id 

      /// <summary>
      /// itsCPUexecUnit (2178) and itsCPUFexecUnit (7594) are distinct relations.
      /// </summary>
      itsCPUexecUnit_Rid = 2178,			// relation runtime id / index into role table; -1 = not present
      itsCPUexecUnit_Aid = 2178,			// relation backup / persistence id 

      itsSWObjectsAppCreated_Rid = 4267,			// relation runtime id / index into role table; -1 = not present
      itsSWObjectsAppCreated_Aid = 4267,			// relation backup / persistence id 

      itsCPUFexecUnit_Rid = 7594,			// relation runtime id / index into role table; -1 = not present
      itsCPUFexecUnit_Aid = 7594,			// relation backup / persistence id 

      itsFailsafeControl_Rid = 7847,			// relation runtime id / index into role table; -1 = not present
      itsFailsafeControl_Aid = 7847,			// relation backup / persistence id 

      itsPLCProgramChange_Rid = 8128,			// relation runtime id / index into role table; -1 = not present
      itsPLCProgramChange_Aid = 8128,			// relation backup / persistence id 

      itsFailsafeRuntimeGroup_Rid = 8161,			// relation runtime id / index into role table; -1 = not present
      itsFailsafeRuntimeGroup_Aid = 8161,			// relation backup / persistence id 

      itsProgramInfoForClient_Rid = 8461,			// relation runtime id / index into role table; -1 = not present
      itsProgramInfoForClient_Aid = 8461,			// relation backup / persistence id 
    };
  }
}
