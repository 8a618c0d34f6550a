using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class IODeviceAgent</summary>
  public class IODeviceAgent
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private IODeviceAgent () {}

    /// <summary>Container for the Attribute ids of OMS+ class IODeviceAgent</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// StationNrAgent and Reserved (7991, 7992) come from an older id range than the later
      /// attributes (8371, 8378). The numbers are fixed per attribute and must not be made
      /// contiguous.
      /// </summary>
      StationNrAgent_Rid = 7991,			// runtime (OMS) id
      StationNrAgent_Aid = 7991,			// backup / persistence id

      Reserved_Rid = 7992,			// runtime (OMS) id
      Reserved_Aid = 7992,			// backup / persistence id

      ARnumber_Rid = 8371,			// runtime (OMS) id
      ARnumber_Aid = 8371,			// backup / persistence id

      /// <summary>
      /// RedundancyRolePreferred is 8378, next to HCPUredCtrl.RedundancyRoleActual 8377. These are
      /// separate attributes of different classes.
      /// </summary>
      RedundancyRolePreferred_Rid = 8378,			// runtime (OMS) id
      RedundancyRolePreferred_Aid = 8378,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class IODeviceAgent</summary>
    public enum Class_Ids 
    {
      /// <summary>
      /// The base class id 2273 does not belong to any class shown here.
      /// </summary>
      Class_Rid = 8344,			// runtime (int) id
      BaseClass_Rid = 2273,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class IODeviceAgent</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// itsDecentralIOsystem is -1 (not present), while the five other relations all carry ids.
      /// </summary>
      itsDecentralIOsystem_Rid = -1,			// relation runtime id / index into role table; -1 = not present
      itsDecentralIOsystem_Aid = -1,			// relation backup / persistence id 

      /// <summary>
      /// The In and Out cold-standby partner links are two separate relations, 8353 and 8354, and
      /// must not be merged.
      /// </summary>
      itsColdStandbyRedLinkPartnerIn_Rid = 8353,			// relation runtime id / index into role table; -1 = not present
      itsColdStandbyRedLinkPartnerIn_Aid = 8353,			// relation backup / persistence id 

      itsColdStandbyRedLinkPartnerOut_Rid = 8354,			// relation runtime id / index into role table; -1 = not present
      itsColdStandbyRedLinkPartnerOut_Aid = 8354,			// relation backup / persistence id 

      /// <summary>
      /// itsIODevice (8370) sits just below the ARnumber attribute (8371). Relation and attribute
      /// ids are drawn from the same number sequence.
      /// </summary>
      itsIODevice_Rid = 8370,			// relation runtime id / index into role table; -1 = not present
      itsIODevice_Aid = 8370,			// relation backup / persistence id 

      itsIODeviceDiag_Rid = 8373,			// relation runtime id / index into role table; -1 = not present
      itsIODeviceDiag_Aid = 8373,			// relation backup / persistence id 
    };
  }
}
