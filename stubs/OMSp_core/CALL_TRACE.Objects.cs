// Stand-in for the object tree of the native object-model core: objects are plain native blocks
// (OMS.Object), registered by rid; the root (rid 201) holds the client session container
// (rid 283), which holds the sessions. Iterators walk the children of an object.

using System;
using System.Collections.Generic;
using OMS;

namespace Siemens.Automation.OMSPlus.Native
{
    /// <summary>What a native object of the stand-in is.</summary>
    public enum ObjectKind : int
    {
        Plain = 0,
        Root = 1,
        ClientSessions = 2,
        ClientSession = 3,
        Subscription = 4,
        Composition = 5,
        VariableType = 6,
        TextLibrary = 7,
        ResponseExtension = 8,
    }

    public unsafe partial class CALL_TRACE
    {
        public const uint RootRid = 201;
        public const uint ClientSessionsRid = 283;

        private static readonly Dictionary<uint, IntPtr> s_objects = new Dictionary<uint, IntPtr>();
        private static uint s_nextRid = 0x10000;
        private static Root* s_root;

        /// <summary>Number of objects the core holds.</summary>
        public static uint g_ObjectCacheCount
        {
            get { lock (s_objects) { return (uint)s_objects.Count; } }
        }

        /// <summary>Creates an object of the given kind under parent; rid 0 takes the next free rid.</summary>
        public static OMS.Object* CreateObject(ObjectKind kind, uint rid, OMS.Object* parent)
        {
            var obj = (OMS.Object*)allocate(sizeof(OMS.Object), sHeapAllocator, 0);
            lock (s_objects)
            {
                if (rid == 0)
                {
                    rid = s_nextRid++;
                }
                obj->rid = rid;
                obj->kind = (int)kind;
                obj->parent.target = parent;
                if (parent != null)
                {
                    parent->child_count++;
                }
                s_objects[rid] = (IntPtr)obj;
            }
            return obj;
        }

        /// <summary>The root object, created with the client session container on the first call.</summary>
        public static Root* get_root(int flags)
        {
            lock (s_objects)
            {
                if (s_root == null)
                {
                    var root = CreateObject(ObjectKind.Root, RootRid, null);
                    CreateObject(ObjectKind.ClientSessions, ClientSessionsRid, root);
                    cgl = (Store_explicit_interface*)allocate(sizeof(Store_explicit_interface), sHeapAllocator, 0);
                    s_root = (Root*)root;
                }
                return s_root;
            }
        }

        /// <summary>The object with this rid, null when there is none.</summary>
        public static OMS.Object* Lookup_object(uint rid)
        {
            lock (s_objects)
            {
                IntPtr obj;
                return s_objects.TryGetValue(rid, out obj) ? (OMS.Object*)obj : null;
            }
        }

        /// <summary>The registered object at this address, null when the address holds none.</summary>
        public static OMS.Object* Lookup_object(void* address)
        {
            lock (s_objects)
            {
                foreach (var obj in s_objects.Values)
                {
                    if ((void*)obj == address)
                    {
                        return (OMS.Object*)obj;
                    }
                }
                return null;
            }
        }

        /// <summary>The time manager of the calling thread: the stand-in has one.</summary>
        public static void* OMS_Time_Manager_get_current_manager()
        {
            return sHeapAllocator;
        }

        /// <summary>Whether the object at obj_ptr is one of the core's and may be deleted through it.</summary>
        public static bool Don_t_make_persistent__Obj(void* manager, ulong obj_ptr, ulong cache_key, bool release)
        {
            return Lookup_object((void*)obj_ptr) != null;
        }

        /// <summary>Unregisters and frees an object; its children stay registered.</summary>
        public static void DeleteObject(OMS.Object* obj)
        {
            lock (s_objects)
            {
                s_objects.Remove(obj->rid);
                if (obj->parent.target != null)
                {
                    obj->parent.target->child_count--;
                }
                if ((Root*)obj == s_root)
                {
                    s_root = null;
                }
            }
            free(obj);
        }

        /// <summary>The index-th child of parent in rid order, null past the last.</summary>
        public static OMS.Object* Child(OMS.Object* parent, int index)
        {
            var children = new SortedList<uint, IntPtr>();
            lock (s_objects)
            {
                foreach (var obj in s_objects.Values)
                {
                    if (((OMS.Object*)obj)->parent.target == parent)
                    {
                        children.Add(((OMS.Object*)obj)->rid, obj);
                    }
                }
            }
            return index < children.Count ? (OMS.Object*)children.Values[index] : null;
        }

        // Iterators over the children of an object.
        public static OMS.Object* Iterator_get_current(Iterator* self) { return self == null ? null : Child(self->parent, self->index); }
        public static void Iterator_next(Iterator* self) { self->index++; }
        public static void Iterator_reset(Iterator* self) { self->index = 0; }
        public static void Iterator_cleanup(Iterator* self) { self->parent = null; self->index = 0; }

        /// <summary>The object as a composition, null when it is none.</summary>
        public static Composition* Object_as_composition(OMS.Object* obj) { return obj->kind == (int)ObjectKind.Composition ? (Composition*)obj : null; }

        /// <summary>The object as a variable type, null when it is none.</summary>
        public static OMS.VariableType* Object_as_variable_type(OMS.Object* obj) { return obj->kind == (int)ObjectKind.VariableType ? (OMS.VariableType*)obj : null; }

        /// <summary>The object as the text library, null when it is none.</summary>
        public static OMS.TextLibrary* GetTextLibrary(OMS.Object* obj) { return obj != null && obj->kind == (int)ObjectKind.TextLibrary ? (OMS.TextLibrary*)obj : null; }

        /// <summary>Whether the subscription is active.</summary>
        public static bool Subscription_is_active(OMS.Subscription* subscription) { return ((OMS.Object*)subscription)->aux != 0; }

        // Cursors over the element keys of an array value.
        public static void Array_value_iterator_destroy(Array_value_iterator* self, int delete_self) { if (delete_self != 0) free(self); }
        public static void Array_value_iterator_next(Array_value_iterator* self) { self->position++; }
        public static bool Array_value_iterator_done(Array_value_iterator* self) { return self->position >= self->count; }
        public static uint Array_value_iterator_get_element_key(Array_value_iterator* self) { return self->position; }
        public static void Array_value_iterator_reset(Array_value_iterator* self) { self->position = 0; }
    }
}

namespace OMS.Managers
{
    /// <summary>The designer's object manager.</summary>
    public static unsafe class Designer
    {
        public static void delete_object(OMS.Object* obj)
        {
            Siemens.Automation.OMSPlus.Native.CALL_TRACE.DeleteObject(obj);
        }
    }
}
