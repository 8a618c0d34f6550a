/*
 * Wraps a native OMS client session for managed callers, where InstantiateObject attaches a fresh
 * wrapper to a native object through SetObject, and m_session_ptr and UnmanagedObject read that
 * pointer back as OMS.ClientSession. Most public methods here are convenience overloads. They fill
 * in default arguments such as option flags, zero trailing values or a null extension, then
 * forward to a fuller overload of the same name, so a call walks down a chain toward the overload
 * that takes every argument. Methods ending in CB take one of the nested delegate types, while
 * their counterparts hand results back through ref arguments. Dispose runs ReleaseResources before
 * the base object's cleanup.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Siemens.Automation.OMSPlus.Managed {
[Serializable]
public partial class ClientSession: Siemens.Automation.OMSPlus.Managed.Object
{
	/// <summary>
	/// One Mutex shared by every ClientSession instance, created without initial ownership when the
	/// type is initialised.
	/// </summary>
	private static System.Threading.Mutex s_mutex = new System.Threading.Mutex();
	
	/// <summary>
	/// Explicit values keep HardwareDownload at 0 and SoftwareDownload at 1 even if members are
	/// reordered or new ones are inserted.
	/// </summary>
	public enum TokenType: int
	{
		HardwareDownload = 0,
		SoftwareDownload = 1
	}

	/// <summary>
	/// Static, so this native callback pointer is shared by all sessions, unlike the per-instance
	/// m_cbTLSVerification below.
	/// </summary>
	private static unsafe IServiceCallbackUnmanaged * s_cbTLSVerification;

	/// <summary>
	/// Per-session native callback pointers, which the constructor sets to null.
	/// </summary>
	private unsafe IServiceCallbackUnmanaged * m_cbTLSVerification;

	private unsafe IServiceCallbackUnmanaged * m_cbTLSlogkeyfile;

	/// <summary>
	/// Reinterprets the inherited m_obj_ptr as a native client session; the pointer cast checks
	/// nothing, so the result only means something when that pointer really refers to a client
	/// session.
	/// </summary>
	private unsafe OMS.ClientSession * m_session_ptr
	{
		get
		{
			OMS.ClientSession* result = (OMS.ClientSession *) m_obj_ptr;
			return result;
		}	
	}
	
	/// <summary>
	/// Starts each session with both TLS callback pointers null; the success flag and finally
	/// dispose the base object if construction does not finish.
	/// </summary>
	public unsafe ClientSession()
	{
		bool success = false;
		
		try
		{
			m_cbTLSVerification = null;
			m_cbTLSlogkeyfile = null;
			
			success = true;
		}
		finally
		{
			// success can only still be false here if an exception left the try block, and base
			// cleanup then runs before that exception propagates.
			if (!success)
			{
				base.Dispose(true);
			}
		}
	}
	
	/// <summary>
	/// managed_object is assigned before SetObject runs, so the caller gets the wrapper back even
	/// when the returned Error reports failure.
	/// </summary>
	public static unsafe Error InstantiateObject(OMS.Object * object_ptr, ref Siemens.Automation.OMSPlus.Managed.ClientSession  managed_object )
	{
		// This OMS_E_FAILED default is overwritten by SetObject's result on every path that
		// returns normally.
		Error result = new Error(ErrorCode.OMS_E_FAILED);
		
		managed_object = new Siemens.Automation.OMSPlus.Managed.ClientSession();
		result = managed_object.SetObject(object_ptr);
		
		return result;
	}
	
	/// <summary>
	/// Same cast value as m_session_ptr, exposed for interop callers that need the native session.
	/// </summary>
	public unsafe OMS.ClientSession * UnmanagedObject
	{
		get
		{
			OMS.ClientSession * result = m_session_ptr;
			return result;		
		}
	}

	/// <summary>
	/// Nested delegate types for the CB-style requests; nearly all receive a ServiceCBData first,
	/// followed by request-specific values.
	/// </summary>
	public delegate void LoginCBHandler(ServiceCBData callbackData);

	public delegate void LogoutCBHandler(ServiceCBData callbackData);

	public delegate void ExploreCBHandler(ServiceCBData callbackData, Siemens.Automation.OMSPlus.Managed.ObjectList @object);

	/// <summary>
	/// Folds the boolean switches into one OMS.ExploreOptions bit set and forwards to the overload
	/// taking rid.RID, the delegate, the options and aidLink.AID. Each true flag ORs in its own bit
	/// independently. For example, deep=true and withParent=true with the rest false yield Deep |
	/// WithParent, and all false leaves NoOptions.
	/// </summary>
	public virtual Error ExploreCB(Rid rid, Aid aidLink, [MarshalAs(UnmanagedType.U1)] bool deep, Siemens.Automation.OMSPlus.Managed.Filter[] filterList, uint[] trimmerList, ExploreCBHandler exploreDelegate, [MarshalAs(UnmanagedType.U1)] bool recursiveFilter, [MarshalAs(UnmanagedType.U1)] bool withParent, [MarshalAs(UnmanagedType.U1)] bool withLockAgainstDeletion, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, [MarshalAs(UnmanagedType.U1)] bool exclTrimmers)
	{
		OMS.ExploreOptions opts = OMS.ExploreOptions.NoOptions;
		
		if (deep)
		{
			opts = opts | OMS.ExploreOptions.Deep;
		}

		if (recursiveFilter)
		{
			opts = opts | OMS.ExploreOptions.Recursive;
		}

		if (withParent)
		{
			opts = opts | OMS.ExploreOptions.WithParent;
		}

		if (withLockAgainstDeletion)
		{
			opts = opts | OMS.ExploreOptions.LockAgainstDeletion;
		}

		if (hasResponseExtension)
		{
			opts = opts | OMS.ExploreOptions.WithResponseExtension;
		}			

		if (exclTrimmers)
		{
			opts = opts | OMS.ExploreOptions.ExclusiveTrimmers;
		}			

		// Note the changed argument order: the delegate moves ahead of the options, and the AID
		// follows them.
		return ExploreCB(rid.RID, exploreDelegate, opts, aidLink.AID, filterList, trimmerList);
		
	}

	/// <summary>
	/// Same as the full overload with exclTrimmers false.
	/// </summary>
	public virtual Error ExploreCB(Rid rid, Aid aidLink, [MarshalAs(UnmanagedType.U1)] bool deep, Siemens.Automation.OMSPlus.Managed.Filter[] filterList, uint[] trimmerList, ExploreCBHandler exploreDelegate, [MarshalAs(UnmanagedType.U1)] bool recursiveFilter, [MarshalAs(UnmanagedType.U1)] bool withParent, [MarshalAs(UnmanagedType.U1)] bool withLockAgainstDeletion, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return ExploreCB(rid, aidLink, deep, filterList, trimmerList, exploreDelegate, recursiveFilter, withParent, withLockAgainstDeletion, hasResponseExtension, /*exclTrimmers=*/false);
	}


	/// <summary>
	/// Keeps the caller's recursiveFilter and response-extension choice, and defaults withParent,
	/// withLockAgainstDeletion and exclTrimmers to false.
	/// </summary>
	public virtual Error ExploreCB(Rid rid, Aid aidLink, [MarshalAs(UnmanagedType.U1)] bool deep, Siemens.Automation.OMSPlus.Managed.Filter[] filterList, uint[] trimmerList, ExploreCBHandler exploreDelegate, [MarshalAs(UnmanagedType.U1)] bool recursiveFilter, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return ExploreCB(rid, aidLink, deep, filterList, trimmerList, exploreDelegate, recursiveFilter, /*withParent=*/false, /*withLockAgainstDeletion=*/false, hasResponseExtension, /*exclTrimmers=*/false);
	}


	/// <summary>
	/// Shortest form, where recursiveFilter defaults to true and the other switches to false. The
	/// call passes through the ten-flag overload, which adds exclTrimmers false, so deep=true ends
	/// up as Deep | Recursive.
	/// </summary>
	public virtual Error ExploreCB(Rid rid, Aid aidLink, [MarshalAs(UnmanagedType.U1)] bool deep, Siemens.Automation.OMSPlus.Managed.Filter[] filterList, uint[] trimmerList, ExploreCBHandler exploreDelegate)
	{
		return ExploreCB(rid, aidLink, deep, filterList, trimmerList, exploreDelegate, /*recursiveFilter=*/true, /*withParent=*/false, /*withLockAgainstDeletion=*/false, /*hasResponseExtension=*/false);
	}

	/// <summary>
	/// Single-object form with withLockAgainstDeletion defaulted to false.
	/// </summary>
	public virtual Error Explore(Rid rid, [MarshalAs(UnmanagedType.U1)] bool deep, [MarshalAs(UnmanagedType.U1)] bool withParent, ref Siemens.Automation.OMSPlus.Managed.Object @object, ref int requestID)
	{
		return Explore(rid, deep, withParent, /*withLockAgainstDeletion=*/false, ref @object, ref requestID);
	}


	/// <summary>
	/// Builds the same option bits as ExploreCB, except that WithResponseExtension is requested by
	/// passing a non-null responseExtension rather than a flag. objects and responseExtension are
	/// forwarded as out arguments, so whatever the caller supplied is replaced by what the
	/// forwarded overload assigns, while requestID stays ref.
	/// </summary>
	public virtual Error Explore(Rid rid, Aid aidLink, [MarshalAs(UnmanagedType.U1)] bool deep, Siemens.Automation.OMSPlus.Managed.Filter[] filterList, uint[] trimmerList, ref Siemens.Automation.OMSPlus.Managed.Object[] objects, ref int requestID, [MarshalAs(UnmanagedType.U1)] bool recursiveFilter, [MarshalAs(UnmanagedType.U1)] bool withParent, [MarshalAs(UnmanagedType.U1)] bool withLockAgainstDeletion, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension, [MarshalAs(UnmanagedType.U1)] bool exclTrimmers)
	{
		OMS.ExploreOptions opts = OMS.ExploreOptions.NoOptions;
		
		if (deep)
		{
			opts = opts | OMS.ExploreOptions.Deep;
		}

		if (recursiveFilter)
		{
			opts = opts | OMS.ExploreOptions.Recursive;
		}

		if (withParent)
		{
			opts = opts | OMS.ExploreOptions.WithParent;
		}

		if (withLockAgainstDeletion)
		{
			opts = opts | OMS.ExploreOptions.LockAgainstDeletion;
		}

		// Only the nullness of the incoming object matters. Because the forwarded parameter is
		// out, the callee cannot read the caller's object before assigning its own.
		if (responseExtension != null)
		{
			opts = opts | OMS.ExploreOptions.WithResponseExtension;
		}			

		if (exclTrimmers)
		{
			opts = opts | OMS.ExploreOptions.ExclusiveTrimmers;
		}			

		return Explore(rid.RID, out objects, out responseExtension, ref requestID, opts, aidLink.AID, filterList, trimmerList);
	}

	/// <summary>
	/// exclTrimmers defaults to false.
	/// </summary>
	public virtual Error Explore(Rid rid, Aid aidLink, [MarshalAs(UnmanagedType.U1)] bool deep, Siemens.Automation.OMSPlus.Managed.Filter[] filterList, uint[] trimmerList, ref Siemens.Automation.OMSPlus.Managed.Object[] objects, ref int requestID, [MarshalAs(UnmanagedType.U1)] bool recursiveFilter, [MarshalAs(UnmanagedType.U1)] bool withParent, [MarshalAs(UnmanagedType.U1)] bool withLockAgainstDeletion, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return Explore(rid, aidLink, deep, filterList, trimmerList, ref objects, ref requestID, recursiveFilter, withParent, withLockAgainstDeletion, ref responseExtension, /*exclTrimmers=*/false);
	}


	/// <summary>
	/// recursiveFilter defaults to true, and withParent, withLockAgainstDeletion and exclTrimmers
	/// default to false. A non-null responseExtension still turns on WithResponseExtension.
	/// </summary>
	public virtual Error Explore(Rid rid, Aid aidLink, [MarshalAs(UnmanagedType.U1)] bool deep, Siemens.Automation.OMSPlus.Managed.Filter[] filterList, uint[] trimmerList, ref Siemens.Automation.OMSPlus.Managed.Object[] objects, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return Explore(rid, aidLink, deep, filterList, trimmerList, ref objects, ref requestID, /*recursiveFilter=*/true, /*withParent=*/false, /*withLockAgainstDeletion=*/false, ref responseExtension, /*exclTrimmers=*/false);
	}



	/// <summary>
	/// Differs from the fuller overload only in supplying aidLink as an Aid built from 0; every
	/// other argument is passed on in the same order.
	/// </summary>
	public virtual Error DownloadObject(Siemens.Automation.OMSPlus.Managed.Object objectPtr, [MarshalAs(UnmanagedType.U1)] bool deep, byte sequence, [MarshalAs(UnmanagedType.U1)] bool updateOnly, Rid ridParent, PlacementHint placementHint, Rid relativeRID, Siemens.Automation.OMSPlus.Managed.ActivateResponse[] responseList, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		Aid aidLink = new Aid(0);
		
		return DownloadObject(objectPtr, deep, sequence, updateOnly, ridParent, aidLink, placementHint, relativeRID, responseList, ref requestID, ref responseExtension);
	}

	public delegate void GetVariableRemoteCBHandler(ServiceCBData callbackData, Rid rid, Aid aid, Siemens.Automation.OMSPlus.Managed.Value value);

	public delegate void SetVariableRemoteCBHandler(ServiceCBData callbackData, Rid rid, Aid aid);

	/// <summary>
	/// Unlike most handlers here, this one receives the session itself and two uint progress
	/// counters instead of a ServiceCBData.
	/// </summary>
	public delegate void DownloadProgressCBHandler(Siemens.Automation.OMSPlus.Managed.ClientSession sessionPtr, uint percentOMSprogress, uint BLprogress);

	public delegate void BeginSequenceCBHandler(ServiceCBData callbackData, uint sequence);

	/// <summary>
	/// MarshalAs U1 marshals the bool as a single byte instead of the default four-byte Win32 BOOL;
	/// the same applies to every U1 bool in this class.
	/// </summary>
	public delegate void EndTransactionCBHandler(ServiceCBData callbackData, [MarshalAs(UnmanagedType.U1)] bool isCommit);

	public delegate void StartTransactionCBHandler(ServiceCBData callbackData);

	public delegate void EndSequenceCBHandler(ServiceCBData callbackData, Siemens.Automation.OMSPlus.Managed.ActivateResponse[] responseList);

	

	public delegate void DownloadObjectCBHandler(ServiceCBData callbackData, Siemens.Automation.OMSPlus.Managed.Object objectPtr, Siemens.Automation.OMSPlus.Managed.ActivateResponse[] responseList);

	public delegate void DeleteObjectRemoteCBHandler(ServiceCBData callbackData, Rid rid);

	public delegate void DeleteObjectsRemoteCBHandler(ServiceCBData callbackData, uint[] ridArray, Error[] errorArray);

	/// <summary>
	/// Forwards with 0 as the extra trailing argument of the fuller overload.
	/// </summary>
	public virtual Error DeleteObjectRemoteCB(Rid rid, byte sequence, DeleteObjectRemoteCBHandler deleteObjectDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return DeleteObjectRemoteCB(rid, sequence, deleteObjectDelegate, hasResponseExtension, 0);
	}

	/// <summary>
	/// Defaults hasResponseExtension to false and the trailing value to 0.
	/// </summary>
	public virtual Error DeleteObjectRemoteCB(Rid rid, byte sequence, DeleteObjectRemoteCBHandler deleteObjectDelegate)
	{
		return DeleteObjectRemoteCB(rid, sequence, deleteObjectDelegate, false, 0);
	}
	
	
	/// <summary>
	/// Appends 0 after responseExtension.
	/// </summary>
	public virtual Error DeleteObjectRemote(Rid rid, byte sequence, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return DeleteObjectRemote(rid, sequence, ref requestID, ref responseExtension, 0);
	}


	/// <summary>
	/// hasResponseExtension defaults to false.
	/// </summary>
	public virtual Error GetVariableRemoteCB(Rid rid, Aid aid, GetVariableRemoteCBHandler getVariableRemoteDelegate)
	{
		return GetVariableRemoteCB(rid, aid, getVariableRemoteDelegate, false);
	}


	/// <summary>
	/// Appends false after the delegate.
	/// </summary>
	public virtual Error SetVariableRemoteCB(Rid rid, Aid aid, Siemens.Automation.OMSPlus.Managed.Value value, byte sequence, SetVariableRemoteCBHandler setVariableRemoteDelegate)
	{
		
		return SetVariableRemoteCB(rid, aid, value, sequence, setVariableRemoteDelegate, false);
	}


	public delegate void GetVariableSubrangeRemoteCBHandler(ServiceCBData callbackData, Rid rid, Siemens.Automation.OMSPlus.Managed.SubrangeAddressList addressList, Siemens.Automation.OMSPlus.Managed.Value value);

	/// <summary>
	/// Appends true as the final argument after crc.
	/// </summary>
	public virtual Error GetVariableSubrangeRemoteCB(Rid rid, uint[] addressList, GetVariableSubrangeRemoteCBHandler getVariableSubrangeRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension, uint crc)
	{
		return GetVariableSubrangeRemoteCB(rid, addressList, getVariableSubrangeRemoteDelegate, hasResponseExtension, crc, true);
	}

	/// <summary>
	/// crc defaults to 0, after which the call continues through the overload above and gains the
	/// trailing true.
	/// </summary>
	public virtual Error GetVariableSubrangeRemoteCB(Rid rid, uint[] addressList, GetVariableSubrangeRemoteCBHandler getVariableSubrangeRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return GetVariableSubrangeRemoteCB(rid, addressList, getVariableSubrangeRemoteDelegate, hasResponseExtension, crc: 0);
	}
	

	/// <summary>
	/// Trace: false and 0 go to the five-argument overload, which appends true, so the fullest
	/// overload sees (false, 0, true).
	/// </summary>
	public virtual Error GetVariableSubrangeRemoteCB(Rid rid, uint[] addressList, GetVariableSubrangeRemoteCBHandler getVariableSubrangeRemoteDelegate)
	{
		return GetVariableSubrangeRemoteCB(rid, addressList, getVariableSubrangeRemoteDelegate, false, 0);
	}

	
	
	/// <summary>
	/// Appends true after crc, mirroring the callback variant.
	/// </summary>
	public virtual Error GetVariableSubrangeRemote(Rid rid, uint[] addressList, ref Siemens.Automation.OMSPlus.Managed.Value value, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension, uint crc)
	{
		return GetVariableSubrangeRemote(rid, addressList, ref value, ref requestID, ref responseExtension, crc, true);
	}

	/// <summary>
	/// crc defaults to 0 and then gains the trailing true from the overload above.
	/// </summary>
	public virtual Error GetVariableSubrangeRemote(Rid rid, uint[] addressList, ref Siemens.Automation.OMSPlus.Managed.Value value, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return GetVariableSubrangeRemote(rid, addressList, ref value, ref requestID, ref responseExtension, crc: 0);
	}
	
	/// <summary>
	/// Forwards with crc 0 and no responseExtension argument.
	/// </summary>
	public virtual Error GetVariableSubrangeRemote(Rid rid, uint[] addressList, ref Siemens.Automation.OMSPlus.Managed.Value value, ref int requestID)
	{
		return GetVariableSubrangeRemote(rid, addressList, ref value, ref requestID, crc: 0);
	}

	public delegate void SetVariableSubrangeRemoteCBHandler(ServiceCBData callbackData, Rid rid, Siemens.Automation.OMSPlus.Managed.SubrangeAddressList addressList);

	/// <summary>
	/// Appends 0 after hasResponseExtension.
	/// </summary>
	public virtual Error SetVariableSubrangeRemoteCB(Rid rid, uint[] addressList, Siemens.Automation.OMSPlus.Managed.Value value, byte sequence, SetVariableSubrangeRemoteCBHandler setVariableSubrangeRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return SetVariableSubrangeRemoteCB(rid, addressList, value, sequence, setVariableSubrangeRemoteDelegate, hasResponseExtension, 0);
	}


	/// <summary>
	/// Defaults hasResponseExtension to false and the trailing value to 0.
	/// </summary>
	public virtual Error SetVariableSubrangeRemoteCB(Rid rid, uint[] addressList, Siemens.Automation.OMSPlus.Managed.Value value, byte sequence, SetVariableSubrangeRemoteCBHandler setVariableSubrangeRemoteDelegate)
	{
		return SetVariableSubrangeRemoteCB(rid, addressList, value, sequence, setVariableSubrangeRemoteDelegate, false, 0);
	}




	
	/// <summary>
	/// Appends 0 after responseExtension.
	/// </summary>
	public virtual Error SetVariableSubrangeRemote(Rid rid, uint[] addressList, Siemens.Automation.OMSPlus.Managed.Value value, byte sequence, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return SetVariableSubrangeRemote(rid, addressList, value, sequence, ref requestID, ref responseExtension, 0);
	}

	
	/// <summary>
	/// Appends 0 and supplies no responseExtension argument.
	/// </summary>
	public virtual Error SetVariableSubrangeRemote(Rid rid, uint[] addressList, Siemens.Automation.OMSPlus.Managed.Value value, byte sequence, ref int requestID)
	{
		return SetVariableSubrangeRemote(rid, addressList, value, sequence, ref requestID, 0);
	}


	
	public delegate void GetLinkRemoteCBHandler(ServiceCBData callbackData, Rid rid, Aid aidLink, Siemens.Automation.OMSPlus.Managed.Value links);
	
	/// <summary>
	/// Forwards with 0 and false as two extra trailing arguments.
	/// </summary>
	public virtual Error GetLinkRemoteCB(Rid rid, Aid aid, GetLinkRemoteCBHandler getLinkRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return GetLinkRemoteCB(rid, aid, getLinkRemoteDelegate, hasResponseExtension, 0, false);
	}

	/// <summary>
	/// Same as above with hasResponseExtension also false.
	/// </summary>
	public virtual Error GetLinkRemoteCB(Rid rid, Aid aid, GetLinkRemoteCBHandler getLinkRemoteDelegate)
	{
		return GetLinkRemoteCB(rid, aid, getLinkRemoteDelegate, false, 0, false);
	}
	
	
	/// <summary>
	/// Appends 0 and false after responseExtension.
	/// </summary>
	public virtual Error GetLinkRemote(Rid rid, Aid aid, ref Siemens.Automation.OMSPlus.Managed.Value links, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return GetLinkRemote(rid, aid, ref links, ref requestID, ref responseExtension, 0, false);
	}

	
	public delegate void AddLinkRemoteCBHandler(ServiceCBData callbackData, Rid rid1, Aid aidLink, Rid rid2);
	
	/// <summary>
	/// Passes both placement pairs through unchanged and appends two zeros.
	/// </summary>
	public virtual Error AddLinkRemoteCB(Rid rid1, Aid aidLink, Rid rid2, byte sequence, PlacementHint placementHint1, Rid relativeRID1, PlacementHint placementHint2, Rid relativeRID2, AddLinkRemoteCBHandler addLinkRemoteDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return AddLinkRemoteCB(rid1, aidLink, rid2, sequence, placementHint1, relativeRID1, placementHint2, relativeRID2, addLinkRemoteDelegate, hasResponseExtension,
			0, 0);
	}

	/// <summary>
	/// The second end of the link gets PlacementAddDontCare with a relative RID built from 0, so
	/// only the first object's placement comes from the caller; hasResponseExtension is false.
	/// </summary>
	public virtual Error AddLinkRemoteCB(Rid rid1, Aid aidLink, Rid rid2, byte sequence, PlacementHint placementHint, Rid relativeRID, AddLinkRemoteCBHandler addLinkRemoteDelegate)
	{
		PlacementHint placementHint2 = PlacementHint.PlacementAddDontCare;
		Rid relativeRID2 = new Rid(0);
		return AddLinkRemoteCB(rid1, aidLink, rid2, sequence, placementHint, relativeRID, placementHint2, relativeRID2, addLinkRemoteDelegate, false, 0, 0);
	}
	
	public virtual Error AddLinkRemote(Rid rid1, Aid aidLink, Rid rid2, byte sequence, PlacementHint placementHint1, Rid relativeRID1, PlacementHint placementHint2, Rid relativeRID2, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return AddLinkRemote(rid1, aidLink, rid2, sequence, placementHint1, relativeRID1, placementHint2, relativeRID2, ref requestID, ref responseExtension, 0, 0);
	}


	/// <summary>
	/// Same defaults for the second end as the callback form, while requestID and responseExtension
	/// are passed through by reference.
	/// </summary>
	public virtual Error AddLinkRemote(Rid rid1, Aid aidLink, Rid rid2, byte sequence, PlacementHint placementHint, Rid relativeRID, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		PlacementHint placementHint2 = PlacementHint.PlacementAddDontCare;
		Rid relativeRID2 = new Rid(0);
		return AddLinkRemote(rid1, aidLink, rid2, sequence, placementHint, relativeRID, placementHint2, relativeRID2, ref requestID, ref responseExtension, 0, 0);
	}



	
	public delegate void RemoveLinkRemoteCBHandler(ServiceCBData callbackbData, Rid rid1, Aid aid, Rid rid2);
	
	/// <summary>
	/// Appends two trailing zeros.
	/// </summary>
	public virtual Error RemoveLinkRemoteCB(Rid rid1, Aid aidLink, Rid rid2, byte sequence, RemoveLinkRemoteCBHandler removeLinkDelegate, [MarshalAs(UnmanagedType.U1)] bool hasResponseExtension)
	{
		return RemoveLinkRemoteCB(rid1, aidLink, rid2, sequence, removeLinkDelegate, hasResponseExtension, 0, 0);
	}

	/// <summary>
	/// hasResponseExtension defaults to false, followed by two zeros.
	/// </summary>
	public virtual Error RemoveLinkRemoteCB(Rid rid1, Aid aidLink, Rid rid2, byte sequence, RemoveLinkRemoteCBHandler removeLinkDelegate)
	{
		return RemoveLinkRemoteCB(rid1, aidLink, rid2, sequence, removeLinkDelegate, false, 0, 0);
	}
	

	/// <summary>
	/// Appends two trailing zeros after responseExtension.
	/// </summary>
	public virtual Error RemoveLinkRemote(Rid rid1, Aid aidLink, Rid rid2, byte sequence, ref int requestID, ref Siemens.Automation.OMSPlus.Managed.Object responseExtension)
	{
		return RemoveLinkRemote(rid1, aidLink, rid2, sequence, ref requestID, ref responseExtension, 0, 0);
	}




	public delegate void ResolveAddressRemoteCBHandler(ServiceCBData callbackData, string strPath, Siemens.Automation.OMSPlus.Managed.AddressPathList addressPath);


	/// <summary>
	/// Receives the subscription object and an int count of changed elements alongside the
	/// ServiceCBData.
	/// </summary>
	public delegate void NoticeCBHandler(ServiceCBData callbackData, Siemens.Automation.OMSPlus.Managed.Object subscriptionObject, int changedElements);
	
	/// <summary>
	/// waitUntilSubscriptionStopped defaults to false.
	/// </summary>
	public virtual Error DeleteSubscriptionCB(Rid subscriptionRID, DeleteObjectRemoteCBHandler deleteObjectDelegate)
	{
		return DeleteSubscriptionCB(subscriptionRID, deleteObjectDelegate, /*waitUntilSubscriptionStopped=*/false);
	}


	

	
	/// <summary>
	/// ridParent defaults to a Rid built from 0.
	/// </summary>
	public virtual Error CreateSubscription(ref Siemens.Automation.OMSPlus.Managed.Subscription subscription, SubscriptionRouteMode routeMode, uint FunctionClassId, NoticeCBHandler noticeDelegate)
	{
		Rid ridParent = new Rid(0);
		return CreateSubscription(ref subscription, routeMode, FunctionClassId, noticeDelegate, ridParent);

	}
	


	/// <summary>
	/// The cast on null fixes which overload's fourth parameter the null binds to, so no notice
	/// delegate is supplied.
	/// </summary>
	public virtual Error ModifySubscription(Rid ridSubscription, ref Siemens.Automation.OMSPlus.Managed.Subscription subscription, [MarshalAs(UnmanagedType.U1)] bool stopRunningSubscription)
	{
		return ModifySubscription(ridSubscription, ref subscription, stopRunningSubscription, /*noticeDelegate=*/(NoticeCBHandler)null);
	}
	
	

	/// <summary>
	/// hasResponseExtensions defaults to false.
	/// </summary>
	public virtual Error DownloadSubscriptionCB(Subscription subscription, byte sequence, DownloadObjectCBHandler downloadObjectDelegate)
	{
		return DownloadSubscriptionCB(subscription, sequence, downloadObjectDelegate, /*hasResponseExtensions=*/false);
	}
	
	public delegate void SetMultiVariablesRemoteCBHandler(ServiceCBData callbackData, Rid rid, Siemens.Automation.OMSPlus.Managed.AIDList aidList, Siemens.Automation.OMSPlus.Managed.ActivateResponse[] responseList);


	/// <summary>
	/// Appends false after the delegate.
	/// </summary>
	public virtual Error SetMultiVariablesRemoteCB(Rid rid, Aid[] aidList, Siemens.Automation.OMSPlus.Managed.Value[] valueList, byte sequence, SetMultiVariablesRemoteCBHandler setMultiVariablesRemoteDelegate)
	{
		return SetMultiVariablesRemoteCB(rid, aidList, valueList, sequence, setMultiVariablesRemoteDelegate, false);	
	}

	public delegate void GetMultiVariablesRemoteCBHandler(ServiceCBData callbackData, Rid rid, Siemens.Automation.OMSPlus.Managed.AIDList aidList, Siemens.Automation.OMSPlus.Managed.ValueList valueList);


	/// <summary>
	/// Appends false after the delegate.
	/// </summary>
	public virtual Error GetMultiVariablesRemoteCB(Rid rid, Aid[] aidList, GetMultiVariablesRemoteCBHandler getMultiVariablesRemoteDelegate)
	{
		return GetMultiVariablesRemoteCB(rid, aidList, getMultiVariablesRemoteDelegate, false);	
	}



	/// <summary>
	/// Both the return value and the two flag parameters are marshalled as single bytes. The
	/// handler gets the session, chain_length with the certificate_chain array, separate
	/// certificates_ok and address_ok results, and the remote and certificate addresses as strings.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public delegate bool VerifyConnectionCBHandler(Siemens.Automation.OMSPlus.Managed.ClientSession session_ptr, [MarshalAs(UnmanagedType.U1)] bool certificates_ok, uint chain_length, Siemens.Automation.OMSPlus.Managed.TLSCertificateInfo[] certificate_chain, [MarshalAs(UnmanagedType.U1)] bool address_ok, string remote_address, string certificate_addresses);

	public delegate void LogKeyCBHandler(Siemens.Automation.OMSPlus.Managed.ClientSession session_ptr, byte[] key_file);

	/// <summary>
	/// Returns a single-byte bool and receives only the session.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public delegate bool IsSecurityWithoutTLSAllowedCBHandler(Siemens.Automation.OMSPlus.Managed.ClientSession session_ptr);

	public delegate void SetVariablesRemoteCBHandler(ServiceCBData callbackData, Siemens.Automation.OMSPlus.Managed.AnyVariableList anyVariableList);
	
	/// <summary>
	/// Inserts true between sequence and the delegate.
	/// </summary>
	public virtual Error SetVariablesRemoteCB(Siemens.Automation.OMSPlus.Managed.AnyVariableValue[] anyValueList, byte sequence, SetVariablesRemoteCBHandler setVariablesRemoteDelegate)
	{
		return SetVariablesRemoteCB(anyValueList, sequence, true, setVariablesRemoteDelegate);
	}
	
	/// <summary>
	/// Inserts true between sequence and requestID.
	/// </summary>
	public virtual Error SetVariablesRemote(Siemens.Automation.OMSPlus.Managed.AnyVariableValue[] anyValueList, byte sequence, ref int requestID)
	{
		return SetVariablesRemote(anyValueList, sequence, true, ref requestID);
	}
	

	public delegate void GetVariablesRemoteCBHandler(ServiceCBData callbackData, Siemens.Automation.OMSPlus.Managed.AnyVariableList anyVariableList);

	/// <summary>
	/// Inserts true before the delegate.
	/// </summary>
	public virtual Error GetVariablesRemoteCB(Siemens.Automation.OMSPlus.Managed.AnyVariableValue[] anyValueList, GetVariablesRemoteCBHandler getVariablesRemoteDelegate)
	{
		return GetVariablesRemoteCB(anyValueList, true, getVariablesRemoteDelegate);
	}
	
	/// <summary>
	/// Inserts true before requestID.
	/// </summary>
	public virtual Error GetVariablesRemote(Siemens.Automation.OMSPlus.Managed.AnyVariableValue[] anyValueList, ref int requestID)
	{
		return GetVariablesRemote(anyValueList, true, ref requestID);
	}



	/// <summary>
	/// The ref parameters let the handler read and replace the return value and both variant
	/// containers.
	/// </summary>
	public delegate void InvokeRemoteMethodCBHandler(ServiceCBData callbackData, Rid object_id, Rid method_id, ref Siemens.Automation.OMSPlus.Managed.Variant ret_val_, ref Siemens.Automation.OMSPlus.Managed.Variant_sp out_, ref Siemens.Automation.OMSPlus.Managed.Variant_sp inout_);
	
	/// <summary>
	/// The null is cast to Value so the call binds to the overload whose second parameter is a
	/// Value; no value accompanies the request.
	/// </summary>
	public virtual Error BeginSequence(ServiceTransactionType type, ref byte sequence, ref int requestID)
	{
		return BeginSequence(type, (Siemens.Automation.OMSPlus.Managed.Value)null, ref sequence, ref requestID);
	}


	/// <summary>
	/// Same null Value default as BeginSequence, for the callback form.
	/// </summary>
	public virtual Error BeginSequenceCB(ServiceTransactionType type, BeginSequenceCBHandler beginSequenceDelegate)
	{
		return BeginSequenceCB(type, (Siemens.Automation.OMSPlus.Managed.Value)null, beginSequenceDelegate);
	}


	/// <summary>
	/// Copies the native thread name into a managed string: new string(sbyte*) reads bytes up to
	/// the first zero byte and makes its own copy, so the native buffer is not referenced
	/// afterward.
	/// </summary>
	public static unsafe string GetThreadName_(uint thread_id)
	{
		sbyte *p_name_ptr = GetThreadName(thread_id);
		string result = new string(p_name_ptr);
		return result;
	}



	

	/// <summary>
	/// Lets this method's exception handling observe corrupted-state exceptions, such as access
	/// violations from native code, on runtimes that honour the attribute.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// On explicit disposal, ReleaseResources runs first, and the finally ensures base cleanup
		// still happens if it throws. The finalizer path (disposing false) skips ReleaseResources
		// and goes straight to the base.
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
