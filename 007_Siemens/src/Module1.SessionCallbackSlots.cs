/*
 * Keeps managed callback delegates reachable from native session data through GCHandle slots. Each
 * box passed in as a holds, in its first four bytes, the integer value of a GCHandle whose Target
 * is the delegate. For each of eighteen callback kinds there are four methods. Alloc creates a
 * handle and writes its value into the box, Set swaps the handle's Target, Get reads the Target
 * back as the typed delegate, and Free releases the handle and writes zero. Per box the order is
 * Alloc, then any number of Set and Get calls, then one Free. The Notice kind is the one kind that
 * receives its delegate at Alloc time.
 */
using System;

internal partial class Module1
{
        /// <summary>
        /// Reads the delegate stored for the end-of-sequence slot. The box's first int is widened
        /// to an IntPtr, turned back into the GCHandle it came from, and its Target is cast to the
        /// handler type. It returns null between AllocEndSequenceHandler and the first
        /// SetEndSequenceHandler, or after Set was given null.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.EndSequenceCBHandler GetEndSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedEndSequenceCBGCHandle* a)
        {
            // Left unassigned here; it receives the cast Target below and is the only value
            // returned.
            Siemens.Automation.OMSPlus.Managed.ClientSession.EndSequenceCBHandler b;
            // Dereferencing a as int* reads only the first four bytes of the box. For example, a
            // stored 0x00A31290 becomes IntPtr 0x00A31290, the same value AllocEndSequenceHandler
            // wrote there.
            IntPtr k = new System.IntPtr(*(int*)a);
            // The explicit conversion rebuilds the handle from its value. On a box zeroed by
            // FreeEndSequenceHandler the value is IntPtr.Zero, and this conversion throws
            // InvalidOperationException instead of producing an empty handle.
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The cast passes a null Target through unchanged, so an allocated but empty slot
            // yields a null handler rather than an exception.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.EndSequenceCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the delegate held by the end-of-sequence slot without allocating a new handle,
        /// so the int in the box is not rewritten. SecurityCritical here, unlike the getter's
        /// SecuritySafeCritical, limits callers to security-critical code under the transparency
        /// model. DebuggerStepThrough makes the debugger step over it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedEndSequenceCBGCHandle* SetEndSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedEndSequenceCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.EndSequenceCBHandler t)
        {
            // Holds the return value, which is simply the incoming box pointer.
            OMSPlus.Managed.GCHandleBox_ManagedEndSequenceCBGCHandle* b;
            // This is the same four-byte read as in the getter, so the box must already hold a
            // value written by AllocEndSequenceHandler.
            IntPtr k = new System.IntPtr(*(int*)a);
            // The GCHandle struct is a local copy, but Target lives in the runtime's handle table.
            // Assigning through this copy therefore changes what every later read of the same
            // value sees.
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The handle is of the Normal type, so it keeps t reachable: the delegate cannot be
            // garbage collected while it sits in this slot, even if no managed field refers to it.
            // Passing null empties the slot.
            l.Target = ((object)(t));
            // Returning the same pointer lets a caller nest the call, as in Get(Set(box,
            // handler)).
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the end-of-sequence handle and marks the box empty. Call it once for each
        /// AllocEndSequenceHandler; afterwards this slot no longer keeps the delegate alive.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe void FreeEndSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedEndSequenceCBGCHandle* a)
        {
            // Reads the handle value before it is released. Once the zero is written below, a
            // second call fails at the conversion rather than freeing anything twice.
            IntPtr b = new System.IntPtr(*(int*)a);
            // Rebuilds the handle so that Free can act on it; this throws if the box already holds
            // zero.
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Free removes the handle-table entry. The box is then set to zero, which is what
            // later Get, Set and Free calls see as a released slot.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates the end-of-sequence slot. A GCHandle with a null Target is allocated and its
        /// value written into the box, so GetEndSequenceHandler returns null until
        /// SetEndSequenceHandler installs a delegate. Use it only on an empty or freed box, because
        /// the previous value is overwritten, not released.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedEndSequenceCBGCHandle* AllocEndSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedEndSequenceCBGCHandle* a)
        {
            // Alloc(null) creates a Normal handle. Its IntPtr value is what the other three
            // methods later convert back into a GCHandle, and the next line stores it as an int
            // through ToPointer.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            // Returns the box pointer unchanged so allocation and installation can be chained, as
            // in SetEndSequenceHandler(AllocEndSequenceHandler(box), handler).
            return a;
        }
        
        /// <summary>
        /// Same lookup as GetEndSequenceHandler, applied to the begin-sequence box and handler
        /// type. A null result means no handler has been installed since AllocBeginSequenceHandler.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.BeginSequenceCBHandler GetBeginSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedBeginSequenceCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.BeginSequenceCBHandler b;
            // The first four bytes of the box hold the handle value. A zero left here by
            // FreeBeginSequenceHandler makes the next conversion throw.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // This is a direct cast, not an as test, so a Target of another type would throw
            // InvalidCastException, while null passes through.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.BeginSequenceCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Points the begin-sequence handle at t. The value stored in the box stays as Alloc wrote
        /// it; only the referenced delegate changes.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedBeginSequenceCBGCHandle* SetBeginSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedBeginSequenceCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.BeginSequenceCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedBeginSequenceCBGCHandle* b;
            // Requires an earlier AllocBeginSequenceHandler on this box; a zeroed box throws at
            // the conversion below.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Overwrites the previous Target, so this slot stops keeping the earlier delegate
            // alive.
            l.Target = ((object)(t));
            // The box pointer is passed back untouched.
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the begin-sequence handle. It pairs one-to-one with AllocBeginSequenceHandler,
        /// and the box must not be used again until it is reallocated.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe void FreeBeginSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedBeginSequenceCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // After Free, the zero written into the box is the only marker that the slot is
            // released.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates the begin-sequence slot with no delegate attached. Get returns null until Set
        /// is called.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedBeginSequenceCBGCHandle* AllocBeginSequenceHandler(OMSPlus.Managed.GCHandleBox_ManagedBeginSequenceCBGCHandle* a)
        {
            // If the runtime returns handle value 0x00A31290, that number lands in the box's first
            // int and is what Get, Set and Free read back.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            // Returning a lets this call be the argument of SetBeginSequenceHandler.
            return a;
        }

        /// <summary>
        /// Returns the set-variables-remote delegate held by the box's handle, or null if the slot
        /// was allocated but never filled.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariablesRemoteCBHandler GetSetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariablesRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariablesRemoteCBHandler b;
            // Widens the stored int to an IntPtr; this is the inverse of the int store in
            // AllocSetVariablesRemoteHandler.
            IntPtr k = new System.IntPtr(*(int*)a);
            // This conversion throws on a zero value, so the method needs a box that is allocated
            // and not yet freed.
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariablesRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Installs or replaces the set-variables-remote delegate. Swapping handlers needs no Free
        /// and Alloc pair, because only the Target changes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetVariablesRemoteCBGCHandle* SetSetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariablesRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariablesRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedSetVariablesRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Null is accepted; it clears the slot and Get then returns null.
            l.Target = ((object)(t));
            b = a;
            // Returns a, the same box that was read.
            return b;
        }
        
        /// <summary>
        /// Frees the set-variables-remote handle and clears the box; calling Set or Get afterwards
        /// throws until the box is allocated again.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeSetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariablesRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // The released handle value must not be converted again; the zero written afterwards
            // keeps later readers from using it.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates an empty set-variables-remote slot in the box at a.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetVariablesRemoteCBGCHandle* AllocSetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariablesRemoteCBGCHandle* a)
        {
            // The Normal handle type keeps any later Target alive; at this point the Target is
            // null.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Fetches the get-variables-remote delegate from the handle whose value sits in the box.
        /// The result is null until SetGetVariablesRemoteHandler stores a delegate.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariablesRemoteCBHandler GetGetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariablesRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariablesRemoteCBHandler b;
            // Only four bytes are read, so the handle value must sit at offset zero of the box.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Casting the Target yields the delegate itself, not a copy, so invoking it runs the
            // handler that Set installed.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariablesRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the get-variables-remote delegate in place and returns a so that the call can
        /// be nested.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetVariablesRemoteCBGCHandle* SetGetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariablesRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariablesRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedGetVariablesRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Assigning the Target replaces whatever delegate was held before, with no separate
            // release step.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the get-variables-remote handle; the box reads zero afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeGetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariablesRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Free is called before the zero is written; in the other order the value needed for
            // Free would be lost.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates a get-variables-remote slot whose Target starts as null.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetVariablesRemoteCBGCHandle* AllocGetVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariablesRemoteCBGCHandle* a)
        {
            // The handle value is converted from GCHandle to IntPtr here, and the following line
            // keeps it as a 32-bit int in the box.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the set-multi-variables-remote delegate. Trace: after Alloc the box holds, say,
        /// 0x00A31290; after Set(box, h), Get returns h; after Set(box, null), Get returns null;
        /// after Free, the box holds 0 and Get throws.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.SetMultiVariablesRemoteCBHandler GetSetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetMultiVariablesRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.SetMultiVariablesRemoteCBHandler b;
            // Widens the box's first int into the IntPtr that the conversion below expects.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Null is returned when the slot holds no delegate.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.SetMultiVariablesRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Sets the Target of the set-multi-variables-remote handle to t; the box's stored value
        /// does not change.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetMultiVariablesRemoteCBGCHandle* SetSetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetMultiVariablesRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.SetMultiVariablesRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedSetMultiVariablesRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The Normal handle keeps t reachable for as long as it is the Target.
            l.Target = ((object)(t));
            b = a;
            // Returns the unchanged box pointer.
            return b;
        }

        /// <summary>
        /// Releases the set-multi-variables-remote handle. Callers must not Free a box that was
        /// never allocated, since whatever is in its first four bytes would be converted as a
        /// handle.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeSetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetMultiVariablesRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // The handle entry is released here; the zero written next records that on the box.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates the set-multi-variables-remote slot with no delegate yet.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetMultiVariablesRemoteCBGCHandle* AllocSetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetMultiVariablesRemoteCBGCHandle* a)
        {
            // Alloc(null) still creates a real handle entry, so a matching
            // FreeSetMultiVariablesRemoteHandler is needed even if Set is never called.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            // Pointer returned for chaining into SetSetMultiVariablesRemoteHandler.
            return a;
        }
        
        /// <summary>
        /// Looks up the get-multi-variables-remote delegate. A null result means the slot is empty,
        /// not that the handle is missing.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.GetMultiVariablesRemoteCBHandler GetGetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetMultiVariablesRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.GetMultiVariablesRemoteCBHandler b;
            // Reads the handle value from the first four bytes of the box.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Gives back the delegate instance installed by Set, not a copy.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.GetMultiVariablesRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the get-multi-variables-remote delegate. It needs a live handle from
        /// AllocGetMultiVariablesRemoteHandler.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetMultiVariablesRemoteCBGCHandle* SetGetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetMultiVariablesRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.GetMultiVariablesRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedGetMultiVariablesRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Null clears the slot; any delegate installs a new handler.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Frees the get-multi-variables-remote handle and zeroes the box; this is the last call in
        /// the slot's life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeGetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetMultiVariablesRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Releasing the handle ends this slot's hold on the delegate; the zero store follows.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates an empty get-multi-variables-remote slot.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetMultiVariablesRemoteCBGCHandle* AllocGetMultiVariablesRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetMultiVariablesRemoteCBGCHandle* a)
        {
            // The handle value goes into the box through ToPointer and an int cast on the next
            // line.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the delete-objects-remote delegate stored in the box's handle, or null before
        /// the first Set.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectsRemoteCBHandler GetDeleteObjectsRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectsRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectsRemoteCBHandler b;
            // The box is read as an int; its value was written by AllocDeleteObjectsRemoteHandler.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // A null Target gives a null handler, so a caller must check the result before
            // invoking it.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectsRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the delete-objects-remote delegate without changing the handle value in the
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectsRemoteCBGCHandle* SetDeleteObjectsRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectsRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectsRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectsRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The previous delegate is dropped from the slot at this point.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the delete-objects-remote handle and zeroes the box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeDeleteObjectsRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectsRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // After this Free the value read above is invalid; the zero store prevents its reuse
            // through this box.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates the delete-objects-remote slot with a null Target.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectsRemoteCBGCHandle* AllocDeleteObjectsRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectsRemoteCBGCHandle* a)
        {
            // A fresh handle is created on each call, so calling Alloc twice on one box without
            // Free leaves the first handle unreleased.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the notice delegate. It can be non-null right after allocation, because
        /// AllocNoticeHandler stores its argument as the initial Target.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.NoticeCBHandler GetNoticeHandler(OMSPlus.Managed.GCHandleBox_ManagedNoticeCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.NoticeCBHandler b;
            // Reads the handle value that AllocNoticeHandler stored.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Yields t from AllocNoticeHandler until SetNoticeHandler replaces it.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.NoticeCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the notice delegate installed at allocation; null clears it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedNoticeCBGCHandle* SetNoticeHandler(OMSPlus.Managed.GCHandleBox_ManagedNoticeCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.NoticeCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedNoticeCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Swapping the Target does not touch the handle value in the box.
            l.Target = ((object)(t));
            b = a;
            return b;
        }

        /// <summary>
        /// Releases the notice handle and zeroes the box. Unlike the other kinds, the slot may have
        /// held a delegate from the moment it was allocated.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeNoticeHandler(OMSPlus.Managed.GCHandleBox_ManagedNoticeCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Once the handle is freed, the delegate given at allocation is no longer kept alive
            // by this slot.
            k.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Unlike the other Alloc methods, this one takes the delegate and makes it the Target of
        /// the new handle, so GetNoticeHandler returns t without a SetNoticeHandler call. It
        /// carries no security or debugger attributes. A null t gives the same empty slot that the
        /// other Alloc methods create.
        /// </summary>
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedNoticeCBGCHandle* AllocNoticeHandler(OMSPlus.Managed.GCHandleBox_ManagedNoticeCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.NoticeCBHandler t)
        {
            // Alloc(t) also creates a Normal handle, so t stays reachable until FreeNoticeHandler
            // runs.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(((object)(t)))));
            *(int*)a = (int)b.ToPointer();
            // Returns the box pointer, as the other Alloc methods do.
            return a;
        }
        
        /// <summary>
        /// Returns the download-progress delegate, or null while the slot is empty.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadProgressCBHandler GetDownloadProgressHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadProgressCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadProgressCBHandler b;
            // Four-byte read of the stored handle value.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The direct cast returns the handler instance itself.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadProgressCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Installs or replaces the download-progress delegate on the existing handle.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDownloadProgressCBGCHandle* SetDownloadProgressHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadProgressCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadProgressCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedDownloadProgressCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Overwrites the Target; the handle value stays the same.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the download-progress handle and writes zero into the box.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe void FreeDownloadProgressHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadProgressCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Free must run exactly once per allocation; a second call fails at the conversion
            // because the box now reads zero.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates an empty download-progress slot.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDownloadProgressCBGCHandle* AllocDownloadProgressHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadProgressCBGCHandle* a)
        {
            // The new handle's value is stored into the box on the next line.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the remove-link-remote delegate held by the box's handle.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.RemoveLinkRemoteCBHandler GetRemoveLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedRemoveLinkRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.RemoveLinkRemoteCBHandler b;
            // Widens the stored int to an IntPtr.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Null comes back if nothing was set since Alloc or the last Set passed null.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.RemoveLinkRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the remove-link-remote delegate in place.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedRemoveLinkRemoteCBGCHandle* SetRemoveLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedRemoveLinkRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.RemoveLinkRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedRemoveLinkRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The Normal handle keeps the new delegate alive from this point on.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Frees the remove-link-remote handle; the box then reads zero.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe void FreeRemoveLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedRemoveLinkRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // The handle is released before the box is cleared.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates the remove-link-remote slot without a Target.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedRemoveLinkRemoteCBGCHandle* AllocRemoveLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedRemoveLinkRemoteCBGCHandle* a)
        {
            // Each call creates a separate handle entry that only FreeRemoveLinkRemoteHandler
            // releases.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the add-link-remote delegate, or null if the slot is empty.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.AddLinkRemoteCBHandler GetAddLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedAddLinkRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.AddLinkRemoteCBHandler b;
            // Reads the first four bytes of the box as the handle value.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Casts the stored object back to the add-link-remote handler type.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.AddLinkRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Installs the add-link-remote delegate; a must come from AllocAddLinkRemoteHandler.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedAddLinkRemoteCBGCHandle* SetAddLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedAddLinkRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.AddLinkRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedAddLinkRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Replaces any earlier Target.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the add-link-remote handle and clears the box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeAddLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedAddLinkRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // The zero store that follows keeps later calls from converting a released handle
            // value.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates the add-link-remote slot, empty until Set.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedAddLinkRemoteCBGCHandle* AllocAddLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedAddLinkRemoteCBGCHandle* a)
        {
            // The handle value is converted to IntPtr here and stored as an int next.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the get-link-remote delegate from the box's handle.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.GetLinkRemoteCBHandler GetGetLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetLinkRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.GetLinkRemoteCBHandler b;
            // Widens the box's int into an IntPtr for the conversion.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // A Target that is null gives a null handler.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.GetLinkRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the get-link-remote delegate without reallocating.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetLinkRemoteCBGCHandle* SetGetLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetLinkRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.GetLinkRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedGetLinkRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Null is allowed and empties the slot.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Frees the get-link-remote handle and zeroes the box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeGetLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetLinkRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // After Free, the box must be reallocated before any further Get or Set.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates an empty get-link-remote slot.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetLinkRemoteCBGCHandle* AllocGetLinkRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetLinkRemoteCBGCHandle* a)
        {
            // Alloc(null) creates a handle entry even though no delegate is held yet.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the set-variable-subrange-remote delegate, or null if none is installed.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableSubrangeRemoteCBHandler GetSetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableSubrangeRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableSubrangeRemoteCBHandler b;
            // Reads the stored handle value.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Returns the same instance that SetSetVariableSubrangeRemoteHandler assigned.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableSubrangeRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the set-variable-subrange-remote delegate on the existing handle.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetVariableSubrangeRemoteCBGCHandle* SetSetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableSubrangeRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableSubrangeRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedSetVariableSubrangeRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The handle value in the box is unchanged; only its Target moves to t.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the set-variable-subrange-remote handle and writes zero.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeSetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableSubrangeRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Releases the handle entry; the zero store follows.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates the set-variable-subrange-remote slot with a null Target.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetVariableSubrangeRemoteCBGCHandle* AllocSetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableSubrangeRemoteCBGCHandle* a)
        {
            // The returned handle's value becomes the box's first int.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the get-variable-subrange-remote delegate, or null while empty.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableSubrangeRemoteCBHandler GetGetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableSubrangeRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableSubrangeRemoteCBHandler b;
            // Widens the stored int to an IntPtr.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // A null Target maps to a null handler.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableSubrangeRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the get-variable-subrange-remote delegate in place and returns a.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetVariableSubrangeRemoteCBGCHandle* SetGetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableSubrangeRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableSubrangeRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedGetVariableSubrangeRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Overwrites the previous Target.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Frees the get-variable-subrange-remote handle and clears the box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeGetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableSubrangeRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Free comes first, then the zero store, so the value is still available while it is
            // needed.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates the get-variable-subrange-remote slot without a delegate.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetVariableSubrangeRemoteCBGCHandle* AllocGetVariableSubrangeRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableSubrangeRemoteCBGCHandle* a)
        {
            // A new Normal handle is created; its value is stored next.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the set-variable-remote delegate from the box's handle.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableRemoteCBHandler GetSetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableRemoteCBHandler b;
            // Reads the four-byte handle value.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Casts the Target back to the set-variable-remote handler type.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Installs or replaces the set-variable-remote delegate.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetVariableRemoteCBGCHandle* SetSetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.SetVariableRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedSetVariableRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The delegate stays reachable through the handle from here on.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the set-variable-remote handle and zeroes the box.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe void FreeSetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Releases the handle; the zero marks the box as freed.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates an empty set-variable-remote slot.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedSetVariableRemoteCBGCHandle* AllocSetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedSetVariableRemoteCBGCHandle* a)
        {
            // The handle value is stored into the box by the next line.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the get-variable-remote delegate, or null if none is set.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableRemoteCBHandler GetGetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableRemoteCBHandler b;
            // Widens the stored int to an IntPtr.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Returns the delegate instance held as Target.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the get-variable-remote delegate on the existing handle.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetVariableRemoteCBGCHandle* SetGetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.GetVariableRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedGetVariableRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Null clears the slot.
            l.Target = ((object)(t));
            b = a;
            return b;
        }

        /// <summary>
        /// Frees the get-variable-remote handle and writes zero to the box.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe void FreeGetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Each allocation is matched by exactly one release here.
            k.Free();
            *(int*)a = 0;
        }

        /// <summary>
        /// Allocates the get-variable-remote slot with no delegate.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedGetVariableRemoteCBGCHandle* AllocGetVariableRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedGetVariableRemoteCBGCHandle* a)
        {
            // Creates the handle whose value the other get-variable-remote methods read back.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the delete-object-remote delegate from the box's handle.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectRemoteCBHandler GetDeleteObjectRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectRemoteCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectRemoteCBHandler b;
            // Reads the handle value from offset zero of the box.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // A null Target gives a null handler.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectRemoteCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Replaces the delete-object-remote delegate in place.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectRemoteCBGCHandle* SetDeleteObjectRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectRemoteCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.DeleteObjectRemoteCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectRemoteCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Overwrites the previous Target.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the delete-object-remote handle and clears the box.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe void FreeDeleteObjectRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectRemoteCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // The released value must not be converted again; the zero store ensures this for this
            // box.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Creates an empty delete-object-remote slot.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectRemoteCBGCHandle* AllocDeleteObjectRemoteHandler(OMSPlus.Managed.GCHandleBox_ManagedDeleteObjectRemoteCBGCHandle* a)
        {
            // The new handle's value becomes the box's first int.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            return a;
        }
        
        /// <summary>
        /// Returns the download-object delegate, or null while none is installed.
        /// </summary>
        [System.Security.SecuritySafeCritical()]
        internal static unsafe Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadObjectCBHandler GetDownloadObjectHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadObjectCBGCHandle* a)
        {
            Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadObjectCBHandler b;
            // Widens the stored int to an IntPtr.
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // Casts the Target to the download-object handler type.
            b = ((Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadObjectCBHandler)l.Target);
            return b;
        }
        
        /// <summary>
        /// Installs or replaces the download-object delegate.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecurityCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDownloadObjectCBGCHandle* SetDownloadObjectHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadObjectCBGCHandle* a, Siemens.Automation.OMSPlus.Managed.ClientSession.DownloadObjectCBHandler t)
        {
            OMSPlus.Managed.GCHandleBox_ManagedDownloadObjectCBGCHandle* b;
            IntPtr k = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle l = ((System.Runtime.InteropServices.GCHandle)k);
            // The handle keeps t alive until it is replaced or the handle is freed.
            l.Target = ((object)(t));
            b = a;
            return b;
        }
        
        /// <summary>
        /// Releases the download-object handle and zeroes the box, ending the slot's life cycle.
        /// </summary>
        [System.Security.SecurityCritical()]
        [System.Diagnostics.DebuggerStepThrough()]
        internal static unsafe void FreeDownloadObjectHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadObjectCBGCHandle* a)
        {
            IntPtr b = new System.IntPtr(*(int*)a);
            System.Runtime.InteropServices.GCHandle k = ((System.Runtime.InteropServices.GCHandle)b);
            // Releases the handle before the zero is written.
            k.Free();
            *(int*)a = 0;
        }
        
        /// <summary>
        /// Allocates the download-object slot with a null Target.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Security.SecuritySafeCritical()]
        internal static unsafe OMSPlus.Managed.GCHandleBox_ManagedDownloadObjectCBGCHandle* AllocDownloadObjectHandler(OMSPlus.Managed.GCHandleBox_ManagedDownloadObjectCBGCHandle* a)
        {
            // Alloc(null) creates the handle whose value is stored on the next line.
            IntPtr b = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
            *(int*)a = (int)b.ToPointer();
            // Returns the box pointer for chaining into SetDownloadObjectHandler.
            return a;
        }
}
