// Stand-in for the native types of the object-model core that live outside namespace OMS
// (events, mutexes, the rid header of an object). Plain memory with the fields the stand-in uses.

using System.Runtime.InteropServices;

/// <summary>Head of a native object: its rid.</summary>
public struct Object_head { public uint rid; }

/// <summary>Event base: manual-reset flag and signalled state.</summary>
public struct ACE_Event_Base { public int manual_reset; public int signaled; }

/// <summary>Event as the core creates it; same memory as its base.</summary>
public struct ACE_Event { public int manual_reset; public int signaled; }

/// <summary>Event of the core.</summary>
public struct OMS_Event { public int manual_reset; public int signaled; }

/// <summary>Recursive mutex inside the root object.</summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct OMS_Recursive_Thread_Mutex { }

/// <summary>A network address; the stand-in keeps host name and port.</summary>
public unsafe struct ACE_Addr { public sbyte* host; public ushort port; public int family; }

/// <summary>An internet address; same memory as ACE_Addr.</summary>
public unsafe struct ACE_INET_Addr { public sbyte* host; public ushort port; public int family; }

public static class IP_Info
{
    /// <summary>Address families a host name may resolve to.</summary>
    public enum AddressFamilyValues : int
    {
        AF_UNSPEC = 0,
    }
}
