/*
 * Connects managed code to native C++ module startup and shutdown state. GCHandle slots kept in
 * native memory hold managed strings or TextContainer objects, and raw pointer reads and writes
 * reach fields at fixed byte offsets of native structs. Module loading runs
 * InitializeLanguageSupport, which stores a failure message in a handle before each step, so the
 * ModuleLoadException it throws carries the message of the last step that stored one. That method
 * increments the shared counter cfp; DomainUnload or CleanupLanguageSupport decrements it, and dwf
 * runs only on the decrement that reaches zero. A reference-counted monitor lock guards growth of
 * the encoded at-exit tables, and _atexit_helper returns -1 whenever dwt() yields no lock object.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// Reads the GCHandle kept as a 32-bit value in the first four bytes at handle and points it at
	/// value. The slot must come from AllocTextContainer and must not yet be freed. Returns the
	/// same pointer so calls can be chained.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe jo* AssignTextContainer(jo* handle, Siemens.Automation.OMSPlus.Managed.TextContainer value)
	{
		jo* result;
		var gchandle = new IntPtr(*(int*)handle);
		var gchandle2 = (GCHandle)gchandle;
		gchandle2.Target = (object)value;
		result = handle;
		return result;
	}

	/// <summary>
	/// Releases the GCHandle held in the slot, then zeroes the slot so it no longer holds the
	/// released handle value.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeTextContainer(jo* handle)
	{
		var gchandle = new IntPtr(*(int*)handle);
		var gchandle2 = (GCHandle)gchandle;
		gchandle2.Free();
		*(int*)handle = 0;
	}

	/// <summary>
	/// Creates a GCHandle with a null target and writes its 32-bit value into the slot.
	/// AssignTextContainer later sets the target, and FreeTextContainer releases the handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe jo* AllocTextContainer(jo* handle)
	{
		IntPtr allocated = (IntPtr)GCHandle.Alloc((object)null);
		*(int*)handle = allocated.ToInt32();
		return handle;
	}

	/// <summary>
	/// Reinterprets the first four bytes of reference as the object pointer.
	/// </summary>
	internal static unsafe OMS.Object* GetObjectPointer(OMS.an* reference)
	{
		OMS.Object* result = (OMS.Object*)*(int*)reference;
		return result;
	}

	/// <summary>
	/// Lays the fields out by byte offset: the classic offset at 0, the nena offset at 4, the two
	/// bit offsets as single bytes at 8 and 9, and accessibility as a 32-bit value at 12. Bytes 10
	/// and 11 keep whatever they held.
	/// </summary>
	internal static unsafe OMS.OffsetInfo_StructMember_Bool_s* InitOffsetInfoStructMemberBool(
		OMS.OffsetInfo_StructMember_Bool_s* offsetInfo,
		uint offset_classic_p,
		uint offset_nena_p,
		byte bit_offset_classic_p,
		byte bit_offset_nena_p,
		OMS.Accessability_t accessibility_p)
	{
		byte* basePtr = (byte*)offsetInfo;
		*(int*)basePtr = (int)offset_classic_p;
		*(int*)(basePtr + 4) = (int)offset_nena_p;
		*(basePtr + 8) = bit_offset_classic_p;
		*(basePtr + 9) = bit_offset_nena_p;
		*(int*)(basePtr + 12) = (int)accessibility_p;
		return offsetInfo;
	}

	/// <summary>
	/// The sort mode is read as a 32-bit value at byte offset 108 of the container.
	/// </summary>
	internal static unsafe OMS.TypeInfoMember_sort_mode GetSortMode(OMS.TypeInfoContainer* container)
	{
		return (OMS.TypeInfoMember_sort_mode)(*(int*)((byte*)container + 108));
	}

	/// <summary>
	/// GetVolatileHeaderSize and SetVolatileHeaderSize share the 32-bit field at byte offset 212.
	/// The setter always returns 0.
	/// </summary>
	internal static unsafe uint GetVolatileHeaderSize(OMS.TypeInfo* typeInfo)
	{
		uint result = (uint)(*(int*)((byte*)typeInfo + 212));
		return result;
	}

	internal static unsafe long SetVolatileHeaderSize(OMS.TypeInfo* typeInfo, uint volatile_header_size)
	{
		*(int*)((byte*)typeInfo + 212) = (int)volatile_header_size;
		long @long = 0L;
		return @long;
	}

	/// <summary>
	/// Returns null when dup reports the struct type Invalid. Otherwise it reads the struct pointer
	/// stored at byte offset 40 of the array.
	/// </summary>
	internal static unsafe OMS.Struct* GetArrayStruct(OMS.Array_of_struct* array)
	{
		OMS.Struct* result;
		OMS.Struct_type Struct_type = dup(array);
		if (Struct_type == OMS.Struct_type.Invalid)
		{
			result = null;
		}
		else
		{
			result = (OMS.Struct*)*(int*)((byte*)array + 40);
		}

		return result;
	}

	/// <summary>
	/// Keeps only the stored bits that are also in flag_mask. For example, stored 0b1011 with mask
	/// 0b0110 gives 0b0010.
	/// </summary>
	internal static unsafe uint GetMaskedFlags(OMS.Bitset32_base* bitset, uint flag_mask)
	{
		uint result = (uint)(*(int*)bitset) & flag_mask;
		return result;
	}

	/// <summary>
	/// CleanupLanguageSupport calls this when its own cleanup throws, so the original load failure
	/// and the cleanup failure travel together in one exception.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new d.ModuleLoadExceptionHandlerException(
			"A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
			innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new d.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new d.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Follows the native GUID layout: a 32-bit field at 0, 16-bit fields at 4 and 6, then eight
	/// single bytes at 8 through 15.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Guid GuidFromNative(_GUID* guid)
	{
		byte* basePtr = (byte*)guid;
		return new Guid((uint)(*(int*)basePtr), *(ushort*)(basePtr + 4),
			*(ushort*)(basePtr + 6), *(basePtr + 8),
			*(basePtr + 9), *(basePtr + 10),
			*(basePtr + 11), *(basePtr + 12),
			*(basePtr + 13), *(basePtr + 14),
			*(basePtr + 15));
	}

	/// <summary>
	/// Returns true only when __scrt_native_dllmain_reason is greater than 1. The values 0 and 1
	/// give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		int num;
		if (__scrt_native_dllmain_reason > 1U)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		return num != 0;
	}

	/// <summary>
	/// Ignores cookie and returns 0. The KeepAlive call only touches a boxed constant.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe int DoNothing(void* cookie)
	{
		GC.KeepAlive((object)int.MaxValue);
		return 0;
	}

	/// <summary>
	/// Returns true in two cases: dvk() holds and cfo is false, or dvl() holds, cfv is false and
	/// the native startup state is still uninitialized.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeStartupNeeded()
	{
		int num;
		if ((dvk() && !cfo) ||
		    (dvl() && !cfv &&
		     __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		return (byte)num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetInitializationFlag()
	{
		return cfm;
	}

	/// <summary>
	/// With cfq at 0, DomainUnload skips all of its exit work.
	/// </summary>
	internal static void ResetInitializedState()
	{
		cfq = 0;
	}

	/// <summary>
	/// Clearing cfk lets the next DomainUnload pass its Interlocked.Exchange gate again.
	/// </summary>
	internal static void ResetUnloadState()
	{
		cfk = 0;
	}

	internal static void ResetNativeState()
	{
		cft = false;
	}

	internal static void ResetFourthProgress()
	{
		cfu = d.Progress.NotStarted;
	}

	internal static void ResetThirdProgress()
	{
		cfr = d.Progress.NotStarted;
	}

	internal static void ResetFirstProgress()
	{
		cfi = d.Progress.NotStarted;
	}

	internal static void ResetSecondProgress()
	{
		cfl = d.Progress.NotStarted;
	}

	/// <summary>
	/// Stores this step's message before dvo runs, so a failure can be reported with it by code
	/// that reads the handle through GetHandleString.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe void InitializeDefaultDomain(d.LanguageSupport* languageSupport)
	{
		SetHandleString((jr*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		dvo();
	}

	/// <summary>
	/// Stores this step's message, then subscribes DomainUnload to the module unload events.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void InitializeUninitializer(d.LanguageSupport* languageSupport)
	{
		SetHandleString((jr*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	[SecurityCritical]
	internal static void CallAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback and clears cfo. Only when cfs is set does it also run _cexit, return the
	/// native startup state to uninitialized and clear cfs. cfv is cleared in both cases, and the
	/// method always returns 0.
	/// </summary>
	[SecurityCritical]
	internal static unsafe int DefaultDomainExitCallback(void* cookie)
	{
		_exit_callback();
		cfo = false;
		if (cfs)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			cfs = false;
		}

		cfv = false;
		return 0;
	}

	/// <summary>
	/// Proceeds only when cfq is nonzero and this caller is the one that swapped cfk from 0 to 1,
	/// so repeated unload events do the work once. The decrement result is taken before the
	/// callback, and dwf runs afterwards only when that decrement brought cfp to zero.
	/// </summary>
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal static void DomainUnload(object A_0, EventArgs A_1)
	{
		if (cfq != 0 && Interlocked.Exchange(ref cfk, 1) == 0)
		{
			var myVarResult = Interlocked.Decrement(ref cfp) == 0;
			CallAppExitCallback();
			if (myVarResult)
			{
				dwf();
			}
		}
	}

	/// <summary>
	/// Undoes the cfp increment made by InitializeLanguageSupport, using the same steps as
	/// DomainUnload but without its cfq and cfk gates. Any failure is rethrown wrapped together
	/// with innerException; a throw that is not an Exception passes null as the nested exception.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void CleanupLanguageSupport(d.LanguageSupport* languageSupport, Exception innerException)
	{
		try
		{
			var myVarResult = Interlocked.Decrement(ref cfp) == 0;
			CallAppExitCallback();
			if (myVarResult)
			{
				dwf();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Gives the language-support object a fresh GCHandle slot. SetHandleString and GetHandleString
	/// use that slot, and DestructLanguageSupport frees it.
	/// </summary>
	[SecurityCritical]
	internal static unsafe d.LanguageSupport* ConstructLanguageSupport(d.LanguageSupport* languageSupport)
	{
		AllocHandle((jr*)languageSupport);
		return languageSupport;
	}

	[SecurityCritical]
	internal static unsafe void DestructLanguageSupport(d.LanguageSupport* languageSupport)
	{
		FreeHandle((jr*)languageSupport);
	}

	/// <summary>
	/// Both catch blocks build the ModuleLoadException from the message currently in the handle. A
	/// later SetHandleString call made during dwc therefore changes the message that gets reported.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void InitializeLanguageSupport(d.LanguageSupport* languageSupport)
	{
		bool myVarResult = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleString((jr*)languageSupport, "The C++ module failed to load.\n");
			// The increment sits in the finally block of an empty try inside a constrained region,
			// so the increment and the setting of myVarResult happen together. The flag then tells
			// the catch blocks whether cfp must be decremented again.
			RuntimeHelpers.PrepareConstrainedRegions();

			try
			{
			}
			finally
			{
				Interlocked.Increment(ref cfp);
				myVarResult = true;
			}

			// If dwc throws, cleanup takes back the increment before the load exception is thrown.
			dwc(languageSupport);
		}
		catch (Exception innerException)
		{
			if (myVarResult)
			{
				CleanupLanguageSupport(languageSupport, innerException);
			}

			ThrowModuleLoadException(GetHandleString((jr*)languageSupport), innerException);
		}
		catch
		{
			if (myVarResult)
			{
				CleanupLanguageSupport(languageSupport, null);
			}

			ThrowModuleLoadException(GetHandleString((jr*)languageSupport), (Exception)null);
		}
	}

	/// <summary>
	/// Casts the handle's target to string, so the slot must hold a string or null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe string GetHandleString(jr* handle)
	{
		var gchandle = new IntPtr(*(int*)handle);
		var gchandle2 = (GCHandle)gchandle;
		return (string)gchandle2.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe jr* SetHandleString(jr* handle, string Text)
	{
		var gchandle = new IntPtr(*(int*)handle);
		var gchandle2 = (GCHandle)gchandle;
		gchandle2.Target = (object)Text;
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(jr* handle)
	{
		var gchandle = new IntPtr(*(int*)handle);
		var gchandle2 = (GCHandle)gchandle;
		gchandle2.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe jr* AllocHandle(jr* handle)
	{
		IntPtr allocated = (IntPtr)GCHandle.Alloc((object)null);
		*(int*)handle = allocated.ToInt32();
		return handle;
	}

	/// <summary>
	/// Returns the GCHandle rebuilt from cgh, boxed, or null when cgh is null.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe System.ValueType GetLockHandle()
	{
		if (cgh != null)
		{
			var intPtr = new IntPtr(cgh);
			return (System.ValueType)GCHandle.FromIntPtr(intPtr);
		}

		return null;
	}

	/// <summary>
	/// Clears cgh, then hands the new lock object to dws.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void InitializeLock(object value)
	{
		cgh = null;
		dws(value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool IsLockInitialized()
	{
		int num;
		if (dwt() == null)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}

		return (byte)num != 0;
	}

	/// <summary>
	/// The first reference creates a new lock object and restarts cgi at 0 before the increment, so
	/// cgi is 1 after that call.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddLockReference()
	{
		if (!IsLockInitialized())
		{
			InitializeLock(new object());
			cgi = 0;
		}

		cgi++;
	}

	/// <summary>
	/// When the reference count falls to 0, dwu is called.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLockReference()
	{
		cgi--;
		if (cgi == 0)
		{
			dwu();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		Monitor.Enter(dwt());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(dwt());
	}

	/// <summary>
	/// Returns false at once when no lock object exists. Otherwise it waits on the monitor and
	/// returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			EnterLock();
			result = true;
		}

		return result;
	}

	/// <summary>
	/// Mirrors TryEnterLock: it exits the monitor only when a lock object exists and reports
	/// whether it did.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			ExitLock();
			result = true;
		}

		return result;
	}

	/// <summary>
	/// Adds a reference, creating the lock on first use, then reports whether a lock object now
	/// exists.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool AcquireLockReference()
	{
		AddLockReference();
		return IsLockInitialized();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void RemoveLockReference()
	{
		ReleaseLockReference();
	}

	/// <summary>
	/// Appends func to a native table of function pointers whose begin and end pointers are stored
	/// encoded. Returns 0 on success. Returns -1 when func is null, when no lock exists, or when
	/// growing the table fails with OutOfMemoryException.
	/// </summary>
	[SecurityCritical]
	internal static unsafe int _atexit_helper(
		delegate*<void> func,
		uint* __pexit_list_size,
		delegate*<void>** __ponexitend_e,
		delegate*<void>** __ponexitbegin_e)
	{
		var nr = true;
		delegate*<void> registered = null;
		if (func == null)
		{
			return -1;
		}

		if (TryEnterLock() == nr)
		{
			try
			{
				var begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
				var end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
				// used is the filled length in bytes, and shifting it right by 2 gives the number
				// of 4-byte entries. The table grows when the capacity minus one is less than that
				// count. For example, capacity 32 with 32 entries gives 31 < 32, so the table
				// grows.
				var used = (int)((byte*)end - (byte*)begin);
				if (*__pexit_list_size - 1U < (uint)used >> 2)
				{
					try
					{
						// The block grows by min(num, 2048) bytes, where num is the capacity times
						// 4, so 32 entries (128 bytes) become 256 bytes. The recorded capacity
						// rises by min(capacity, 512), which takes 32 to 64.
						var num = *__pexit_list_size * 4;
						uint a;
						if (num < 2048U)
						{
							a = num;
						}
						else
						{
							a = 2048U;
						}

						var new_size = new IntPtr((int)(num + a));
						var nativeMem = new IntPtr((void*)begin);
						var block = Marshal.ReAllocHGlobal(nativeMem, new_size);
						end = (delegate*<void>*)((byte*)block.ToPointer() + used);
						begin = (delegate*<void>*)block.ToPointer();
						var num2 = *__pexit_list_size;
						uint a2;
						if (512U < num2)
						{
							a2 = 512U;
						}
						else
						{
							a2 = num2;
						}

						*__pexit_list_size = num2 + a2;
					}
					catch (OutOfMemoryException)
					{
						// If that reallocation runs out of memory, the code tries a block only 16
						// bytes (four entries) larger than the current capacity. end is shifted by
						// the distance the block moved so that it keeps pointing past the last
						// entry.
						var new_size2 = new IntPtr((int)(*__pexit_list_size * 4 + 16));
						var nativeMem2 = new IntPtr((void*)begin);
						var block2 = Marshal.ReAllocHGlobal(nativeMem2, new_size2);
						end = (delegate*<void>*)((byte*)end + ((byte*)block2.ToPointer() - (byte*)begin));
						begin = (delegate*<void>*)block2.ToPointer();
						*__pexit_list_size = *__pexit_list_size + 4;
					}
				}

				*end = func;
				end++;
				// registered is set only after func has been written. The out-of-memory catch
				// leaves it null, which makes the method return -1.
				registered = func;
				*__ponexitbegin_e = (delegate*<void>*)EncodePointer((void*)begin);
				*__ponexitend_e = (delegate*<void>*)EncodePointer((void*)end);
			}
			catch (OutOfMemoryException)
			{
			}
			finally
			{
				// Releases the monitor on every path, including the out-of-memory one.
				TryExitLock();
			}

			if (registered != null)
			{
				return 0;
			}
		}

		return -1;
	}

	/// <summary>
	/// Allocates 128 bytes and stores their encoded start in both cgf and cgj, which marks the
	/// table as empty. The capacity cgg is set to 32 entries (128 / 4). Returns 1 only when the
	/// lock exists, otherwise 0.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		var nr = true;
		var result = 0;
		if (AcquireLockReference() == nr)
		{
			var intPtr = Marshal.AllocHGlobal(128);
			cgf = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			cgj = cgf;
			cgg = 32U;
			result = 1;
		}

		return result;
	}

	/// <summary>
	/// Sets up the application-domain exit table the same way, but returns 1 even when no lock
	/// exists and nothing was allocated.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe int _initatexit_app_domain()
	{
		var nr = true;
		if (AcquireLockReference() == nr)
		{
			var intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32U;
		}

		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(d.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer's value as a metadata method token, resolves it within this module and
	/// returns that method's native entry point.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
		var functionPointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
