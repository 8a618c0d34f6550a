using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Siemens.Automation.OMSPlus.Managed;
using ManagedObject = Siemens.Automation.OMSPlus.Managed.Object;
using OCB = Siemens.Automation.OMSPlus.Managed.OCB;

internal partial class Module1
{
	/// <summary>
	/// Frees the GCHandle stored in the slot and zeroes the slot. Freeing an already zeroed slot
	/// fails in GCHandle.FromIntPtr, so each slot must be freed exactly once, after InitHandle.
	/// </summary>
	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(ht* handle)
	{
		// Handle slots are 32-bit ints, so these helpers assume a 32-bit process, where a
		// GCHandle's IntPtr fits in an int.
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	/// <summary>
	/// Allocates a normal (non-pinned) GCHandle with no target, so SetTarget can later swap the
	/// delegate without reallocating. The delegate stays reachable until FreeHandle.
	/// </summary>
	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe ht* InitHandle(ht* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	/// <summary>
	/// Replaces the handle's target in place. The slot value stays the same, so native code holding
	/// it keeps seeing the current delegate.
	/// </summary>
	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe hu* SetTarget(hu* handle, ManagedObject.AfterAddLinkCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(hu* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe hu* InitHandle(hu* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe hv* SetTarget(hv* handle, ManagedObject.BeforeDeleteChildCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(hv* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe hv* InitHandle(hv* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe hw* SetTarget(hw* handle, ManagedObject.BeforeDeleteCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(hw* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe hw* InitHandle(hw* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe hx* SetTarget(hx* handle, ManagedObject.AfterWriteAttributeSubrangesCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(hx* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe hx* InitHandle(hx* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe hy* SetTarget(hy* handle, ManagedObject.AfterWriteAttributeCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(hy* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe hy* InitHandle(hy* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe hz* SetTarget(hz* handle, ManagedObject.AfterAddChildCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(hz* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe hz* InitHandle(hz* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe ia* SetTarget(ia* handle, ManagedObject.AfterAddCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(ia* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe ia* InitHandle(ia* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecuritySafeCritical]
	internal static unsafe ManagedObject.ReadDelegate GetTarget(ae* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (ManagedObject.ReadDelegate)gCHandle.Target;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe ae* SetTarget(ae* handle, ManagedObject.ReadDelegate t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(ae* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe ae* InitHandle(ae* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecuritySafeCritical]
	internal static unsafe ManagedObject.WriteDelegate GetTarget(af* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (ManagedObject.WriteDelegate)gCHandle.Target;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe af* SetTarget(af* handle, ManagedObject.WriteDelegate t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(af* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe af* InitHandle(af* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecuritySafeCritical]
	internal static unsafe byte[] GetTarget(ag* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (byte[])gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe byte[] GetTargetForAccess(ag* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (byte[])gCHandle.Target;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe ag* SetTarget(ag* handle, byte[] t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(ag* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	/// <summary>
	/// Unlike the other InitHandle overloads, this one attaches the byte array at allocation. The
	/// handle is normal, so the array is kept alive but not pinned, and its address may move.
	/// </summary>
	internal static unsafe ag* InitHandle(ag* handle, byte[] t)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt32();
		return handle;
	}

	/// <summary>
	/// The parent pointer sits at offset 4 of the element.
	/// </summary>
	internal static unsafe void SetObjectParent(OMS.Parent_link* element, OMS.Object* parent_ptr)
	{
		*(int*)((byte*)element + 4) = (int)parent_ptr;
	}

	/// <summary>
	/// Node layout: left at 4, right at 8, parent at 12, the black-color byte at 16 and the
	/// isolated flag at 17.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsBlack(RedBlackTreeNode_* node)
	{
		return *((byte*)node + 16) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIsolated(RedBlackTreeNode_* node)
	{
		return *((byte*)node + 17) != 0;
	}

	internal static unsafe RedBlackTreeNode_* GetLeft(RedBlackTreeNode_* node)
	{
		return (RedBlackTreeNode_*)(*(int*)((byte*)node + 4));
	}

	internal static unsafe RedBlackTreeNode_* GetRight(RedBlackTreeNode_* node)
	{
		return (RedBlackTreeNode_*)(*(int*)((byte*)node + 8));
	}

	internal static unsafe RedBlackTreeNode_* GetParent(RedBlackTreeNode_* node)
	{
		return (RedBlackTreeNode_*)(*(int*)((byte*)node + 12));
	}

	internal static unsafe void SetIsolated(RedBlackTreeNode_* node, [MarshalAs(UnmanagedType.U1)] bool b)
	{
		*(bool*)((byte*)node + 17) = b;
	}

	internal static unsafe void SetLeft(RedBlackTreeNode_* node, RedBlackTreeNode_* p)
	{
		*(int*)((byte*)node + 4) = (int)p;
	}

	internal static unsafe void SetRight(RedBlackTreeNode_* node, RedBlackTreeNode_* p)
	{
		*(int*)((byte*)node + 8) = (int)p;
	}

	internal static unsafe void SetParent(RedBlackTreeNode_* node, RedBlackTreeNode_* p)
	{
		*(int*)((byte*)node + 12) = (int)p;
	}

	internal static unsafe void DestroyNotificationDefault(OMS.Object_notification_default* notification)
	{
		ddh((OMS.Object_notification_interface*)notification);
	}

	/// <summary>
	/// The second key is a 64-bit value at offset 32, separate from the primary key at offset 24.
	/// </summary>
	internal static unsafe ulong GetCacheKey2(ObjectCacheElement* element)
	{
		return (ulong)(*(long*)((byte*)element + 32));
	}

	internal static unsafe void DestroyCacheElement(ObjectCacheElement* element)
	{
		dim((ap*)element);
	}

	internal static unsafe void DestroyNotificationCache(ObjectNotificationCacheUnmanaged* cache)
	{
		DestroyNotificationDefault((OMS.Object_notification_default*)cache);
	}

	internal static unsafe RedBlackTree64* ConstructTree(RedBlackTree64* tree)
	{
		ConstructTree((ip*)tree);
		return tree;
	}

	internal static unsafe void DestroyTree(RedBlackTree64* tree)
	{
		dio((ip*)tree);
	}

	/// <summary>
	/// Looks up cacheKey under the cache lock taken by dhv and released by dhw. The lock is
	/// released on every return path because the only exit is after dhw. With validateCacheKey2
	/// set, the entry must also carry a matching second key.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ContainsCacheKey(ObjectCacheUnmanaged* cache, ulong cacheKey, ulong cacheKey2, [MarshalAs(UnmanagedType.U1)] bool validateCacheKey2)
	{
		dhv(cache);
		bool result = false;
		// The tree used for lookup sits at offset 32 of the cache.
		ap* ptr = dir((ip*)((byte*)cache + 32), cacheKey, false);
		if (!IsEnd((ip*)((byte*)cache + 32), (RedBlackTreeNode_*)ptr))
		{
			if (!validateCacheKey2)
			{
				result = true;
			}
			else
			{
				ObjectCacheElement* ptr2 = (ObjectCacheElement*)ptr;
				if (GetCacheKey2(ptr2) == cacheKey2)
				{
					result = true;
				}
			}
		}
		dhw(cache);
		return result;
	}

	/// <summary>
	/// Writes *cacheKey2 only when the key is found. Otherwise the caller's value is left
	/// unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryGetCacheKey2(ObjectCacheUnmanaged* cache, ulong cacheKey, ulong* cacheKey2)
	{
		dhv(cache);
		bool result = false;
		ap* ptr = dir((ip*)((byte*)cache + 32), cacheKey, false);
		if (!IsEnd((ip*)((byte*)cache + 32), (RedBlackTreeNode_*)ptr))
		{
			result = true;
			ObjectCacheElement* ptr2 = (ObjectCacheElement*)ptr;
			*cacheKey2 = GetCacheKey2(ptr2);
		}
		dhw(cache);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEnd(ip* tree, RedBlackTreeNode_* x)
	{
		return x == null || x == GetEnd(tree);
	}

	/// <summary>
	/// Truncates the 64-bit key at offset 24 to its low 32 bits. For example, 0x1_00000002 gives 2.
	/// </summary>
	internal static unsafe uint GetCacheKeyLow(ap* element)
	{
		return (uint)(*(long*)((byte*)element + 24));
	}

	internal static unsafe void* GetValue(ap* element)
	{
		return null;
	}

	internal static unsafe void SetCacheKey(ap* element, ulong v)
	{
		*(long*)((byte*)element + 24) = (long)v;
	}

	/// <summary>
	/// Null-safe form of GetEndUnchecked: an empty root gives null, which IsEnd also treats as the
	/// end.
	/// </summary>
	internal static unsafe RedBlackTreeNode_* GetEnd(ip* tree)
	{
		RedBlackTreeNode_* ptr = (RedBlackTreeNode_*)GetRoot((iq*)tree);
		return (ptr != null) ? GetRight(ptr) : null;
	}

	internal static unsafe bc* ConstructAllocatorHolder(bb* holder, ACE_Allocator* p)
	{
		SetAllocatorPointer((bc*)holder, p);
		return (bc*)holder;
	}

	internal static unsafe ip.RedBlackTreeNodeRoot* GetRoot(iq* rootPointer)
	{
		// The low bit of the root word is a flag kept apart from the pointer. Masking with -2
		// clears it, so nodes must be at least 2-byte aligned. For example, 0x1001 gives node
		// 0x1000.
		return (ip.RedBlackTreeNodeRoot*)(*(int*)rootPointer & -2);
	}

	/// <summary>
	/// n selects the slot: 1 stores a raw pointer at offset 80, and 2 stores it through the flagged
	/// holder at offset 76. Any other n records an invalid-parameter error and returns its code.
	/// GetAllocator reads the same slots.
	/// </summary>
	internal static unsafe long SetAllocator(ip.RedBlackTreeNodeRoot* root, ACE_Allocator* pAlloc, int n)
	{
		switch (n)
		{
			case 1:
				*(int*)((byte*)root + 80) = (int)pAlloc;
				return 0L;
			case 2:
				ConstructAllocatorHolder((bb*)((byte*)root + 76), pAlloc);
				return 0L;
			default:
				return oms_set_oms_error(OMS.error_t.OMS_E_INVALID_PARAMETER, 6914, OMS.oms_internal_generic_error_t.OMS_GENERIC_ERROR_INVALID_PARAMETER, 506, 0);
		}
	}

	internal static unsafe bc* SetAllocatorPointer(bc* holder, ACE_Allocator* p)
	{
		*(int*)holder = (int)p | (*(int*)holder & 1);
		return holder;
	}

	internal static unsafe ip* ConstructTree(ip* tree)
	{
		ConstructRoot((ir*)tree);
		return tree;
	}

	internal static unsafe ir* ConstructRoot(ir* rootPointer)
	{
		ClearRoot((iq*)rootPointer);
		return rootPointer;
	}

	internal static unsafe ir* ConstructRoot(ir* rootPointer, ir* other)
	{
		AssignRoot((iq*)rootPointer, (iq*)other);
		return rootPointer;
	}

	/// <summary>
	/// Copies only the pointer part of the other root and keeps this root's own flag bit.
	/// </summary>
	internal static unsafe iq* AssignRoot(iq* rootPointer, iq* pb)
	{
		*(int*)rootPointer = (int)GetRoot(pb) | (*(int*)rootPointer & 1);
		return rootPointer;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RootEquals(iq* rootPointer, int n)
	{
		return (*(int*)rootPointer & -2) == n;
	}

	internal static unsafe ip.RedBlackTreeNodeRoot* GetRootConst(iq* rootPointer)
	{
		return (ip.RedBlackTreeNodeRoot*)(*(int*)rootPointer & -2);
	}

	internal static unsafe iq* ClearRoot(iq* rootPointer)
	{
		*(int*)rootPointer = 0;
		return rootPointer;
	}

	internal static unsafe RedBlackTreeNode_* GetEndUnchecked(ip* tree)
	{
		return GetRight((RedBlackTreeNode_*)GetRootConst((iq*)tree));
	}

	internal static unsafe ulong GetCacheKey(ap* element)
	{
		return (ulong)(*(long*)((byte*)element + 24));
	}

	/// <summary>
	/// Inserts *node keyed by its cache key at offset 24. Returns true when the node was linked as
	/// a new leaf. Returns false when an equal key exists, and then *node is set to the existing
	/// node. No recoloring or rotation is done here, so the caller must rebalance.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InsertNode(ip* tree, ap** node, [MarshalAs(UnmanagedType.U1)] bool replaceExisting)
	{
		ip.RedBlackTreeNodeRoot* root = GetRoot((iq*)tree);
		// The right link of the root holder serves as the shared nil sentinel; every leaf link
		// points at it, not at null.
		RedBlackTreeNode_* nil = GetRight((RedBlackTreeNode_*)GetRootConst((iq*)tree));
		RedBlackTreeNode_* parent = (RedBlackTreeNode_*)root;
		// The real tree hangs off the root holder's left link, so an empty tree has that link
		// equal to nil.
		ap* current = (ap*)GetLeft((RedBlackTreeNode_*)root);
		ulong key = GetCacheKey(*node);
		bool inserted = true;
		while ((RedBlackTreeNode_*)current != nil)
		{
			parent = (RedBlackTreeNode_*)current;
			if (GetCacheKey(current) > key)
			{
				current = (ap*)GetLeft((RedBlackTreeNode_*)current);
			}
			else if (GetCacheKey(current) < key)
			{
				current = (ap*)GetRight((RedBlackTreeNode_*)current);
			}
			else
			{
				// On an equal key the walk stops with parent at the matching node, which the
				// equal-key branch below relies on.
				break;
			}
		}
		RedBlackTreeNode_* newNode = (RedBlackTreeNode_*)*node;
		// Parent still equal to root means the tree was empty, so the new node becomes the root
		// holder's left child.
		if (parent == (RedBlackTreeNode_*)root || GetCacheKey((ap*)parent) > GetCacheKey(*node))
		{
			SetLeft(newNode, nil);
			SetRight(newNode, nil);
			SetParent(newNode, parent);
			SetLeft(parent, newNode);
		}
		else if (GetCacheKey((ap*)parent) < GetCacheKey(*node))
		{
			SetLeft(newNode, nil);
			SetRight(newNode, nil);
			SetParent(newNode, parent);
			SetRight(parent, newNode);
		}
		else
		{
			// Replace splices newNode into the old node's place, taking over its parent, children,
			// color byte at offset 16 and isolated flag. The old node's links are nulled so it is no
			// longer attached to the tree, and it is handed back through *node for the caller to
			// dispose of. If the node is already in the tree (parent == newNode), nothing is changed.
			if (replaceExisting && parent != newNode)
			{
				// Both parent-side checks run because the old node is either the left or the right
				// child. When it is the top node, its parent is the root holder and its left link
				// is the one that matches.
				if (GetLeft(GetParent(parent)) == parent)
				{
					SetLeft(GetParent(parent), newNode);
				}
				if (GetRight(GetParent(parent)) == parent)
				{
					SetRight(GetParent(parent), newNode);
				}
				if (GetLeft(parent) != nil)
				{
					SetParent(GetLeft(parent), newNode);
				}
				if (GetRight(parent) != nil)
				{
					SetParent(GetRight(parent), newNode);
				}
				SetParent(newNode, GetParent(parent));
				SetLeft(newNode, GetLeft(parent));
				SetRight(newNode, GetRight(parent));
				*((byte*)newNode + 16) = *((byte*)parent + 16);
				SetIsolated(newNode, IsIsolated(parent));
				SetParent(parent, null);
				SetLeft(parent, null);
				SetRight(parent, null);
			}
			*node = (ap*)parent;
			inserted = false;
		}
		return inserted;
	}

	/// <summary>
	/// The nothrow flag and reserved argument are ignored, and allocation goes through djf.
	/// </summary>
	internal static unsafe void* AllocateNoThrow(uint size, std.nothrow_t* nothrow, int reserved)
	{
		return djf(size);
	}

	internal static unsafe void DeleteNoThrow(void* memory, std.nothrow_t* nothrow, int reserved)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RootDiffers(iq* rootPointer, int n)
	{
		return (*(int*)rootPointer & -2) != n;
	}

	internal static unsafe iq* ConstructRoot(ir* rootPointer, ip.RedBlackTreeNodeRoot* p)
	{
		AssignRoot((iq*)rootPointer, p);
		return (iq*)rootPointer;
	}

	internal static unsafe ACE_Allocator* GetAllocator(ip.RedBlackTreeNodeRoot* root, int n)
	{
		switch (n)
		{
			case 1:
				return (ACE_Allocator*)(*(int*)((byte*)root + 80));
			case 2:
				return GetAllocatorPointer((bc*)((byte*)root + 76));
			default:
				return null;
		}
	}

	internal static unsafe bb* ConstructAllocatorHolder(bb* holder)
	{
		ClearAllocatorPointer((bc*)holder);
		return holder;
	}

	internal static unsafe iq* AssignRoot(iq* rootPointer, ip.RedBlackTreeNodeRoot* p)
	{
		*(int*)rootPointer = (int)p | (*(int*)rootPointer & 1);
		return rootPointer;
	}

	internal static unsafe ACE_Allocator* GetAllocatorPointer(bc* holder)
	{
		return (ACE_Allocator*)(*(int*)holder & -2);
	}

	internal static unsafe bc* ClearAllocatorPointer(bc* holder)
	{
		*(int*)holder = 0;
		return holder;
	}

	internal static uint GetConfiguredValue()
	{
		return bof;
	}

	/// <summary>
	/// Read and write handlers live in GCHandle slots at offsets 16 and 20 of the callback
	/// interface. Those slots must already be initialized with InitHandle.
	/// </summary>
	internal static unsafe void SetHandler(CallbackInterfaceUnmanaged* callbackInterface, OCB.ReadCBHandler callDelegate)
	{
		SetTarget((ai*)((byte*)callbackInterface + 16), callDelegate);
	}

	internal static unsafe void SetHandler(CallbackInterfaceUnmanaged* callbackInterface, OCB.WriteCBHandler callDelegate)
	{
		SetTarget((ah*)((byte*)callbackInterface + 20), callDelegate);
	}

	[SecuritySafeCritical]
	internal static unsafe OCB.WriteCBHandler GetTarget(ah* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (OCB.WriteCBHandler)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe OCB.WriteCBHandler GetTargetForAccess(ah* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (OCB.WriteCBHandler)gCHandle.Target;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe ah* SetTarget(ah* handle, OCB.WriteCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(ah* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe ah* InitHandle(ah* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	[SecuritySafeCritical]
	internal static unsafe OCB.ReadCBHandler GetTarget(ai* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (OCB.ReadCBHandler)gCHandle.Target;
	}

	[SecuritySafeCritical]
	internal static unsafe OCB.ReadCBHandler GetTargetForAccess(ai* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		return (OCB.ReadCBHandler)gCHandle.Target;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe ai* SetTarget(ai* handle, OCB.ReadCBHandler t)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Target = t;
		return handle;
	}

	[SecurityCritical][DebuggerStepThrough]
	internal static unsafe void FreeHandle(ai* handle)
	{
		GCHandle gCHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)handle));
		gCHandle.Free();
		*(int*)handle = 0;
	}

	[SecuritySafeCritical][DebuggerStepThrough]
	internal static unsafe ai* InitHandle(ai* handle)
	{
		*(int*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return handle;
	}

	/// <summary>
	/// All three callbacks ignore the result and only signal the event at offset 12, waking the
	/// thread waiting on the remote file operation.
	/// </summary>
	internal static unsafe void OnRemoteFileAccessCallback1(OMS.RemoteFileAccessCallbackImpl* callback, OMS.RemoteFileAccessResult* result)
	{
		chb((OMS_Event*)((byte*)callback + 12));
	}

	internal static unsafe void OnRemoteFileAccessCallback2(OMS.RemoteFileAccessCallbackImpl* callback, OMS.RemoteFileAccessResult* result)
	{
		chb((OMS_Event*)((byte*)callback + 12));
	}

	internal static unsafe void OnRemoteFileAccessCallback3(OMS.RemoteFileAccessCallbackImpl* callback, OMS.RemoteFileAccessResult* result)
	{
		chb((OMS_Event*)((byte*)callback + 12));
	}
}
