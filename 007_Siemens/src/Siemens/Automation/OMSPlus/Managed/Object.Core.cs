namespace Siemens.Automation.OMSPlus.Managed
{
    using System;
    using Siemens.Automation.OMSPlus.Native;

    /// <summary>
    /// Object's members that bind the wrapper to its native object and that the object's own
    /// overloads and its callers reach.
    /// </summary>
    public partial class Object
    {
        /// <summary>
        /// Wraps the given native object.
        /// </summary>
        protected unsafe Object(OMS.Object* object_ptr)
        {
            m_obj_ptr = object_ptr;
            m_obj_cache_key = (UInt64)object_ptr;
        }

        public unsafe OMS.Object* UnmanagedObject
        {
            get { return m_obj_ptr; }
        }

        /// <summary>
        /// Binds the wrapper to a native object; a null pointer is refused.
        /// </summary>
        public unsafe Error SetObject(OMS.Object* object_ptr)
        {
            if (object_ptr == null)
            {
                return new Error(ErrorCode.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            m_obj_ptr = object_ptr;
            m_obj_cache_key = (UInt64)object_ptr;
            return new Error();
        }

        public unsafe Error SetObject(IntPtr object_ptr)
        {
            return SetObject((OMS.Object*)object_ptr);
        }

        /// <summary>
        /// Always assigns a new Object to managed_object; the returned Error says whether it is bound.
        /// </summary>
        public static unsafe Error InstantiateObject(OMS.Object* object_ptr, ref Object managed_object)
        {
            managed_object = new Object();
            return managed_object.SetObject(object_ptr);
        }

        public unsafe Rid RID
        {
            get { return new Rid(m_obj_ptr->getRID()); }
        }

        /// <summary>
        /// The object this one hangs on, null for a detached object.
        /// </summary>
        public unsafe Object Parent
        {
            get { return CreateObject(m_obj_ptr->in_designer_global_tree()); }
        }

        public unsafe Class ClassObject
        {
            get
            {
                Class classObject = null;
                return Class.InstantiateObject((OMS.Object*)m_obj_ptr->class_ptr, ref classObject).Succeeded ? classObject : null;
            }
        }

        /// <summary>
        /// Finds the object with the given rid.
        /// </summary>
        public unsafe Error GetObjectFromID(UInt32 rid, ref Object @object)
        {
            OMS.Object* object_ptr = Module1.Lookup_object(rid);
            if (object_ptr == null)
            {
                return new Error(ErrorCode.OMS_E_NOT_FOUND);
            }
            return InstantiateObject(object_ptr, ref @object);
        }

        /// <summary>
        /// Writes the native object's record into the blob's struct value: its rid as the type
        /// designator and its size as the length.
        /// </summary>
        public unsafe Error SaveToBlob(Blob blob, OMSVersion version)
        {
            if (m_obj_ptr == null || blob == null)
            {
                return new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            }
            OMS.StructValue* value = ((StructValue)blob).UnmanagedObject;
            value->designator = m_obj_ptr->getRID();
            value->length = sizeof(OMS.Object);
            value->count = 1;
            return new Error();
        }

        /// <summary>
        /// Makes the object that the blob names, under this object.
        /// </summary>
        public unsafe Error LoadFromBlob(Blob blob, ref Object @object, ObjectPlacement placement)
        {
            if (m_obj_ptr == null || blob == null || ((StructValue)blob).UnmanagedObject->count == 0)
            {
                return new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            }
            OMS.Object* source = Module1.Lookup_object(((StructValue)blob).UnmanagedObject->designator);
            if (source == null)
            {
                return new Error(ErrorCode.OMS_E_NOT_FOUND);
            }
            return InstantiateObject(Copy(source, m_obj_ptr), ref @object);
        }

        /// <summary>
        /// Writes the native object's record through the delegate, in chunks of maxChunkLen bytes
        /// (0: one chunk).
        /// </summary>
        public unsafe Error SaveToStream(WriteDelegate writeDeleg, StorageFormat format, StorageWriteFlags flags, OMSVersion version, UInt32 maxChunkLen)
        {
            if (m_obj_ptr == null || writeDeleg == null)
            {
                return new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            }
            byte[] record = new byte[sizeof(OMS.Object)];
            System.Runtime.InteropServices.Marshal.Copy((IntPtr)m_obj_ptr, record, 0, record.Length);
            int chunk = maxChunkLen == 0 ? record.Length : (int)maxChunkLen;
            for (int offset = 0; offset < record.Length; offset += chunk)
            {
                writeDeleg(record, offset, Math.Min(chunk, record.Length - offset));
            }
            return new Error();
        }

        /// <summary>
        /// Reads a record written by SaveToStream and makes a new object from it under this one.
        /// </summary>
        public unsafe Error LoadFromStream(ReadDelegate readDeleg, out Object @object, StorageReadFlags flags, UInt32 maxChunkLen)
        {
            @object = null;
            if (m_obj_ptr == null || readDeleg == null)
            {
                return new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            }
            byte[] record = new byte[sizeof(OMS.Object)];
            int chunk = maxChunkLen == 0 ? record.Length : (int)maxChunkLen;
            int read = 0;
            int count;
            while (read < record.Length && (count = readDeleg(record, read, Math.Min(chunk, record.Length - read))) > 0)
            {
                read += count;
            }
            if (read < record.Length)
            {
                return new Error(ErrorCode.OMS_WRONG_ARGUMENT);
            }
            fixed (byte* source = record)
            {
                // A class pointer holds only in the process that saved the record.
                ((OMS.Object*)source)->class_ptr = null;
                return InstantiateObject(Copy((OMS.Object*)source, m_obj_ptr), ref @object);
            }
        }

        /// <summary>
        /// Streams the variable at the address; a native object of the stand-in core holds no
        /// variables, so no address is found.
        /// </summary>
        public unsafe Error GetVariableSubrangeStream(UInt32[] addressList, WriteDelegate writeDeleg, UInt32 maxChunkLen)
        {
            return new Error(m_obj_ptr == null || addressList == null ? ErrorCode.OMS_E_INVALID_PARAMETER : ErrorCode.OMS_E_NOT_FOUND);
        }

        public unsafe Error SetVariableSubrangeStream(UInt32[] addressList, ReadDelegate readDeleg, UInt32 maxChunkLen)
        {
            return new Error(m_obj_ptr == null || addressList == null ? ErrorCode.OMS_E_INVALID_PARAMETER : ErrorCode.OMS_E_NOT_FOUND);
        }

        /// <summary>
        /// Copies the object under its parent; deep also copies its children.
        /// </summary>
        public unsafe Error Duplicate(ref Object duplicatedObject, bool deep, UInt32[] attributeFilter, bool keepLocks)
        {
            if (m_obj_ptr == null)
            {
                return new Error(ErrorCode.OMS_E_INVALID_PARAMETER);
            }
            OMS.Object* copy = Copy(m_obj_ptr, m_obj_ptr->in_designer_global_tree());
            if (deep)
            {
                CopyChildren(m_obj_ptr, copy);
            }
            return InstantiateObject(copy, ref duplicatedObject);
        }

        /// <summary>
        /// A new object with a new rid under parent, with the flags and kind of source and no locks.
        /// </summary>
        private static unsafe OMS.Object* Copy(OMS.Object* source, OMS.Object* parent)
        {
            OMS.Object* copy = Module1.CreateObject((ObjectKind)source->kind, 0, parent);
            copy->flags = source->flags;
            copy->states = source->states;
            copy->class_ptr = source->class_ptr;
            return copy;
        }

        private static unsafe void CopyChildren(OMS.Object* source, OMS.Object* target)
        {
            OMS.Object* child;
            for (int i = 0; (child = Module1.Child(source, i)) != null; i++)
            {
                CopyChildren(child, Copy(child, target));
            }
        }
    }
}
