// Stand-in for the callback structs through which the native core calls back into 007's managed
// objects: each holds the GCHandle of the managed target.

using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    public struct ObjectNotificationInterfaceUnmanaged { public IntPtr target; }
    public struct IServiceCallbackUnmanaged { public IntPtr target; }
    public struct CallbackInterfaceUnmanaged { public IntPtr target; }
    public struct RFACallbackUnmanaged { public IntPtr target; }
    public struct NativeStreamingInterfaceImpl { public IntPtr target; }
    public struct NativeStreamSourceImpl { public IntPtr target; }
    public struct NativeStreamTargetImpl { public IntPtr target; }

    /// <summary>Data of one streaming call: buffer, its length, the bytes done and the result.</summary>
    public unsafe struct StreamingInterfaceInvokeData { public byte* buffer; public uint length; public uint done; public long result; }
    public unsafe struct StreamSourceInvokeData { public byte* buffer; public uint length; public uint done; public long result; }
    public unsafe struct StreamTargetInvokeData { public byte* buffer; public uint length; public uint done; public long result; }
}
