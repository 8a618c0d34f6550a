/*
 * Wraps the native collection of client sessions. InstantiateObject attaches a new wrapper to a
 * native object and returns SetObject's result, and the CreateSession overloads supply UpdateProxy
 * as the proxy policy before forwarding.
 */
using System;
using System.Runtime.InteropServices;


namespace Siemens.Automation.OMSPlus.Managed {
public partial class ClientSessions: Siemens.Automation.OMSPlus.Managed.Object
{
	public ClientSessions()
	{
	}
	
	public static unsafe Error InstantiateObject(OMS.Object * object_ptr, ref Siemens.Automation.OMSPlus.Managed.ClientSessions  managed_object )
	{
		Error result = new Error(ErrorCode.OMS_E_FAILED);
		
		managed_object = new Siemens.Automation.OMSPlus.Managed.ClientSessions();
		// managed_object is already set when SetObject runs, so the caller gets the wrapper even
		// on failure.
		result = managed_object.SetObject(object_ptr);
		
		return result;
	}
	
	public unsafe OMS.ClientSessions * UnmanagedObject
	{
		get
		{
			OMS.ClientSessions * result = m_sessions_ptr;
			return result;		
		}
	}
	
	public Error CreateSession(OMS_ACE_Addr remote, ref Siemens.Automation.OMSPlus.Managed.ClientSession session)
	{
		return CreateSession(remote, ProxyUpdatePolicyOptions.UpdateProxy, ref session);
	}

	
	public Error CreateSession(OMS_ACE_Addr remote, OMS_ACE_Addr local, ref Siemens.Automation.OMSPlus.Managed.ClientSession session)
	{
		return CreateSession(remote, local, ProxyUpdatePolicyOptions.UpdateProxy, ref session);
	}	

	/// <summary>
	/// Static native function in OMSp_core, bound by its exact exported name with cdecl; it needs
	/// no ClientSessions instance.
	/// </summary>
	[DllImport("OMSp_core", CallingConvention=CallingConvention.Cdecl, EntryPoint="_ClientSessions_CancelPendingOperations@0")]
	public extern static void CancelPendingOperations();
}
}
