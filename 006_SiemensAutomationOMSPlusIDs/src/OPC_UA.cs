using System;
using all = Siemens.Automation.OMSPlus.IDs;

namespace Siemens.Automation.OMSPlus.IDs
{
  /// <summary>Container for the baseclass ID, class IDs, attribute IDs, relation IDs
  /// and operation IDs of the OMS+ class OPC_UA</summary>
  public class OPC_UA
  {
    /// <summary>
    /// The private constructor blocks instantiation; the class only scopes the nested id enums.
    /// </summary>
    private OPC_UA () {}

    /// <summary>Container for the Attribute ids of OMS+ class OPC_UA</summary>
    public enum Attribute_Ids 
    {
      /// <summary>
      /// The attributes are not listed in numeric order, for example 8248 before 8247. An enum
      /// value does not depend on where it sits, so reordering these lines is harmless, but
      /// changing any number is not.
      /// </summary>
      Enable_Rid = 8243,			// runtime (OMS) id
      Enable_Aid = 8243,			// backup / persistence id

      EnableServer_Rid = 8244,			// runtime (OMS) id
      EnableServer_Aid = 8244,			// backup / persistence id

      PortNumber_Rid = 8245,			// runtime (OMS) id
      PortNumber_Aid = 8245,			// backup / persistence id

      SubscriptionBufferSize_Rid = 8248,			// runtime (OMS) id
      SubscriptionBufferSize_Aid = 8248,			// backup / persistence id

      SessionTimeout_Rid = 8247,			// runtime (OMS) id
      SessionTimeout_Aid = 8247,			// backup / persistence id

      MinPublishingInterval_Rid = 8246,			// runtime (OMS) id
      MinPublishingInterval_Aid = 8246,			// backup / persistence id

      MinSamplingInterval_Rid = 8239,			// runtime (OMS) id
      MinSamplingInterval_Aid = 8239,			// backup / persistence id

      /// <summary>
      /// ApplicationName here is 8238, while ApplicationAbstr.ApplicationName is 8470. Attribute
      /// ids are per attribute, not per name, so the two must not be merged.
      /// </summary>
      ApplicationName_Rid = 8238,			// runtime (OMS) id
      ApplicationName_Aid = 8238,			// backup / persistence id

      /// <summary>
      /// This id (8141) is far below the other OPC_UA attributes (8238 to 8248). The number is
      /// fixed and must not be moved into that range.
      /// </summary>
      UserManagementMAC_Rid = 8141,			// runtime (OMS) id
      UserManagementMAC_Aid = 8141,			// backup / persistence id

      AccessConfiguration_Rid = 8127,			// runtime (OMS) id
      AccessConfiguration_Aid = 8127,			// backup / persistence id
    };


    /// <summary>Container for the Class ids of OMS+ class OPC_UA</summary>
    public enum Class_Ids 
    {
      Class_Rid = 8240,			// runtime (int) id
      BaseClass_Rid = 2394,		// runtime (int) id
    };


    /// <summary>Container for the Relation ids of OMS+ class OPC_UA</summary>
    public enum Relation_Ids 
    {
      /// <summary>
      /// Unlike HCPUredCtrl and the other classes whose itsCPU is -1, this class gives itsCPU a
      /// real id.
      /// </summary>
      itsCPU_Rid = 8241,			// relation runtime id / index into role table; -1 = not present
      itsCPU_Aid = 8241,			// relation backup / persistence id 

      itsUserCredentials_Rid = 8355,			// relation runtime id / index into role table; -1 = not present
      itsUserCredentials_Aid = 8355,			// relation backup / persistence id 
    };
  }
}
