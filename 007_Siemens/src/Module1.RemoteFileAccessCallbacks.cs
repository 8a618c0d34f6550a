/*
 * Connects a native remote-file-access callback object to managed delegates by reading and writing
 * fixed byte offsets inside the memory that thisp points to. Handler slots sit 4 bytes apart from
 * offset 160 to 220, and each RFACallbackSetHandler overload writes its delegate type into one of
 * them. Each On method wraps the result struct embedded at offset 40 in a managed
 * RemoteFileAccessResult. Some also pass the FileInfo at 72, the FileInfo2 at 104 or a new Value,
 * and then invoke the delegate read back from the matching slot. The HandlerRoot helpers keep a
 * slot's delegate as the target of a GCHandle stored as an int; a slot must be allocated before it
 * is set or read, and freeing it leaves zero there.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Increments the reference count held as a 32-bit int at offset 32 and returns the new value.
    /// For example, a stored count of 1 becomes 2 and 2 is returned.
    /// </summary>
    internal unsafe static uint RFACallbackAddRef(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        uint num = (uint)(*(int*)((long)thisp + 32L) + 1);
        *(int*)((long)thisp + 32L) = (int)num;
        uint result = num;
        return result;
    }

    /// <summary>
    /// Returns the address of the FileInfo embedded at offset 72. RFACallbackOnGetFileInfo wraps
    /// this same address and passes it to the GetFileInfo delegate, and the pointer stays usable
    /// only as long as the object at thisp does.
    /// </summary>
    internal unsafe static OMS.FileInfo* RFACallbackGetFileInfo(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        OMS.FileInfo* result = (OMS.FileInfo*)((long)thisp + 72L);
        return result;
    }

    /// <summary>
    /// Returns the address of the FileInfo2 embedded at offset 104. RFACallbackOnGetInfo wraps this
    /// same address for the GetInfo delegate.
    /// </summary>
    internal unsafe static OMS.FileInfo2* RFACallbackGetFileInfo2(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        OMS.FileInfo2* result = (OMS.FileInfo2*)((long)thisp + 104L);
        return result;
    }

    /// <summary>
    /// Records the buffer address as a 32-bit value in the field at offset 152, replacing whatever
    /// was stored there before.
    /// </summary>
    internal unsafe static void RFACallbackSetBuffer(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, byte* buf)
    {
        *(int*)((long)thisp + 152L) = (int)buf;
    }

    /// <summary>
    /// Returns the address of the Value embedded at offset 136. RFACallbackOnReadDir passes this
    /// same Value to dzb as the second argument before calling the ReadDir delegate.
    /// </summary>
    internal unsafe static OMS.Value* RFACallbackGetValue(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        OMS.Value* result = (OMS.Value*)((long)thisp + 136L);
        return result;
    }

    /// <summary>
    /// Overload resolution on the delegate type chooses the slot, so each handler type maps to
    /// exactly one offset; the Init delegate goes to offset 160 through SetInitHandler.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.InitCBHandler deleg)
    {
        SetInitHandler((gd*)((long)thisp + 160L), deleg);
    }

    /// <summary>
    /// Wraps the result struct at offset 40 and hands it to the Init delegate read from slot 160
    /// via GetInitHandler.
    /// </summary>
    internal unsafe static void RFACallbackOnInit(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        // Offset 40 holds the result struct whose fields at +8 and +16 are the ones
        // RemoteFileAccessResultAssign copies. Its +8 field, at 48 in this object, is where
        // RFACallbackOnReadDir writes a failing status.
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        GetInitHandler((gd*)((long)thisp + 160L)).Invoke(remoteFileAccessResult);
        // Keeps the wrapper reachable until the delegate has returned, so the garbage collector
        // cannot reclaim it while the handler may still be working with the native struct it
        // points at.
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// Records the address of a RemoteFileAccess pointer variable (a pointer to a pointer, not the
    /// object itself) as a 32-bit value in the field at offset 156.
    /// </summary>
    internal unsafe static void RFACallbackSetRemoteFileAccess(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, OMS.RemoteFileAccess** rfa_ptr)
    {
        *(int*)((long)thisp + 156L) = (int)rfa_ptr;
    }

    /// <summary>
    /// The Release delegate goes to slot 164 through SetReleaseHandler.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.ReleaseCBHandler deleg)
    {
        SetReleaseHandler((gc*)((long)thisp + 164L), deleg);
    }

    /// <summary>
    /// The OpenFile delegate goes to slot 168 through SetOpenFileHandler.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.OpenFileCBHandler deleg)
    {
        SetOpenFileHandler((gb*)((long)thisp + 168L), deleg);
    }

    /// <summary>
    /// Follows the same steps as RFACallbackOnInit, but dispatches to the OpenFile delegate in slot
    /// 168.
    /// </summary>
    internal unsafe static void RFACallbackOnOpenFile(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        GetOpenFileHandler((gb*)((long)thisp + 168L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The WriteFile delegate goes to slot 172 through SetWriteFileHandler.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.WriteFileCBHandler deleg)
    {
        SetWriteFileHandler((ga*)((long)thisp + 172L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the WriteFile delegate in slot 172.
    /// </summary>
    internal unsafe static void RFACallbackOnWriteFile(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        GetWriteFileHandler((ga*)((long)thisp + 172L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The ReadFile delegate goes to slot 176 through SetReadFileHandler.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.ReadFileCBHandler deleg)
    {
        SetReadFileHandler((fz*)((long)thisp + 176L), deleg);
    }

    /// <summary>
    /// The CloseFile delegate goes to slot 180 through SetCloseFileHandler.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CloseFileCBHandler deleg)
    {
        SetCloseFileHandler((fy*)((long)thisp + 180L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the CloseFile delegate in slot 180.
    /// </summary>
    internal unsafe static void RFACallbackOnCloseFile(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        GetCloseFileHandler((fy*)((long)thisp + 180L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// From slot 184 onward, the setters are the GCHandle helpers defined below. The slot must
    /// already hold an allocated handle; a zero slot makes the conversion inside
    /// OpenDirHandlerRootSet throw.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.OpenDirCBHandler deleg)
    {
        OpenDirHandlerRootSet((fx*)((long)thisp + 184L), deleg);
    }

    /// <summary>
    /// Dispatches to the OpenDir delegate in slot 184. If no delegate was ever set, the handle's
    /// target is still the null it was allocated with, and Invoke throws NullReferenceException.
    /// </summary>
    internal unsafe static void RFACallbackOnOpenDir(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        OpenDirHandlerRootGet((fx*)((long)thisp + 184L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The ReadDir delegate goes to slot 188. RFACallbackOnReadDir, further down, reads it back
    /// with ReadDirHandlerRootGet.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.ReadDirCBHandler deleg)
    {
        ReadDirHandlerRootSet((fw*)((long)thisp + 188L), deleg);
    }

    /// <summary>
    /// The CloseDir delegate goes to slot 192.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CloseDirCBHandler deleg)
    {
        CloseDirHandlerRootSet((fv*)((long)thisp + 192L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the CloseDir delegate in slot 192.
    /// </summary>
    internal unsafe static void RFACallbackOnCloseDir(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        CloseDirHandlerRootGet((fv*)((long)thisp + 192L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The DeleteFile delegate goes to slot 196.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteFileCBHandler deleg)
    {
        DeleteFileHandlerRootSet((fu*)((long)thisp + 196L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the DeleteFile delegate in slot 196.
    /// </summary>
    internal unsafe static void RFACallbackOnDeleteFile(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        DeleteFileHandlerRootGet((fu*)((long)thisp + 196L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The CreateDir delegate goes to slot 200.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CreateDirCBHandler deleg)
    {
        CreateDirHandlerRootSet((ft*)((long)thisp + 200L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the CreateDir delegate in slot 200.
    /// </summary>
    internal unsafe static void RFACallbackOnCreateDir(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        CreateDirHandlerRootGet((ft*)((long)thisp + 200L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The DeleteDir delegate goes to slot 204.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteDirCBHandler deleg)
    {
        DeleteDirHandlerRootSet((fr*)((long)thisp + 204L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the DeleteDir delegate in slot 204.
    /// </summary>
    internal unsafe static void RFACallbackOnDeleteDir(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        DeleteDirHandlerRootGet((fr*)((long)thisp + 204L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The GetFileInfo delegate goes to slot 208.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetFileInfoCBHandler deleg)
    {
        GetFileInfoHandlerRootSet((fq*)((long)thisp + 208L), deleg);
    }

    /// <summary>
    /// Besides the result wrapper, passes a FileInfo wrapper over offset 72 as the second argument,
    /// the same address RFACallbackGetFileInfo returns.
    /// </summary>
    internal unsafe static void RFACallbackOnGetFileInfo(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        Siemens.Automation.OMSPlus.Managed.FileInfo param = new Siemens.Automation.OMSPlus.Managed.FileInfo((OMS.FileInfo*)((long)thisp + 72L));
        GetFileInfoHandlerRootGet((fq*)((long)thisp + 208L)).Invoke(remoteFileAccessResult, param);
        GC.KeepAlive(remoteFileAccessResult);
        // The FileInfo wrapper is kept alive too, because it also refers to memory inside the
        // native object.
        GC.KeepAlive(param);
    }

    /// <summary>
    /// The RenameFile delegate goes to slot 212.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.RenameFileCBHandler deleg)
    {
        RenameFileHandlerRootSet((fp*)((long)thisp + 212L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the RenameFile delegate in slot 212.
    /// </summary>
    internal unsafe static void RFACallbackOnRenameFile(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        RenameFileHandlerRootGet((fp*)((long)thisp + 212L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The SetFileReadOnly delegate goes to slot 216.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.SetFileReadOnlyCBHandler deleg)
    {
        SetFileReadOnlyHandlerRootSet((fo*)((long)thisp + 216L), deleg);
    }

    /// <summary>
    /// Wraps the result at offset 40 and dispatches it to the SetFileReadOnly delegate in slot 216.
    /// </summary>
    internal unsafe static void RFACallbackOnSetFileReadOnly(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        SetFileReadOnlyHandlerRootGet((fo*)((long)thisp + 216L)).Invoke(remoteFileAccessResult);
        GC.KeepAlive(remoteFileAccessResult);
    }

    /// <summary>
    /// The GetInfo delegate goes to slot 220, the last handler slot in the object.
    /// </summary>
    internal unsafe static void RFACallbackSetHandler(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetInfoCBHandler deleg)
    {
        GetInfoHandlerRootSet((fn*)((long)thisp + 220L), deleg);
    }

    /// <summary>
    /// Like RFACallbackOnGetFileInfo, but its second argument is a FileInfo2 wrapper over offset
    /// 104, the address RFACallbackGetFileInfo2 returns.
    /// </summary>
    internal unsafe static void RFACallbackOnGetInfo(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        Siemens.Automation.OMSPlus.Managed.FileInfo2 param = new Siemens.Automation.OMSPlus.Managed.FileInfo2((OMS.FileInfo2*)((long)thisp + 104L));
        GetInfoHandlerRootGet((fn*)((long)thisp + 220L)).Invoke(remoteFileAccessResult, param);
        GC.KeepAlive(remoteFileAccessResult);
        GC.KeepAlive(param);
    }

    /// <summary>
    /// Copies only the 64-bit field at +8 and the 32-bit field at +16 from source to target. The
    /// first eight bytes of target, and anything after those two fields, are left as they were.
    /// Returning target lets calls chain like an assignment operator.
    /// </summary>
    internal unsafe static OMS.RemoteFileAccessResult* RemoteFileAccessResultAssign(OMS.RemoteFileAccessResult* target, OMS.RemoteFileAccessResult* source)
    {
        *(long*)((long)target + 8L) = *(long*)((long)source + 8L);
        *(int*)((long)target + 16L) = *(int*)((long)source + 16L);
        OMS.RemoteFileAccessResult* result = target;
        return result;
    }

    /// <summary>
    /// Passes the object to dku as the shared RemoteFileAccessCallbackImpl pointer. The GetInfo and
    /// ReadDir variants below do the same, so all three callback kinds go through one teardown
    /// call.
    /// </summary>
    internal unsafe static void RFAGetFileInfoCallbackDestroy(Siemens.Automation.OMSPlus.Managed.RFAGetFileInfoCallbackUnmanaged* thisp)
    {
        dku((OMS.RemoteFileAccessCallbackImpl*)thisp);
    }

    internal unsafe static void RFAGetInfoCallbackDestroy(Siemens.Automation.OMSPlus.Managed.RFAGetInfoCallbackUnmanaged* thisp)
    {
        dku((OMS.RemoteFileAccessCallbackImpl*)thisp);
    }

    internal unsafe static void RFAReadDirCallbackDestroy(Siemens.Automation.OMSPlus.Managed.RFAReadDirCallbackUnmanaged* thisp)
    {
        dku((OMS.RemoteFileAccessCallbackImpl*)thisp);
    }

    /// <summary>
    /// Creates a new managed Value and passes its native form to dzb together with the Value at
    /// offset 136 and false. It then invokes the ReadDir delegate in slot 188 with the result
    /// wrapper and that new Value.
    /// </summary>
    internal unsafe static void RFACallbackOnReadDir(Siemens.Automation.OMSPlus.Managed.RFACallbackUnmanaged* thisp)
    {
        Siemens.Automation.OMSPlus.Managed.Value value = null;
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult remoteFileAccessResult = null;
        value = new Siemens.Automation.OMSPlus.Managed.Value();
        long num;
        // op_Implicit yields the native OMS.Value behind the new managed object, so what dzb does
        // to the first argument concerns the same Value the delegate later receives.
        OMS.Value* result = value.op_Implicit();
        num = dzb(result, (OMS.Value*)((long)thisp + 136L), false);
        // When oms_error_failed reports failure, num is written to offset 48, the +8 field of the
        // result at offset 40. The delegate is still invoked in that case and sees the error
        // through the result wrapper. On success the field keeps its earlier value.
        if (oms_error_failed(num))
        {
            *(long*)((long)thisp + 48L) = num;
        }
        remoteFileAccessResult = new Siemens.Automation.OMSPlus.Managed.RemoteFileAccessResult((OMS.RemoteFileAccessResult*)((long)thisp + 40L));
        ReadDirHandlerRootGet((fw*)((long)thisp + 188L)).Invoke(remoteFileAccessResult, value);
        GC.KeepAlive(remoteFileAccessResult);
        // Both wrappers stay reachable until the ReadDir delegate has returned.
        GC.KeepAlive(value);
    }

    /// <summary>
    /// Reads the GetInfo delegate back by turning the int in the slot into a GCHandle and casting
    /// its Target. A null target returns null, and a target of a different type throws
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetInfoCBHandler GetInfoHandlerRootGet(fn* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetInfoCBHandler result;
        // The slot holds the handle as a 32-bit int that is widened back to IntPtr. A slot that
        // was zeroed by Free cannot be converted, and the conversion throws
        // InvalidOperationException.
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetInfoCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Replaces the target of the handle already in the slot instead of allocating a new one.
    /// Setting twice therefore swaps the delegate while the stored int stays the same. Returns
    /// rthis so calls can chain.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static fn* GetInfoHandlerRootSet(fn* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetInfoCBHandler t)
    {
        fn* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, so a later Get, Set or second Free fails at the
    /// conversion instead of reaching a released handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void GetInfoHandlerRootFree(fn* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Must run before Set or Get: it allocates a handle with a null target and stores its value in
    /// the slot. Until Set runs, Get returns null.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static fn* GetInfoHandlerRootAlloc(fn* rthis)
    {
        // GCHandle.Alloc(null) creates a Normal handle. Until it is freed, any delegate stored as
        // its target stays reachable even though the native object keeps only an int.
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// SetFileReadOnly counterpart of GetInfoHandlerRootGet, read by RFACallbackOnSetFileReadOnly
    /// from slot 216.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.SetFileReadOnlyCBHandler SetFileReadOnlyHandlerRootGet(fo* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.SetFileReadOnlyCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.SetFileReadOnlyCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Sets the SetFileReadOnly delegate on the existing handle; it throws if the slot is zero.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static fo* SetFileReadOnlyHandlerRootSet(fo* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.SetFileReadOnlyCBHandler t)
    {
        fo* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Releases the SetFileReadOnly handle. Zeroing the slot afterwards makes any later use fail at
    /// conversion.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void SetFileReadOnlyHandlerRootFree(fo* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the SetFileReadOnly slot's handle with a null target; this is needed before
    /// RFACallbackSetHandler can fill slot 216.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static fo* SetFileReadOnlyHandlerRootAlloc(fo* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the RenameFile delegate kept behind the handle in slot 212, or null if none was set.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.RenameFileCBHandler RenameFileHandlerRootGet(fp* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.RenameFileCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.RenameFileCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Swaps the RenameFile delegate on the existing handle; the int in the slot is unchanged.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static fp* RenameFileHandlerRootSet(fp* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.RenameFileCBHandler t)
    {
        fp* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the RenameFile handle and then zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void RenameFileHandlerRootFree(fp* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the RenameFile slot's handle; Get returns null until a delegate is set.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static fp* RenameFileHandlerRootAlloc(fp* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the GetFileInfo delegate from slot 208. RFACallbackOnGetFileInfo invokes it with two
    /// arguments.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetFileInfoCBHandler GetFileInfoHandlerRootGet(fq* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetFileInfoCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetFileInfoCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Stores the GetFileInfo delegate as the target of the handle already in slot 208.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static fq* GetFileInfoHandlerRootSet(fq* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.GetFileInfoCBHandler t)
    {
        fq* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the GetFileInfo handle. The zero it leaves makes a second Free throw rather than free
    /// twice.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void GetFileInfoHandlerRootFree(fq* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the handle for slot 208 with a null target; this must precede any Set or Get.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static fq* GetFileInfoHandlerRootAlloc(fq* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the DeleteDir delegate from slot 204 through the stored GCHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteDirCBHandler DeleteDirHandlerRootGet(fr* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteDirCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteDirCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Stores the DeleteDir delegate as the target of the existing handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static fr* DeleteDirHandlerRootSet(fr* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteDirCBHandler t)
    {
        fr* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the DeleteDir handle and clears the slot to zero.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void DeleteDirHandlerRootFree(fr* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the DeleteDir handle; until it is freed, it keeps any delegate later set on it
    /// reachable.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static fr* DeleteDirHandlerRootAlloc(fr* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the CreateDir delegate from slot 200; a target of another type throws
    /// InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CreateDirCBHandler CreateDirHandlerRootGet(ft* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CreateDirCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CreateDirCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Stores the CreateDir delegate on the handle that CreateDirHandlerRootAlloc placed in the
    /// slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ft* CreateDirHandlerRootSet(ft* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CreateDirCBHandler t)
    {
        ft* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the CreateDir handle and writes zero back to the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void CreateDirHandlerRootFree(ft* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the CreateDir handle and stores its value in the slot; this must run before
    /// CreateDirHandlerRootSet.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static ft* CreateDirHandlerRootAlloc(ft* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the DeleteFile delegate from slot 196, or null if only the allocation has happened.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteFileCBHandler DeleteFileHandlerRootGet(fu* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteFileCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteFileCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Stores the DeleteFile delegate on the existing handle. Setting it again just replaces the
    /// target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static fu* DeleteFileHandlerRootSet(fu* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.DeleteFileCBHandler t)
    {
        fu* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the DeleteFile handle and zeroes the slot so later conversions fail.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void DeleteFileHandlerRootFree(fu* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the DeleteFile handle with a null target.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static fu* DeleteFileHandlerRootAlloc(fu* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the CloseDir delegate from slot 192, which RFACallbackOnCloseDir invokes.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CloseDirCBHandler CloseDirHandlerRootGet(fv* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CloseDirCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CloseDirCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Stores the CloseDir delegate as the target of the handle already in the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static fv* CloseDirHandlerRootSet(fv* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.CloseDirCBHandler t)
    {
        fv* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the CloseDir handle and clears the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void CloseDirHandlerRootFree(fv* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the CloseDir handle; Set and Get on slot 192 depend on it having run first.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static fv* CloseDirHandlerRootAlloc(fv* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the ReadDir delegate from slot 188. RFACallbackOnReadDir calls it with the result
    /// and the new Value.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.ReadDirCBHandler ReadDirHandlerRootGet(fw* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.ReadDirCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.ReadDirCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Stores the ReadDir delegate on the existing handle without changing the slot's int.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static fw* ReadDirHandlerRootSet(fw* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.ReadDirCBHandler t)
    {
        fw* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the ReadDir handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void ReadDirHandlerRootFree(fw* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }

    /// <summary>
    /// Allocates the ReadDir handle with a null target and records it in the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static fw* ReadDirHandlerRootAlloc(fw* rthis)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(int*)rthis = (int)value.ToPointer();
        return rthis;
    }

    /// <summary>
    /// Returns the OpenDir delegate from slot 184, the first slot managed by these GCHandle
    /// helpers.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.OpenDirCBHandler OpenDirHandlerRootGet(fx* rthis)
    {
        Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.OpenDirCBHandler result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        result = (Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.OpenDirCBHandler)gCHandle.Target;
        return result;
    }

    /// <summary>
    /// Stores the OpenDir delegate as the target of the handle already in slot 184.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static fx* OpenDirHandlerRootSet(fx* rthis, Siemens.Automation.OMSPlus.Managed.RemoteFileAccess.OpenDirCBHandler t)
    {
        fx* result;
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Target = t;
        result = rthis;
        return result;
    }

    /// <summary>
    /// Frees the OpenDir handle and then zeroes the slot, so a later Get, Set or Free throws at the
    /// conversion.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void OpenDirHandlerRootFree(fx* rthis)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)rthis);
        gCHandle.Free();
        *(int*)rthis = 0;
    }
}
