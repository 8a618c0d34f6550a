/*
 * Connects native callback slots to managed delegates. Each slot is native memory whose first four
 * bytes hold a GCHandle value. An Alloc method creates the handle, either empty (filled later by a
 * Set method) or already aimed at a delegate. A Get method casts the handle's Target, and a Free
 * method releases the handle and zeroes the slot, so each slot must be allocated before it is read
 * and freed last. The Invoke methods take delegates from fixed offsets in native implementation
 * structs, run them, and write each result's CompleteCode into offset 16 of the invoke-data
 * record. Reference-count and error-word helpers complete the set.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Runtime.InteropServices;
using Siemens.Automation.OMSPlus.Managed;
using Managed = Siemens.Automation.OMSPlus.Managed;

internal partial class Module1
{
	/// <summary>
	/// Creates a normal GCHandle with no target and stores it as a 32-bit value in the slot's first
	/// four bytes. It returns the same pointer so the call can be chained, and the target stays
	/// null until a Set call fills it.
	/// </summary>
	[SecuritySafeCritical()]
	[DebuggerStepThrough()]
	internal unsafe static fx* OpenDirHandlerRootAlloc(fx* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	/// <summary>
	/// Reads the slot's first bytes as a GCHandle and casts its Target. It yields null if no Set
	/// has run since Alloc, and GCHandle throws InvalidOperationException if the slot was already
	/// freed and zeroed.
	/// </summary>
	[SecuritySafeCritical()]
	internal unsafe static RemoteFileAccess.CloseFileCBHandler GetCloseFileHandler(fy* a)
	{
		return (RemoteFileAccess.CloseFileCBHandler)(*(GCHandle*)a).Target;
	}
	/// <summary>
	/// Replaces the target of the existing handle in place. The handle value in the slot does not
	/// change, so any copy of the slot taken earlier still reaches the new delegate.
	/// </summary>
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static fy* SetCloseFileHandler(fy* a, RemoteFileAccess.CloseFileCBHandler t)
	{
		fy* result = a;
		(*(GCHandle*)a).Target = t;
		return result;
	}
	/// <summary>
	/// Zeroing after Free marks the slot as released. A later Get or Free on it then fails in
	/// GCHandle with InvalidOperationException instead of using a stale handle.
	/// </summary>
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static void FreeCloseFileHandler(fy* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Follows the same empty-handle pattern as the other Alloc methods. Call SetCloseFileHandler
	/// before GetCloseFileHandler if a non-null delegate is expected.
	/// </summary>
	[SecuritySafeCritical()]
	[DebuggerStepThrough()]
	internal unsafe static fy* AllocCloseFileHandler(fy* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	/// <summary>
	/// The read-file, write-file, open-file, release and init slots below repeat the close-file
	/// cycle exactly: Alloc with a null target, Set, Get, then Free.
	/// </summary>
	[SecuritySafeCritical()]
	internal unsafe static RemoteFileAccess.ReadFileCBHandler GetReadFileHandler(fz* a)
	{
		return (RemoteFileAccess.ReadFileCBHandler)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static fz* SetReadFileHandler(fz* a, RemoteFileAccess.ReadFileCBHandler t)
	{
		fz* result = a;
		(*(GCHandle*)a).Target = t;
		return result;
	}
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static void FreeReadFileHandler(fz* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	[DebuggerStepThrough()]
	[SecuritySafeCritical()]
	internal unsafe static fz* AllocReadFileHandler(fz* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static RemoteFileAccess.WriteFileCBHandler GetWriteFileHandler(ga* a)
	{
		return (RemoteFileAccess.WriteFileCBHandler)(*(GCHandle*)a).Target;
	}
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static ga* SetWriteFileHandler(ga* a, RemoteFileAccess.WriteFileCBHandler t)
	{
		ga* result = a;
		(*(GCHandle*)a).Target = t;
		return result;
	}
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static void FreeWriteFileHandler(ga* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	[SecuritySafeCritical()]
	[DebuggerStepThrough()]
	internal unsafe static ga* AllocWriteFileHandler(ga* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	/// <summary>
	/// The open-file slot casts to OpenFileCBHandler. A slot filled with another delegate type
	/// makes this cast throw InvalidCastException.
	/// </summary>
	[SecuritySafeCritical()]
	internal unsafe static RemoteFileAccess.OpenFileCBHandler GetOpenFileHandler(gb* a)
	{
		return (RemoteFileAccess.OpenFileCBHandler)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static gb* SetOpenFileHandler(gb* a, RemoteFileAccess.OpenFileCBHandler t)
	{
		gb* result = a;
		(*(GCHandle*)a).Target = t;
		return result;
	}
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static void FreeOpenFileHandler(gb* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	[DebuggerStepThrough()]
	[SecuritySafeCritical()]
	internal unsafe static gb* AllocOpenFileHandler(gb* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static RemoteFileAccess.ReleaseCBHandler GetReleaseHandler(gc* a)
	{
		return (RemoteFileAccess.ReleaseCBHandler)(*(GCHandle*)a).Target;
	}
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static gc* SetReleaseHandler(gc* a, RemoteFileAccess.ReleaseCBHandler t)
	{
		gc* result = a;
		(*(GCHandle*)a).Target = t;
		return result;
	}
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static void FreeReleaseHandler(gc* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	[SecuritySafeCritical()]
	[DebuggerStepThrough()]
	internal unsafe static gc* AllocReleaseHandler(gc* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static RemoteFileAccess.InitCBHandler GetInitHandler(gd* a)
	{
		return (RemoteFileAccess.InitCBHandler)(*(GCHandle*)a).Target;
	}
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static gd* SetInitHandler(gd* a, RemoteFileAccess.InitCBHandler t)
	{
		gd* result = a;
		(*(GCHandle*)a).Target = t;
		return result;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeInitHandler(gd* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	[DebuggerStepThrough()]
	[SecuritySafeCritical()]
	internal unsafe static gd* AllocInitHandler(gd* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	/// <summary>
	/// Returns zero without reading the factory pointer, so callers always see 0 from this method.
	/// </summary>
	internal unsafe static long _application_init_business_components(OMS.PublishClasses_interface* cls_factory_ptr)
	{
		long num = 0L;
		return num;
	}
	/// <summary>
	/// Clears the three ints at offsets 0, 4 and 8 and the 64-bit result code at offset 16. Bytes
	/// 12 to 15 are not written. InvokeReadFinished treats offset 16 as the incoming error.
	/// </summary>
	internal unsafe static Managed.StreamSourceInvokeData* InitStreamSourceInvokeData(Managed.StreamSourceInvokeData* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		*(long*)((byte*)a + 16) = 0L;
		return a;
	}
	/// <summary>
	/// Uses the same layout as the source record. InvokeSetLength reads offset 0 as the requested
	/// length, so the zero here means a length of 0 until a caller sets it.
	/// </summary>
	internal unsafe static Managed.StreamTargetInvokeData* InitStreamTargetInvokeData(Managed.StreamTargetInvokeData* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		*(long*)((byte*)a + 16) = 0L;
		return a;
	}
	/// <summary>
	/// Clears four ints and the code at 16. The get-source path fills offset 0 with the source's
	/// native instance, and the get-target path fills offset 4 with the target's.
	/// </summary>
	internal unsafe static Managed.StreamingInterfaceInvokeData* InitStreamingInterfaceInvokeData(Managed.StreamingInterfaceInvokeData* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		*(int*)((byte*)a + 12) = 0;
		*(long*)((byte*)a + 16) = 0L;
		return a;
	}
	/// <summary>
	/// Unlike the default initializer, this one stores r and a at offsets 8 and 12, the two values
	/// that InvokeGetStreamSource and InvokeGetStreamTarget pass to the get-source and get-target callbacks.
	/// </summary>
	internal unsafe static Managed.StreamingInterfaceInvokeData* InitStreamingInterfaceInvokeData(Managed.StreamingInterfaceInvokeData* b, uint r, uint a)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)((byte*)b + 8) = unchecked((int)r);
		*(int*)((byte*)b + 12) = unchecked((int)a);
		*(long*)((byte*)b + 16) = 0L;
		return b;
	}
	/// <summary>
	/// Increments the count at offset 4 with no range check.
	/// </summary>
	internal unsafe static void AddCountedRef(Managed.Counted* a)
	{
		*(int*)((byte*)a + 4) += 1;
	}
	/// <summary>
	/// Decrements the count, then returns true only if it reached zero and the flag byte at offset
	/// 8 is nonzero. For example, count 1 with flag 1 gives 0 and true, and count 2 gives 1 and
	/// false. Count 1 with flag 0 gives false, and count 0 goes to -1 and gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ReleaseCountedRef(Managed.Counted* a)
	{
		*(int*)((byte*)a + 4) -= 1;
		bool result;
		if (*(int*)((byte*)a + 4) == 0 && *((byte*)a + 8) != 0)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Reports the same flag byte at offset 8 that ReleaseCountedRef checks, without touching the
	/// count.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool dqn(Managed.Counted* a)
	{
		bool result = *((byte*)a + 8) != 0;
		return result;
	}
	/// <summary>
	/// Wraps the code at offset 16 in an Error and passes it to the delegate in the slot at offset
	/// 28 of the source impl. The returned CompleteCode is written back, so the handler can pass
	/// the incoming code through or replace it.
	/// </summary>
	internal unsafe static void InvokeReadFinished(Managed.NativeStreamSourceImpl* a, Managed.StreamSourceInvokeData* data)
	{
		Error error = new Error((long*)((byte*)data + 16));
		error = Module1.GetReadFinishedHandler((jf*)((byte*)a + 28)).Invoke(error);
		*(long*)((byte*)data + 16) = error.CompleteCode;
		// Keeps the Error reachable until its code has been copied into native memory.
		GC.KeepAlive(error);
	}
	/// <summary>
	/// The int at offset 0 is cast to uint before the delegate at offset 20 of the target impl
	/// receives it, so a stored -1 arrives as 4294967295.
	/// </summary>
	internal unsafe static void InvokeSetLength(Managed.NativeStreamTargetImpl* a, Managed.StreamTargetInvokeData* data)
	{
		Error error = Module1.GetSetLengthHandler((je*)((byte*)a + 20)).Invoke((uint)(*(int*)data));
		*(long*)((byte*)data + 16) = error.CompleteCode;
		GC.KeepAlive(error);
	}
	/// <summary>
	/// Mirrors InvokeReadFinished but uses the write-finished slot at offset 28 of the target impl.
	/// </summary>
	internal unsafe static void InvokeWriteFinished(Managed.NativeStreamTargetImpl* a, Managed.StreamTargetInvokeData* data)
	{
		Error error = new Error((long*)((byte*)data + 16));
		error = Module1.GetWriteFinishedHandler((jc*)((byte*)a + 28)).Invoke(error);
		*(long*)((byte*)data + 16) = error.CompleteCode;
		GC.KeepAlive(error);
	}
	/// <summary>
	/// The handler's code is stored first, and the returned source is checked only if that code
	/// succeeded. A disposed source zeroes offset 0 and sets a fatal error. A live source stores
	/// its native instance at offset 0, and an instance of 0 sets an invalid-pointer error. A null
	/// source on success also sets a fatal error. On failure, offset 0 keeps its earlier value.
	/// </summary>
	internal unsafe static void InvokeGetStreamSource(Managed.NativeStreamingInterfaceImpl* a, Managed.StreamingInterfaceInvokeData* data)
	{
		Managed.StreamSource streamSource = null;
		streamSource = null;
		// The get-source delegate sits at offset 20 of the streaming impl and receives the ints at
		// offsets 8 and 12 as its two uint arguments.
		Error error = Module1.GetGetStreamSourceHandler((jb*)((byte*)a + 20)).Invoke(ref streamSource, (uint)(*(int*)((byte*)data + 8)), (uint)(*(int*)((byte*)data + 12)), null);
		*(long*)((byte*)data + 16) = error.CompleteCode;
		if (error.Succeeded)
		{
			if (streamSource != null)
			{
				if (streamSource.IsDisposed)
				{
					*(int*)data = 0;
					*(long*)((byte*)data + 16) = oms_set_oms_error(OMS.error_t.OMS_KERNEL_ERROR_FATAL, 6206, OMS.oms_internal_generic_error_t.OMS_GENERIC_ERROR_INTERNAL_GENERIC_ERROR_0, 624, 0);
				}
				else
				{
					*(int*)data = streamSource.get_native_instance();
					if (0 == *(int*)data)
					{
						*(long*)((byte*)data + 16) = oms_set_oms_error(OMS.error_t.OMS_KERNEL_ERROR_INVALID_POINTER, 6206, OMS.oms_internal_generic_error_t.OMS_GENERIC_ERROR_INTERNAL_INVALID_ADDRESS, 630, 0);
					}
				}
			}
			else
			{
				*(long*)((byte*)data + 16) = oms_set_oms_error(OMS.error_t.OMS_KERNEL_ERROR_FATAL, 6206, OMS.oms_internal_generic_error_t.OMS_GENERIC_ERROR_INTERNAL_GENERIC_ERROR_0, 635, 0);
			}
		}
		GC.KeepAlive(error);
		// Keeps the source object alive until after its native instance has been stored.
		GC.KeepAlive(streamSource);
	}
	/// <summary>
	/// Mirrors InvokeGetStreamSource, using the delegate at offset 24 and writing the target's
	/// native instance to offset 4 instead of 0.
	/// </summary>
	internal unsafe static void InvokeGetStreamTarget(Managed.NativeStreamingInterfaceImpl* a, Managed.StreamingInterfaceInvokeData* data)
	{
		Managed.StreamTarget streamTarget = null;
		streamTarget = null;
		Error error = Module1.GetGetStreamTargetHandler((ja*)((byte*)a + 24)).Invoke(ref streamTarget, (uint)(*(int*)((byte*)data + 8)), (uint)(*(int*)((byte*)data + 12)), null);
		*(long*)((byte*)data + 16) = error.CompleteCode;
		if (error.Succeeded)
		{
			if (streamTarget != null)
			{
				if (streamTarget.IsDisposed)
				{
					*(int*)((byte*)data + 4) = 0;
					*(long*)((byte*)data + 16) = oms_set_oms_error(OMS.error_t.OMS_KERNEL_ERROR_FATAL, 6206, OMS.oms_internal_generic_error_t.OMS_GENERIC_ERROR_INTERNAL_GENERIC_ERROR_0, 675, 0);
				}
				else
				{
					*(int*)((byte*)data + 4) = streamTarget.get_native_instance();
					if (0 == *(int*)((byte*)data + 4))
					{
						*(long*)((byte*)data + 16) = oms_set_oms_error(OMS.error_t.OMS_KERNEL_ERROR_INVALID_POINTER, 6206, OMS.oms_internal_generic_error_t.OMS_GENERIC_ERROR_INTERNAL_INVALID_ADDRESS, 681, 0);
					}
				}
			}
			else
			{
				*(long*)((byte*)data + 16) = oms_set_oms_error(OMS.error_t.OMS_KERNEL_ERROR_FATAL, 6206, OMS.oms_internal_generic_error_t.OMS_GENERIC_ERROR_INTERNAL_GENERIC_ERROR_0, 686, 0);
			}
		}
		GC.KeepAlive(error);
		GC.KeepAlive(streamTarget);
	}
	/// <summary>
	/// GetGetStreamTargetHandler and its Const variant perform the same read and cast.
	/// </summary>
	[SecuritySafeCritical()]
	internal unsafe static Managed.GetStreamTarget GetGetStreamTargetHandler(ja* a)
	{
		return (Managed.GetStreamTarget)(*(GCHandle*)a).Target;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.GetStreamTarget GetGetStreamTargetHandlerConst(ja* a)
	{
		return (Managed.GetStreamTarget)(*(GCHandle*)a).Target;
	}
	/// <summary>
	/// Frees and zeroes the slot. After this, both Get variants throw until the slot is allocated
	/// again.
	/// </summary>
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeGetStreamTargetHandler(ja* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Unlike the empty-handle Alloc methods, this one creates the handle with the delegate already
	/// as its target, so there is no Set step. Each call creates a new handle, which should later
	/// be released with the matching Free.
	/// </summary>
	internal unsafe static ja* AllocGetStreamTargetHandler(ja* a, Managed.GetStreamTarget t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.GetStreamSource GetGetStreamSourceHandler(jb* a)
	{
		return (Managed.GetStreamSource)(*(GCHandle*)a).Target;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.GetStreamSource GetGetStreamSourceHandlerConst(jb* a)
	{
		return (Managed.GetStreamSource)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeGetStreamSourceHandler(jb* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Fills the slot at offset 20 of the streaming impl that InvokeGetStreamSource reads. The
	/// handle holds the delegate from this point on.
	/// </summary>
	internal unsafe static jb* AllocGetStreamSourceHandler(jb* a, Managed.GetStreamSource t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.WriteFinished GetWriteFinishedHandler(jc* a)
	{
		return (Managed.WriteFinished)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeWriteFinishedHandler(jc* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Fills the slot that InvokeWriteFinished reads at offset 28 of the target impl.
	/// </summary>
	internal unsafe static jc* AllocWriteFinishedHandler(jc* a, Managed.WriteFinished t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.Write GetWriteHandler(jd* a)
	{
		return (Managed.Write)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeWriteHandler(jd* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// The Write slot is allocated with its delegate directly. Its Get, Free and Alloc follow the
	/// same rules as the other delegate-bearing slots.
	/// </summary>
	internal unsafe static jd* AllocWriteHandler(jd* a, Managed.Write t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.SetLength GetSetLengthHandler(je* a)
	{
		return (Managed.SetLength)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeSetLengthHandler(je* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Fills the slot that InvokeSetLength reads at offset 20 of the target impl.
	/// </summary>
	internal unsafe static je* AllocSetLengthHandler(je* a, Managed.SetLength t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.ReadFinished GetReadFinishedHandler(jf* a)
	{
		return (Managed.ReadFinished)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeReadFinishedHandler(jf* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Fills the slot that InvokeReadFinished reads at offset 28 of the source impl.
	/// </summary>
	internal unsafe static jf* AllocReadFinishedHandler(jf* a, Managed.ReadFinished t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.Read GetReadHandler(jg* a)
	{
		return (Managed.Read)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeReadHandler(jg* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Read and GetLength slots follow the same allocate-with-delegate pattern.
	/// </summary>
	internal unsafe static jg* AllocReadHandler(jg* a, Managed.Read t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.GetLength GetGetLengthHandler(jh* a)
	{
		return (Managed.GetLength)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeGetLengthHandler(jh* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	internal unsafe static jh* AllocGetLengthHandler(jh* a, Managed.GetLength t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	/// <summary>
	/// Returns the pointer it was given so the call can be chained.
	/// </summary>
	internal unsafe static OMS._LIDAddress* InitLidAddress(OMS._LIDAddress* a)
	{
		// The address is initialised by passing zero to Rid_init on its leading Rid part.
		Rid_init((OMS.Rid*)a, 0u);
		return a;
	}
	/// <summary>
	/// Shifts the upper 32 bits down and masks them, so the sign extension of a negative value is
	/// dropped. For example, 0x0000000500000007 gives 5, and -1 gives 0xFFFFFFFF.
	/// </summary>
	internal static uint oms_get_error_high(long err)
	{
		uint result = (uint)(err >> 32 & 0xFFFFFFFFL);
		return result;
	}
	/// <summary>
	/// Keeps only the lower 32 bits. For example, 0x0000000500000007 gives 7.
	/// </summary>
	internal static uint oms_get_error_low(long err)
	{
		uint result = (uint)(err & 0xFFFFFFFFL);
		return result;
	}
	/// <summary>
	/// Hands dud the address 36 bytes into the object and returns whatever it yields.
	/// </summary>
	internal unsafe static OMS.Object* dth(OMS.Object* a)
	{
		OMS.Object* result = Module1.dud((OMS.an*)((byte*)a + 36));
		return result;
	}
	/// <summary>
	/// The text-library-entry slot uses the empty-handle cycle: AllocTextLibraryEntry with a null
	/// target, SetTextLibraryEntry, then either Get variant, then FreeTextLibraryEntry.
	/// </summary>
	[SecuritySafeCritical()]
	internal unsafe static Managed.TextLibraryEntry GetTextLibraryEntry(jn* a)
	{
		return (Managed.TextLibraryEntry)(*(GCHandle*)a).Target;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.TextLibraryEntry GetTextLibraryEntryConst(jn* a)
	{
		return (Managed.TextLibraryEntry)(*(GCHandle*)a).Target;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static jn* SetTextLibraryEntry(jn* a, Managed.TextLibraryEntry t)
	{
		jn* result = a;
		(*(GCHandle*)a).Target = t;
		return result;
	}
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeTextLibraryEntry(jn* a)
	{
		(*(GCHandle*)a).Free();
		*(int*)a = 0;
	}
	/// <summary>
	/// Creates the handle without a target, so both Get variants return null until
	/// SetTextLibraryEntry runs.
	/// </summary>
	[DebuggerStepThrough()]
	[SecuritySafeCritical()]
	internal unsafe static jn* AllocTextLibraryEntry(jn* a)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)a = (int)value.ToPointer();
		return a;
	}
	/// <summary>
	/// GetTextContainer and GetTextContainerConst read and cast the same way. A slot holding
	/// another type makes the cast throw InvalidCastException.
	/// </summary>
	[SecuritySafeCritical()]
	internal unsafe static Managed.TextContainer GetTextContainer(jo* a)
	{
		return (Managed.TextContainer)(*(GCHandle*)a).Target;
	}
	[SecuritySafeCritical()]
	internal unsafe static Managed.TextContainer GetTextContainerConst(jo* a)
	{
		return (Managed.TextContainer)(*(GCHandle*)a).Target;
	}
}
