/*
 * Connects native structures to managed objects by storing GCHandle values and raw pointers in
 * fixed slots of unmanaged memory. For each handle slot type, an Alloc method creates a GCHandle
 * and writes its integer value into the first four bytes of the slot. Set and Get replace or read
 * that handle's Target, and Free releases it and zeros the slot, so calls on one slot must go
 * Alloc, then any Sets and Gets, then Free. The other methods read or write fields at fixed byte
 * offsets inside native objects, check arguments before forwarding to search routines, or run
 * teardown calls in a set order. HasNoHandlers uses the Const getters to test eight handler slots
 * inside one notification structure.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reads the handle value from the first four bytes of the slot and returns its Target cast to
    /// the handler type. A slot created by AllocExploreHandler and never Set returns null. Once
    /// FreeExploreHandler has zeroed the slot, converting zero to a GCHandle throws
    /// InvalidOperationException, so this must not run after Free.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.ClientSession.ExploreCBHandler GetExploreHandler(he* self)
    {
        Siemens.Automation.OMSPlus.Managed.ClientSession.ExploreCBHandler result;
        // The slot holds the handle as a four-byte integer, which is widened back to IntPtr before
        // the conversion.
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        // A null Target casts to null; a Target of any other type would throw InvalidCastException
        // here.
        result = ((Siemens.Automation.OMSPlus.Managed.ClientSession.ExploreCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Replaces the Target of the handle already in the slot and creates no new handle, so the slot
    /// must hold a live handle from AllocExploreHandler. The previous delegate is no longer
    /// referenced by the handle. Returns self so calls can be chained.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static he* SetExploreHandler(he* self, Siemens.Automation.OMSPlus.Managed.ClientSession.ExploreCBHandler t)
    {
        he* result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        result = self;
        return result;
    }

    /// <summary>
    /// Releases the handle and then writes zero into the slot. A later Get, Set or second Free on
    /// this slot then converts zero and throws InvalidOperationException instead of reaching a
    /// released handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeExploreHandler(he* self)
    {
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((*(int*) self)) = 0;
    }

    /// <summary>
    /// Creates a handle with a null target and writes its value into the slot, replacing any handle
    /// value already there; the delegate is attached later through SetExploreHandler. Pair each
    /// Alloc with exactly one Free.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal unsafe static he* AllocExploreHandler(he* self)
    {
        // GCHandle.Alloc makes a Normal handle, which keeps any target it is later given reachable
        // by the garbage collector until Free runs.
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        ((*(int*) self)) = (int)handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Same read and same failure after Free as GetExploreHandler, applied to the hf slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.ClientSession.LogoutCBHandler GetLogoutHandler(hf* self)
    {
        Siemens.Automation.OMSPlus.Managed.ClientSession.LogoutCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.ClientSession.LogoutCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same contract as SetExploreHandler: the hf slot must already hold a live handle from
    /// AllocLogoutHandler.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static hf* SetLogoutHandler(hf* self, Siemens.Automation.OMSPlus.Managed.ClientSession.LogoutCBHandler t)
    {
        hf* result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        result = self;
        return result;
    }

    /// <summary>
    /// Frees the hf handle and zeros the slot, so a repeated Free throws rather than releasing
    /// twice.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeLogoutHandler(hf* self)
    {
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((*(int*) self)) = 0;
    }

    /// <summary>
    /// Starts the hf slot with an empty handle; SetLogoutHandler supplies the delegate afterwards.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal unsafe static hf* AllocLogoutHandler(hf* self)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        ((*(int*) self)) = (int)handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Same read as GetExploreHandler, for the hg slot; it returns null until SetLoginHandler has
    /// run.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.ClientSession.LoginCBHandler GetLoginHandler(hg* self)
    {
        Siemens.Automation.OMSPlus.Managed.ClientSession.LoginCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result =((Siemens.Automation.OMSPlus.Managed.ClientSession.LoginCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Requires a live handle from AllocLoginHandler in the hg slot and returns self.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static hg* SetLoginHandler(hg* self, Siemens.Automation.OMSPlus.Managed.ClientSession.LoginCBHandler t)
    {
        hg* result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        result = self;
        return result;
    }

    /// <summary>
    /// Frees the hg handle and zeros the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeLoginHandler(hg* self)
    {
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((*(int*) self)) = 0;
    }

    /// <summary>
    /// Starts the hg slot with an empty handle for SetLoginHandler to fill.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal unsafe static hg* AllocLoginHandler(hg* self)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(null);
        ((*(int*) self)) = (int)handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Converts the enum to int and stores it in the eight-byte field at the start of the options
    /// block. The int is widened to long, so a value of 5 fills the field as 5, while a negative
    /// value would be sign-extended across the upper 32 bits.
    /// </summary>
    internal unsafe static OMS.fe* SetDeleteOptions(OMS.fe* self, OMS.Delete.Options src)
    {
        ((*(long*) self)) = (int)src;
        return self;
    }

    /// <summary>
    /// Same widening store as SetDeleteOptions, for the explore options block.
    /// </summary>
    internal unsafe static OMS.ej* SetExploreOptions(OMS.ej* self, OMS.Explore.Options src)
    {
        ((*(long*) self)) = (int)src;
        return self;
    }

    internal unsafe static OMS.Object* GetParentObject(OMS.Parent_link* self)
    {
        // Reads the four-byte value at offset 8 of the link as the object pointer; zero there
        // comes back as null.
        OMS.Object* result = (OMS.Object*) (*(int*)((nint)self + 8));
        return result;
    }

    /// <summary>
    /// Calls edr on the iterator first. Then, only when bit 0 of flags is set, it passes self and
    /// 68 to delete. With flags 1 or 3 both calls happen; with flags 0 or 2 only edr runs. self is
    /// returned unchanged in both cases.
    /// </summary>
    internal unsafe static void* DestroyArrayValueIterator(OMS.Array_value_iterator* self, uint flags)
    {
        edr(self);
        if ((flags & 1) != 0)
        {
            delete(self, 68);
        }
        void* result = self;
        return result;
    }

    /// <summary>
    /// Returns the AssociationEnd held by the handle in the hq slot, or null if its target is null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.AssociationEnd GetAssociationEnd(hq* self)
    {
        Siemens.Automation.OMSPlus.Managed.AssociationEnd result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.AssociationEnd) (handle.Target));
        return result;
    }

    /// <summary>
    /// Swaps the target of the existing hq handle; the slot must not have been freed.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static hq* SetAssociationEnd(hq* self, Siemens.Automation.OMSPlus.Managed.AssociationEnd t)
    {
        hq* result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        result = self;
        return result;
    }

    /// <summary>
    /// Frees the hq handle and zeros the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeAssociationEnd(hq* self)
    {
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((*(int*) self)) = 0;
    }

    /// <summary>
    /// Unlike the handler Alloc methods, the handle is created with t already as its target, so
    /// GetAssociationEnd right after Alloc returns t. Passing null gives the same empty handle that
    /// the handler variants create.
    /// </summary>
    internal unsafe static hq* AllocAssociationEnd(hq* self, Siemens.Automation.OMSPlus.Managed.AssociationEnd t)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(t);
        ((*(int*) self)) = (int)handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Returns the Value held by the handle in the hr slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Value GetValue(hr* self)
    {
        Siemens.Automation.OMSPlus.Managed.Value result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result =((Siemens.Automation.OMSPlus.Managed.Value) (handle.Target));
        return result;
    }

    /// <summary>
    /// Replaces the Value target of the live hr handle and returns self.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal unsafe static hr* SetValue(hr* self, Siemens.Automation.OMSPlus.Managed.Value t)
    {
        hr* result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        result = self;
        return result;
    }

    /// <summary>
    /// Frees the hr handle and zeros the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeValue(hr* self)
    {
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((*(int*) self)) = 0;
    }

    /// <summary>
    /// Creates the hr handle with t as its target, so no separate Set is needed before the first
    /// Get.
    /// </summary>
    internal unsafe static hr* AllocValue(hr* self, Siemens.Automation.OMSPlus.Managed.Value t)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(t);
        ((*(int*) self)) = (int)handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Returns the Object held by the handle in the hs slot.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object GetObject(hs* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object) (handle.Target));
        return result;
    }

    /// <summary>
    /// Performs exactly the same read as GetObject.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object GetObjectConst(hs* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object) (handle.Target));
        return result;
    }

    /// <summary>
    /// Replaces the Object target of the live hs handle and returns self.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static hs* SetObject(hs* self, Siemens.Automation.OMSPlus.Managed.Object t)
    {
        hs* result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        result = self;
        return result;
    }

    /// <summary>
    /// Frees the hs handle and zeros the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeObject(hs* self)
    {
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Free();
        ((*(int*) self)) = 0;
    }

    /// <summary>
    /// Creates the hs handle already pointing at t.
    /// </summary>
    internal unsafe static hs* AllocObject(hs* self, Siemens.Automation.OMSPlus.Managed.Object t)
    {
        IntPtr handlePtr = (IntPtr)GCHandle.Alloc(t);
        ((*(int*) self)) = (int)handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Returns the delegate in the ht slot, or null when none is attached.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.BeforeRemoveLinkCBHandler GetBeforeRemoveLinkHandler(ht* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.BeforeRemoveLinkCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.BeforeRemoveLinkCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same read as GetBeforeRemoveLinkHandler; HasNoHandlers calls this form for the slot at
    /// offset 96.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.BeforeRemoveLinkCBHandler GetBeforeRemoveLinkHandlerConst(ht* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.BeforeRemoveLinkCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.BeforeRemoveLinkCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Returns the delegate in the hu slot, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterAddLinkCBHandler GetAfterAddLinkHandler(hu* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterAddLinkCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterAddLinkCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same read as GetAfterAddLinkHandler; HasNoHandlers calls this form for offset 92.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterAddLinkCBHandler GetAfterAddLinkHandlerConst(hu* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterAddLinkCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterAddLinkCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Returns the delegate in the hv slot, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteChildCBHandler GetBeforeDeleteChildHandler(hv* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteChildCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteChildCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same read as GetBeforeDeleteChildHandler; HasNoHandlers calls this form for offset 88.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteChildCBHandler GetBeforeDeleteChildHandlerConst(hv* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteChildCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteChildCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Returns the delegate in the hw slot, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteCBHandler GetBeforeDeleteHandler(hw* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same read as GetBeforeDeleteHandler; HasNoHandlers calls this form for offset 84.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteCBHandler GetBeforeDeleteHandlerConst(hw* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.BeforeDeleteCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Returns the delegate in the hx slot, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeSubrangesCBHandler GetAfterWriteAttributeSubrangesHandler(hx* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeSubrangesCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeSubrangesCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same read as GetAfterWriteAttributeSubrangesHandler; HasNoHandlers calls this form for
    /// offset 80.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeSubrangesCBHandler GetAfterWriteAttributeSubrangesHandlerConst(hx* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeSubrangesCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeSubrangesCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Returns the delegate in the hy slot, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeCBHandler GetAfterWriteAttributeHandler(hy* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same read as GetAfterWriteAttributeHandler; HasNoHandlers calls this form for offset 76.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeCBHandler GetAfterWriteAttributeHandlerConst(hy* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterWriteAttributeCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Returns the delegate in the hz slot, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterAddChildCBHandler GetAfterAddChildHandler(hz* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterAddChildCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterAddChildCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Same read as GetAfterAddChildHandler; HasNoHandlers calls this form for offset 72.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterAddChildCBHandler GetAfterAddChildHandlerConst(hz* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterAddChildCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterAddChildCBHandler) (handle.Target));
        return result;
    }

    /// <summary>
    /// Returns the delegate in the ia slot, or null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterAddCBHandler GetAfterAddHandler(ia* self)
    {
        Siemens.Automation.OMSPlus.Managed.Object.AfterAddCBHandler result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterAddCBHandler) (handle.Target));
        return result;
    }

	/// <summary>
	/// Same read as GetAfterAddHandler; HasNoHandlers checks this slot first, at offset 36.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static Siemens.Automation.OMSPlus.Managed.Object.AfterAddCBHandler GetAfterAddHandlerConst(ia* self)
	{
		Siemens.Automation.OMSPlus.Managed.Object.AfterAddCBHandler result;

		IntPtr handlePtr = (IntPtr)(*(int*) self);
		GCHandle handle = (GCHandle)handlePtr;
		result = ((Siemens.Automation.OMSPlus.Managed.Object.AfterAddCBHandler) (handle.Target));
        return result ;
	}

    /// <summary>
    /// A null obj is rejected before any other work: oms_set_oms_error receives OMS_WRONG_ARGUMENT,
    /// its return value becomes the result, and neither crj nor edy is called. Otherwise self is
    /// reinterpreted as an aj pointer at the same address, crj is called with true, and edy's long
    /// result is returned.
    /// </summary>
    internal unsafe static long SearchByAssociation(OMS.ad* self, OMS.Object* obj, OMS.AssociationEnd* assoc, OMS.search_mode_s search_mode)
    {
        long result;
        if ((obj == null))
        {
            // The constant 179 differs from the 169 and 159 passed by the sibling search methods,
            // so the error call differs according to which entry point rejected the argument.
            result = oms_set_oms_error(OMS.error_t.OMS_WRONG_ARGUMENT, (int)(345), OMS.oms_internal_generic_error_t.OMS_INTERNAL_ERROR_THIS_POINTER_UNEXPECTED_0, (int)(179), 0);
        }
        else
        {
            crj(((OMS.aj*)(self)), true);
            result = (edy(((OMS.aj*)(self)), obj, assoc, search_mode));
        }
        return result;
    }

    /// <summary>
    /// Same guard and order as SearchByAssociation. It passes 169 on the error path, and on success
    /// it calls crj with true and then forwards do_preorder and search_mode to edx.
    /// </summary>
    internal unsafe static long SearchByTree(OMS.ad* self, OMS.Object* obj, bool do_preorder, OMS.search_mode_s search_mode)
    {
        long result;
        if ((obj == null))
        {
            result = oms_set_oms_error(OMS.error_t.OMS_WRONG_ARGUMENT, (int)(345), OMS.oms_internal_generic_error_t.OMS_INTERNAL_ERROR_THIS_POINTER_UNEXPECTED_0, (int)(169), 0);
        }
        else
        {
            crj(((OMS.aj*)(self)), true);
            result = (edx(((OMS.aj*)(self)), obj, do_preorder, search_mode));
        }
        return result;
    }

    /// <summary>
    /// Same guard and order again. It passes 159 on the error path, and on success it calls crj
    /// with true and then ebf with obj and search_mode.
    /// </summary>
    internal unsafe static long SearchByObject(OMS.ad* self, OMS.Object* obj, OMS.search_mode_s search_mode)
    {
        long result;
        if ((obj == null))
        {
            result = oms_set_oms_error(OMS.error_t.OMS_WRONG_ARGUMENT, (int)(345), OMS.oms_internal_generic_error_t.OMS_INTERNAL_ERROR_THIS_POINTER_UNEXPECTED_0, (int)(159), 0);
        }
        else
        {
            crj(((OMS.aj*)(self)), true);
            result = (ebf(((OMS.aj*)(self)), obj, search_mode));
        }
        return result;
    }

    /// <summary>
    /// Differs from SearchByAssociation in two ways: there is no null check, and crj receives false
    /// instead of true. obj reaches edy unchecked, so callers must pass a valid pointer.
    /// </summary>
    internal unsafe static long SearchByAssociationInternal(OMS.aj* self, OMS.Object* obj, OMS.AssociationEnd* assoc, OMS.search_mode_s search_mode)
    {
        crj(self, false);
        long result =  (edy(self, obj, assoc, search_mode));
        return result;
    }

    /// <summary>
    /// Unchecked counterpart of SearchByTree: it calls crj with false before edx and does not test
    /// obj.
    /// </summary>
    internal unsafe static long SearchByTreeInternal(OMS.aj* self, OMS.Object* obj, bool do_preorder, OMS.search_mode_s search_mode)
    {
        crj(self, false);
        long result = (edx(self, obj, do_preorder, search_mode));
        return result;
    }

    /// <summary>
    /// When the four-byte field at offset 160 is nonzero, it is passed to cki. The field is then
    /// zeroed either way, so a second call finds zero and does not call cki again for the same
    /// value.
    /// </summary>
    internal unsafe static void ReleaseSearchResource(OMS.aj* self)
    {
        if (*(int *)((nint)self + 160) != 0)
        {
            cki(*(int*)((nint)self + 160));
        }
        ((*(int *)((nint)self + 160))) = 0;
    }

    internal unsafe static OMS.Object* GetIteratorObject(OMS.Guarded_ptr_base* self)
    {
        // Reads the four-byte object pointer at offset 8 of the guarded pointer base; zero gives
        // null.
        OMS.Object* result = (OMS.Object*) (*(int *)((nint)self + 8));
        return result;
    }

    internal unsafe static void DestroyContinueTransactionCallback(OMS.Continue_transaction_cb_itf* self)
    {
    }

    /// <summary>
    /// Stores cb_ptr as a four-byte value at offset 36, overwriting any earlier pointer without
    /// releasing it.
    /// </summary>
    internal unsafe static void SetContinueTransactionCallback(OMS.Notify_locking_strategy* self, OMS.Continue_transaction_cb_itf* cb_ptr)
    {
        (*(int *)((nint)self + 36)) = (int)cb_ptr;
    }

    /// <summary>
    /// Converts the delegate into a native-callable function pointer and writes it as a four-byte
    /// value at offset 8. The function pointer does not keep the delegate reachable, so the caller
    /// must hold a reference to callDelegate for as long as native code may call through this
    /// field.
    /// </summary>
    internal unsafe static void SetWriteLockCallback(Siemens.Automation.OMSPlus.Managed.WriteLockCallbackInterfaceUnmanaged* self, Siemens.Automation.OMSPlus.Managed.LockingStrategy.WriteLockCBHandler callDelegate)
    {
        IntPtr functionPtr = Marshal.GetFunctionPointerForDelegate(callDelegate);
        (((*(int *)((nint)self + 8)))) = (int)functionPtr.ToPointer();
    }

    /// <summary>
    /// Writes the same offset 8 as SetWriteLockCallback, so whichever of the two runs last
    /// determines the stored pointer.
    /// </summary>
    internal unsafe static void SetReadLockCallback(Siemens.Automation.OMSPlus.Managed.WriteLockCallbackInterfaceUnmanaged* self, Siemens.Automation.OMSPlus.Managed.LockingStrategy.ReadLockCBHandler callDelegate)
    {
        IntPtr functionPtr = Marshal.GetFunctionPointerForDelegate(callDelegate);
        ((*(int *)((nint)self + 8))) = (int)functionPtr.ToPointer();
    }

    internal unsafe static void DestroyWriteLockCallbackBase(Siemens.Automation.OMSPlus.Managed.WriteLockCallbackInterfaceUnmanaged* self)
    {
        // Moves back 12 bytes and forward 8, so a self at address A yields A - 4 for the callee.
        DestroyContinueTransactionCallback((((OMS.Continue_transaction_cb_itf*)((((nint)self - 12) + 8)))));
    }

    internal unsafe static void DestroyWriteLockCallback(Siemens.Automation.OMSPlus.Managed.WriteLockCallbackInterfaceUnmanaged* self)
    {
        // The base step receives self + 12 and, after its own -12 + 8 adjustment, works on self +
        // 8. cix then runs on self + 12, and this order is fixed.
        DestroyWriteLockCallbackBase(((Siemens.Automation.OMSPlus.Managed.WriteLockCallbackInterfaceUnmanaged*)(((nint)self + 12))));
        cix(((OMS.Transaction_context_base*)(((nint)self + 12))));
    }

    internal unsafe static void DestroyRecursiveMutex(OMS_Recursive_Thread_Mutex* self)
    {
        // Reinterprets the mutex pointer as aw and hands it to dge.
        dge(((aw*)(self)));
    }

    /// <summary>
    /// Compares only the bits kept by the mask 2013266175 in the first four bytes of each operand.
    /// Two type words that differ only in bits the mask clears therefore compare equal.
    /// </summary>
    internal unsafe static bool ValueTypeEquals(OMS.ValueType* self, OMS.complete_value_type_t* vt_ref)
    {
        bool result;
        if (((*(int*)((nint)self)) & 2013266175) == ((*(int*)((nint)vt_ref)) & 2013266175))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        bool equal = result;
        return equal;
    }

    /// <summary>
    /// Exact negation of ValueTypeEquals with the same mask, so for any pair exactly one of the two
    /// returns true.
    /// </summary>
    internal unsafe static bool ValueTypeNotEquals(OMS.ValueType* self, OMS.complete_value_type_t* vt_ref)
    {
        bool result;
        if (((*(int*)((nint)self)) & 2013266175) != ((*(int*)((nint)vt_ref)) & 2013266175))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        bool notEqual = result;
        return notEqual;
    }

    /// <summary>
    /// Writes the whole enum value without masking, so bits outside the comparison mask are stored
    /// but ignored by ValueTypeEquals and ValueTypeNotEquals.
    /// </summary>
    internal unsafe static OMS.ValueType* AssignCompleteValueType(OMS.ValueType* self, OMS.complete_value_type_t complete_vt)
    {
        ((*(int*)((nint)self))) = (int)complete_vt;
        return self;
    }

    internal unsafe static uint GetExternalLinkCount(OMS.External_links* self)
    {
        // The count is the four-byte field at offset 8, reinterpreted as unsigned, so a stored -1
        // reads as 4294967295.
        uint result = ((uint)((*(int *)((nint)self + 8))));
        return result;
    }

    internal unsafe static OMS.External_links* GetNextExternalLinks(OMS.External_links* self)
    {
        // The next block pointer is the four-byte field at offset 4; zero there comes back as
        // null.
        OMS.External_links* result = (OMS.External_links*) (*(int * )((nint)self + 4));
        return result;
    }

    internal unsafe static OMS.Locking_strategy* GetLockingStrategy(OMS.Object* self)
    {
        // Reads the locking strategy pointer from offset 76 of the object.
        OMS.Locking_strategy* result = (OMS.Locking_strategy*) (*(int*)((nint)self + 76));
        return result;
    }

    /// <summary>
    /// The parent is set only while the link embedded at offset 24 reports a null target; in that
    /// case dgd receives the link and parent_obj_ref, and 0 is returned. If the link already has a
    /// target, nothing changes and the result of oms_set_oms_error with OMS_CONTAINMENT_VIOLATION
    /// is returned. Reaching dgd again therefore requires the link target to be null first.
    /// </summary>
    internal unsafe static long SetParent(OMS.Object* self, OMS.Object* parent_obj_ref)
    {
        long result;
        // The negated inequality reads as: proceed when the link target equals zero.
        if (!(((nint)0) != ((nint)(Parent_link_get_target(((OMS.Parent_link*)(((nint)self + 24))))))))
        {
            dgd(((OMS.Parent_link*)(((nint)self + 24))), parent_obj_ref);
            result = 0;
        }
        else
        {
            result = oms_set_oms_error(OMS.error_t.OMS_CONTAINMENT_VIOLATION, (int)(298), OMS.oms_internal_generic_error_t.OMS_INTERNAL_ERROR_UNEXPECTED_1, (int)(6384), 0);
        }
        return result;
    }

    internal unsafe static bool HasFlag(OMS.Object* self, OMS.obj_flags_t flag_mask)
    {
        // The flags word sits at offset 64. The mask passes through int before uint, which keeps
        // its bit pattern unchanged.
        bool result = Object_flags_has_flag(((OMS.Object_flags*)(((nint)self + 64))), (uint)(int)flag_mask);
        return result;
    }

    internal unsafe static OMS.Bitset64* FillAllFlags(OMS.Object* self, OMS.Bitset64* flags)
    {
        // self is not read. Initializing with ulong.MaxValue sets all 64 bits, and the same
        // caller-owned pointer is returned.
        Bitset64_init(flags, ulong.MaxValue);
        OMS.Bitset64* result =(flags);
        return result;
    }

    /// <summary>
    /// Picks the access role from check_HMI and forwards every other argument unchanged to dds,
    /// returning its result. check_HMI true passes role value 33; false passes
    /// OMS_ACCESS_ROLE_NONE.
    /// </summary>
    internal unsafe static long WriteValue(OMS.Object* self, uint count, uint* address_array, OMS.Value* value_ref, uint crc, bool check_HMI, bool use_V12_crc, OMS.VariableType* vartype_ptr, OMS.AccessMode acc_mode)
    {
        long result;
        OMS.Access_role_t role, selectedRole;
        if (check_HMI)
        {
            selectedRole = (OMS.Access_role_t)33;
        }
        else
        {
            selectedRole = OMS.Access_role_t.OMS_ACCESS_ROLE_NONE;
        }
        role = selectedRole;
        result = (dds(self, count, address_array, value_ref, crc, role, use_V12_crc, vartype_ptr, acc_mode));
        return result;
    }

    internal unsafe static long GetOcbId(OMS.OCB* self)
    {
        // The identifier is the eight-byte field at offset 16.
        long result = (*(long*)((nint)self + 16));
        return result;
    }

    /// <summary>
    /// Stores value_ptr as a four-byte value at offset 328. It has no error path and always returns
    /// 0.
    /// </summary>
    internal unsafe static long SetValuePointer(OMS.OCB* self, OMS.Value* value_ptr)
    {
        ((*(int *)((nint)self + 328))) = (int)value_ptr;
        long result =  0;
        return result;
    }

    internal unsafe static void SetWriteDelegate(Siemens.Automation.OMSPlus.Managed.StreamingCallbackUnmanaged* self, Siemens.Automation.OMSPlus.Managed.Object.WriteDelegate deleg)
    {
        // Passes the field at offset 88 and deleg to dfv; SetReadDelegate uses the separate field
        // at offset 92.
        dfv(((af*)(((nint)self + 88))), deleg);
    }

    /// <summary>
    /// Returns 0 when dfz on the field at offset 84 yields null. Otherwise it reads Length from
    /// what dfy returns for the same field and converts it to uint.
    /// </summary>
    internal unsafe static uint GetBufferLength(Siemens.Automation.OMSPlus.Managed.StreamingCallbackUnmanaged* self)
    {
        uint result;
        if ((dfz(((ag*)(((nint)self + 84)))) == null))
        {
            result = 0;
        }
        else
        {
            result = ((uint)((dfy(((ag*)(((nint)self + 84)))).Length)));
        }
        return result;
    }

    internal unsafe static void SetReadDelegate(Siemens.Automation.OMSPlus.Managed.StreamingCallbackUnmanaged* self, Siemens.Automation.OMSPlus.Managed.Object.ReadDelegate deleg)
    {
        // Passes the field at offset 92 and deleg to dfr, leaving the write delegate field at 88
        // untouched.
        dfr(((ae*)(((nint)self + 92))), deleg);
    }

    /// <summary>
    /// Runs four teardown calls on embedded parts in a fixed order: ddz at offset 104, cob at 176,
    /// cnx at 144, and eav at 104 again. The part at 104 is therefore reached twice, first and
    /// last.
    /// </summary>
    internal unsafe static void DestroyStreamingCallback(Siemens.Automation.OMSPlus.Managed.StreamingCallbackUnmanaged* self)
    {
        ddz(((Siemens.Automation.OMSPlus.Managed.StreamingCallbackUnmanaged*)(((nint)self + 104))));
        cob(((OMS.OMS_FileBaseSynch*)(((nint)self + 176))));
        cnx(((OMS.OMS_AsynchCallbackInterface*)(((nint)self + 144))));
        eav(((OMS.OMS_FileBase*)(((nint)self + 104))));
    }

    /// <summary>
    /// Returns true only when all eight handler slots read back null. They are checked in order at
    /// offsets 36, 72, 76, 80, 84, 88, 92 and 96, and the method returns false at the first slot
    /// holding a delegate. For example, if only the slot at 76 holds a handler, the checks at 36
    /// and 72 pass and the method returns false at 76 without reading the rest. Every slot must
    /// hold a live handle, because a zeroed slot makes the Const getter throw.
    /// </summary>
    internal unsafe static bool HasNoHandlers(Siemens.Automation.OMSPlus.Managed.ObjectNotificationInterfaceUnmanaged* self)
    {
        bool result;
        if ((((System.MulticastDelegate)null != (System.MulticastDelegate)(GetAfterAddHandlerConst(((ia*)(((nint)self + 36))))))))
        {
            result = false;
        }
        else if ((((System.MulticastDelegate)null != (System.MulticastDelegate)(GetAfterAddChildHandlerConst(((hz*)(((nint)self + 72))))))))
        {
            result = false;
        }
        else if ((((System.MulticastDelegate)null != (System.MulticastDelegate)(GetAfterWriteAttributeHandlerConst(((hy*)(((nint)self + 76))))))))
        {
            result = false;
        }
        else if ((((System.MulticastDelegate)null != (System.MulticastDelegate)(GetAfterWriteAttributeSubrangesHandlerConst(((hx*)(((nint)self + 80))))))))
        {
            result = false;
        }
        else if ((((System.MulticastDelegate) null != (System.MulticastDelegate) (GetBeforeDeleteHandlerConst(((hw*)(((nint)self + 84))))))))
        {
            result = false;
        }
        else if ((((System.MulticastDelegate)null != (System.MulticastDelegate)(GetBeforeDeleteChildHandlerConst(((hv*)(((nint)self + 88))))))))
        {
            result = false;
        }
        else if ((((System.MulticastDelegate)null != (System.MulticastDelegate)(GetAfterAddLinkHandlerConst(((hu*)(((nint)self + 92))))))))
        {
            result = false;
        }
        else if ((((System.MulticastDelegate)null != (System.MulticastDelegate)(GetBeforeRemoveLinkHandlerConst(((ht*)(((nint)self + 96))))))))
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Calls efq and then cix, both on the part embedded at offset 820.
    /// </summary>
    internal unsafe static void DestroyOcb(OMS.OCB* self)
    {
        efq(((OMS.OCB*)(((nint)self + 820))));
        cix(((OMS.Transaction_context_base*)(((nint)self + 820))));
    }

    internal unsafe static void NotifyUnregister(Unregister_Notification_cb_itf * self)
    {
        // Calls chb on the event embedded at offset 4.
        chb(((OMS_Event*)(((nint)self + 4))));
    }

    internal unsafe static void ReleaseUnregister(Unregister_Notification_cb_itf * self)
    {
        // Calls efz on the same event at offset 4 that NotifyUnregister uses.
        efz(((OMS_Event*)(((nint)self + 4))));
    }

    /// <summary>
    /// Same contract as the other Set methods: it replaces the target of the live ht handle and
    /// returns self. A non-null delegate here, in the slot at offset 96 of a notification
    /// structure, makes HasNoHandlers return false.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static ht* SetBeforeRemoveLinkHandler(ht* self, Siemens.Automation.OMSPlus.Managed.Object.BeforeRemoveLinkCBHandler t)
    {
        ht* result;
        IntPtr handlePtr = (IntPtr)(*(int*) self);
        GCHandle handle = (GCHandle)handlePtr;
        handle.Target = t;
        result = self;
        return result;
    }
}
