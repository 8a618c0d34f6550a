/*
 * Wraps a native ACE_INET_Addr allocated through Module1 and exposes its host name and port as
 * properties. Each accessor checks m_addr_ptr first: getters return null or 0 and setters do
 * nothing when it is null, and the HostName setter also ignores a null value.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Siemens.Automation.OMSPlus.Managed {
public class OMS_ACE_INET_Addr: Siemens.Automation.OMSPlus.Managed.OMS_ACE_Addr
{
	public unsafe OMS_ACE_INET_Addr()
	{
		m_addr_ptr = (ACE_Addr *) Module1.ACE_INET_Addr_new();
	}
	
	public unsafe string HostName
	{
		get
		{
			string result;
			
			if (m_addr_ptr == null)
			{
				result = null;
			}
			else
			{
				result = new string(Module1.ACE_INET_Addr_get_host_name((ACE_INET_Addr *) m_addr_ptr));
			}
		
			return result;
		}
		
		set
		{
			if (m_addr_ptr == null || value == null)
			{
				return;
			}
			
			sbyte *p;
			uint str_len;
			// The name is copied into unmanaged ANSI memory and its length is counted up to the
			// terminating zero byte, so "host" gives str_len 4; the buffer is freed after the
			// native set call.
			IntPtr str_ptr = Marshal.StringToHGlobalAnsi(value);
			
			
			str_len = 0;
			for (p = (sbyte *) str_ptr.ToPointer(); *p != 0; ++p)
				{
					++str_len;
				}
			
			int err;
			
			err = Module1.ACE_INET_Addr_set((ACE_INET_Addr *) m_addr_ptr, (sbyte *) str_ptr.ToPointer(), str_len, true, (IP_Info.AddressFamilyValues) IP_Info.AddressFamilyValues.AF_UNSPEC);


			Marshal.FreeHGlobal(str_ptr);
		}
	}
	
	public unsafe ushort Port
	{
		get
		{
			ushort result;
			
			if (m_addr_ptr == null)
			{
				result = 0;
			}
			else
			{
				result = Module1.ACE_INET_Addr_get_port_number((ACE_INET_Addr *) m_addr_ptr);
			}
		
			return result;
		}
		
		set
		{
			if (m_addr_ptr == null)
			{
				return;
			}
			
			Module1.ACE_INET_Addr_set_port_number((ACE_INET_Addr *) m_addr_ptr, value, true);
		}
	}

	private void ReleaseResources()
	{
	}
	
	/// <summary>
	/// Explicit disposal runs the empty ReleaseResources and then base cleanup in finally, while
	/// the finalizer path goes straight to the base.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseResources();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
}
