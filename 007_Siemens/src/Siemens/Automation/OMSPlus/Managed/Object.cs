namespace Siemens.Automation.OMSPlus.Managed {
    #region namespace using

    using System;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.IO;
    using msclr;

    using Siemens.Automation.OMSPlus.Managed;
    using Siemens.Automation.OMSPlus.Native;

    #endregion;
    #region Types

    /// <summary>
    /// Object managed objects.
    /// </summary>
    [Serializable()]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public partial class Object : IDisposable
    {
        #region Predefined classes

        /// <summary>
        /// Type of the call to AfterAdd.
        /// </summary>
        public delegate void AfterAddCBHandler(Object @object);

        /// <summary>
        /// Type of the call to AfterAddChild.
        /// </summary>
        public delegate void AfterAddChildCBHandler(Object @object);

        /// <summary>
        /// Type of the call to AfterAddLink.
        /// </summary>
        public delegate void AfterAddLinkCBHandler(Object sourceObject, Object destinationObject,
            AssociationEnd assoc);

        /// <summary>
        /// The attribute id is passed as a raw UInt32, not wrapped in Aid.
        /// </summary>
        public delegate void AfterWriteAttributeCBHandler(Object @object, UInt32 aid,
            Value value);

        public delegate void AfterWriteAttributeSubrangesCBHandler(Object @object, AIDList aidList,
            Value value);

        /// <summary>
        /// Type of the call to BeforeDelete.
        /// </summary>
        public delegate void BeforeDeleteCBHandler(Object @object);

        /// <summary>
        /// Type of the call to BeforeDeleteChild.
        /// </summary>
        public delegate void BeforeDeleteChildCBHandler(Object @object);

        /// <summary>
        /// Type of the call to BeforeRemoveLink.
        /// </summary>
        public delegate void BeforeRemoveLinkCBHandler(Object sourceObject, Object destinationObject,
            AssociationEnd assoc);

        /// <summary>
        /// Matches Stream.Write, so a stream method can be bound directly.
        /// </summary>
        public delegate void WriteDelegate(byte[] buffer, int offset, int count);

        /// <summary>
        /// Matches Stream.Read, which returns the number of bytes read, 0 at end of stream.
        /// </summary>
        public delegate int ReadDelegate(byte[] buffer, int offset, int count);
        #endregion

        #region Members

        /// <summary>
        /// Notification list is created lazily and stays null until a callback is registered.
        /// </summary>
        [NonSerialized]
        private unsafe ObjectNotificationInterfaceUnmanaged* m_notification_list_ptr = null;


        [NonSerialized]
        protected unsafe OMS.Object* m_obj_ptr = null;
        /// <summary>
        /// Passed with the pointer to the native check at disposal, so it must stay paired with
        /// m_obj_ptr.
        /// </summary>
        [NonSerialized]
        protected UInt64 m_obj_cache_key = 0;

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <returns></returns>
        public unsafe Object()
        {
            m_notification_list_ptr = null;
            m_obj_ptr = null;

            // No notification should be created so far
            m_notification_list_ptr = null;

        }

        /// <summary>
        /// Only explicit disposal reaches here; finalization does not delete native objects.
        /// </summary>
        private unsafe void DisposeWithException()
        {
            if (m_obj_ptr == null) return;

            UInt64 obj_ptr = (UInt64)m_obj_ptr;

            // When the native side refuses, the object is only detached: it is neither deleted nor
            // freed by anyone here.
            if (!CALL_TRACE.Don_t_make_persistent__Obj(
                CALL_TRACE.OMS_Time_Manager_get_current_manager(), obj_ptr, m_obj_cache_key, true))
            {
                // Release local object. We cannot delete it and it will
                // never die automatically.
                m_obj_ptr = null;
                return;
            }

            OMS.Object* cmp = m_obj_ptr;

            if (cmp != null)
            {
                bool bIsLink = cmp->isLink();

                // Links, RID 201, and objects still in the designer global tree are only detached,
                // not deleted.
                if (!bIsLink
                    && (cmp->getRID() != 201u)
                    && (cmp->in_designer_global_tree() == null))
                {
                    OMS.Managers.Designer.delete_object(cmp);
                    // The pointer is nulled after deletion so a second Dispose returns at the
                    // first check.
                    m_obj_ptr = null;
                }
                else
                {
                    m_obj_ptr = null;
                }
            }
        }

        /// <summary>
        /// Object factory. This one is not pluggin the object but used make the object unmanaged.
        /// </summary>
        /// <returns></returns>
        public static unsafe Object CreateObject(OMS.Object* @object)
        {
            Object managedObject = null;
            managedObject = null;
            // Any failure gives null rather than an error, so callers cannot tell why it failed.
            Error err = InstantiateObject(@object, ref managedObject);
            if (err.Succeeded)
            {
                return managedObject;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Saves the content of the object into a ManagedBlob. Uses the default storage format.
        /// </summary>
        public Error SaveToBlob(Blob blob)
        {
            // A null version selects the default storage format.
            return this.SaveToBlob(blob, (OMSVersion)null);
        }

        /// <summary>
        /// Loads setting into a new object from blob. Uses the default storage format.
        /// </summary>
        public Error LoadFromBlob(Blob blob, ref Object @object)
        {
            Error errorCode;

            ObjectPlacement placement = new ObjectPlacement();
            // No placement preference and no reference object: the load decides where the new
            // object goes.
            placement.NewPosition = PlacementHint.PlacementAddDontCare;
            placement.RelativeObject = null;
            errorCode = LoadFromBlob(blob, ref @object, placement);
            return errorCode;
        }

        public unsafe bool LockingIsLockAgainstDeletion
        {
            get
            {
                // The locking queries below report false or 0 for a wrapper with no native object.
                if (m_obj_ptr == null) return false;
                bool flag = m_obj_ptr->isLockedAgainstDeletion();
                return flag;
            }
        }

        public unsafe bool LockingIsLockedForDeletion
        {
            get
            {
                if (m_obj_ptr == null) return false;
                // The false argument is passed through as is; its meaning lies in the native call.
                bool flag = m_obj_ptr->isLockedForDeletion(false);
                return flag;
            }
        }

        public unsafe bool LockingIsTreeLockAgainstDelete
        {
            get
            {
                if (m_obj_ptr == null) return false;
                bool flag = m_obj_ptr->isTreeLockAgainstDeletion();
                return flag;
            }
        }

        public unsafe UInt16 LockingCounterWriteLock
        {
            get
            {
                if (m_obj_ptr == null) return 0;
                UInt16 counter;
                counter = m_obj_ptr->get_writelock_count();
                return counter;
            }
        }

        public unsafe UInt16 LockingCounterLockAgainstDeletion
        {
            get
            {
                if (m_obj_ptr == null) return 0;
                UInt16 counter;
                counter = m_obj_ptr->get_lock_count();
                return counter;
            }
        }

        public unsafe UInt16 LockingCounterLockForDeletion
        {
            get
            {
                if (m_obj_ptr == null) return 0;
                UInt16 counter;
                counter = m_obj_ptr->get_delete_lock_count();
                return counter;
            }
        }

        public unsafe byte LockingCounterTreeLockAgainstDeletion
        {
            get
            {
                if (m_obj_ptr == null) return 0;
                byte counter;
                counter = m_obj_ptr->get_tree_lock_count();
                return counter;
            }
        }

        public unsafe byte LockingCounterLocalLockAgainstDeletion
        {
            get
            {
                if (m_obj_ptr == null) return 0;
                byte counter;
                // The local lock count is cast to byte, so values above 255 wrap around, for
                // example 300 becomes 44.
                counter = (byte)m_obj_ptr->get_local_lock_count();
                return counter;
            }
        }

        unsafe public Error SaveToStream(Stream writeStream, [Optional] StorageFormat format, [Optional] StorageWriteFlags flags, [Optional] OMSVersion version,
          [Optional] UInt32 maxChunkLen)
        {

            WriteDelegate dele_write = null;
            // Binds the stream's Write method; a null stream throws here before anything is saved.
            dele_write = new WriteDelegate(writeStream.Write);
            return this.SaveToStream(dele_write, format, flags, version, maxChunkLen);
        }

        public Error GetVariableSubrangeStream(UInt32[] addressList, WriteDelegate writeDeleg)
        {
            // A chunk length of 0 is passed as the default.
            return GetVariableSubrangeStream(addressList, writeDeleg, 0u);
        }

        unsafe public Error LoadFromStream(System.IO.Stream readStream, out Object @object,
            [Optional] StorageReadFlags flags, [Optional]uint maxChunkLen)
        {
            ReadDelegate dele_write = null;
            // Binds the stream's Read method; a null stream throws here before anything is read.
            dele_write = new ReadDelegate(readStream.Read);
            return this.LoadFromStream(dele_write, out @object, flags, maxChunkLen);
        }

        public Error SetVariableSubrangeStream(uint[] addressList, ReadDelegate readDeleg)
        {
            // A chunk length of 0 is passed as the default.
            return SetVariableSubrangeStream(addressList, readDeleg, 0u);
        }


        /// <summary>
        ///  Variant to perform a (deep) duplication of the
        ///  "Object". The filled in
        ///  handle returns a reference to the created object. The
        ///  copy may or may not remain inside the Designer object
        ///  tree as determined by the "deep" flags.
        /// </summary>
        /// <param name="duplicatedObject"></param>
        /// <param name="deep"></param>
        /// <returns></returns>
        public Error Duplicate(ref Object duplicatedObject, [MarshalAs(UnmanagedType.U1)] bool deep)
        {
            // Runs with no attribute filter (null list) and the extra option false.
            return Duplicate(ref duplicatedObject, deep, (uint[])null, false);
        }

        unsafe internal UInt64 ObjectCacheKey
        {
            get
            {
                return m_obj_cache_key;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // If disposing true -> explicit dispose on TextLib side
            if (disposing)
            {
                // Finalization does nothing, so native objects are released only by explicit
                // Dispose.
                DisposeWithException();
            }
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion IDiposable Members

    } //class Object

    /// <summary>
    /// Class managed objects.
    /// </summary>
    public class Class : Object
    {
        public Class()
        {
        }

        unsafe public static Error InstantiateObject(OMS.Object* object_ptr,
          ref Class managed_object)
        {
            Error Result;
            Result = new Error();

            // The new Class is assigned through ref before SetObject runs, so the caller gets it
            // even when the result is an error.
            Result = (managed_object = new Class()).SetObject(object_ptr);

            return Result;
        }
    }


    #endregion
}//namespace Siemens.Automation.OMSPlus.Managed
