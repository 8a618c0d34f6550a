/*
 * Bridges native object-change notifications to the notify routines on Module1 through eight
 * delegates, one per event: attribute write, attribute subrange write, add, delete, child add,
 * child delete, link add and link remove. Each get_handle_ method builds its delegate on the first
 * call around the matching static forwarder and caches it in a static field, so later calls return
 * that same instance. Each forwarder passes its native callback pointer and arguments unchanged to
 * the Module1 routine for the same event. The class cannot be instantiated; all use goes through
 * its static members.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    internal class ObjectNotificationDelegate 
    {
        /// <summary>
        /// Private and empty, so no instance can be created; the class only holds static delegates
        /// and forwarders.
        /// </summary>
        private ObjectNotificationDelegate ()
        {
        }

        /// <summary>
        /// One cache field per delegate type. Each is null until its getter first runs, and after
        /// that it holds the one instance the getter returns. Keeping the delegate in a static
        /// field keeps it reachable by the garbage collector for as long as the type is loaded.
        /// </summary>
        private static handle_after_write_attribute m_handle_after_write_attribute = null;
        private static handle_after_write_attribute_subrange m_handle_after_write_attribute_subrange = null;
        private static handle_after_add m_handle_after_add = null;
        private static handle_before_delete m_handle_before_delete = null;
        private static handle_after_add_child m_handle_after_add_child = null;
        private static handle_before_delete_child m_handle_before_delete_child = null;
        private static handle_after_add_link m_handle_after_add_link = null;
        private static handle_before_remove_link m_handle_before_remove_link = null;

        /// <summary>
        /// Lazy creation: the first call wraps after_write_attribute and stores the delegate. Later
        /// calls find the field set and return the stored delegate, so callers that compare results
        /// see the same object.
        /// </summary>
        public unsafe static handle_after_write_attribute
                        get_handle_after_write_attribute()
        {
            if (m_handle_after_write_attribute == null) 
            {
                m_handle_after_write_attribute = new handle_after_write_attribute(after_write_attribute);
            }
            return m_handle_after_write_attribute;
        }

        /// <summary>
        /// Same lazy pattern as the getter above, here wrapping after_write_attribute_subrange.
        /// </summary>
        public unsafe static handle_after_write_attribute_subrange
                        get_handle_after_write_attribute_subrange()
        {
            if (m_handle_after_write_attribute_subrange == null) 
            {
                m_handle_after_write_attribute_subrange = new handle_after_write_attribute_subrange(after_write_attribute_subrange);
            }
            return m_handle_after_write_attribute_subrange;
        }

        /// <summary>
        /// Builds and caches the delegate for after_add on the first call, then returns the cached
        /// one.
        /// </summary>
        public unsafe static handle_after_add get_handle_after_add()
        {
            if (m_handle_after_add == null) 
            {
                m_handle_after_add = new handle_after_add(after_add);
            }
            return m_handle_after_add;
        }

        /// <summary>
        /// Builds and caches the delegate for before_delete on the first call, then returns the
        /// cached one.
        /// </summary>
        public unsafe static handle_before_delete get_handle_before_delete()
        {
            if (m_handle_before_delete == null) 
            {
                m_handle_before_delete = new handle_before_delete(before_delete);
            }
            return m_handle_before_delete;
        }

        /// <summary>
        /// Builds and caches the delegate for after_add_child on the first call, then returns the
        /// cached one.
        /// </summary>
        public unsafe static handle_after_add_child get_handle_after_add_child()
        {
            if (m_handle_after_add_child == null) 
            {
                m_handle_after_add_child = new handle_after_add_child(after_add_child);
            }
            return m_handle_after_add_child;
        }

        /// <summary>
        /// Builds and caches the delegate for before_delete_child on the first call, then returns
        /// the cached one.
        /// </summary>
        public unsafe static handle_before_delete_child 
                                    get_handle_before_delete_child()
        {
            if (m_handle_before_delete_child == null) 
            {
                m_handle_before_delete_child = 
                        new handle_before_delete_child(before_delete_child);
            }
            return m_handle_before_delete_child;
        }

        /// <summary>
        /// Builds and caches the delegate for after_add_link on the first call, then returns the
        /// cached one.
        /// </summary>
        public unsafe static handle_after_add_link get_handle_after_add_link()
        {
            if (m_handle_after_add_link == null) 
            {
                m_handle_after_add_link = 
                        new handle_after_add_link(after_add_link);
            }
            return m_handle_after_add_link;
        }

        /// <summary>
        /// Builds and caches the delegate for before_remove_link on the first call, then returns
        /// the cached one.
        /// </summary>
        public unsafe static handle_before_remove_link get_handle_before_remove_link()
        {
            if (m_handle_before_remove_link == null) 
            {
                m_handle_before_remove_link = 
                        new handle_before_remove_link(before_remove_link);
            }
            return m_handle_before_remove_link;
        }

        /// <summary>
        /// Forwards an attribute write: aid identifies the written attribute on object_ptr, and
        /// value points to the native value. All four arguments reach
        /// Module1.notify_after_write_attribute unchanged. Nothing is read or checked here, so null
        /// pointers pass through as they come.
        /// </summary>
        public unsafe static void after_write_attribute (
                                        ObjectNotificationInterfaceUnmanaged* callback_ptr,
                                        OMS.Object* object_ptr,
                                        uint aid,
                                        OMS.Value* value)
        {
            Module1.notify_after_write_attribute (callback_ptr, object_ptr, aid, value);
        }

        /// <summary>
        /// Subrange variant: instead of a single aid it carries count and address_array, which are
        /// forwarded untouched together with the value pointer. This method never reads the array,
        /// so any agreement between count and the array's length is left to the Module1 routine.
        /// </summary>
        public unsafe static void after_write_attribute_subrange (ObjectNotificationInterfaceUnmanaged* callback_ptr,
                                                    OMS.Object* object_ptr,
                                                    uint count,
                                                    uint* address_array,
                                                    OMS.Value* value)
        {
            Module1.notify_after_write_attribute_subrange (callback_ptr, object_ptr, count, address_array, value);
        }

        /// <summary>
        /// Forwards an add event for object_ptr with no extra data.
        /// </summary>
        public unsafe static void after_add (ObjectNotificationInterfaceUnmanaged* callback_ptr,
                                        OMS.Object* object_ptr)
        {
            Module1.notify_after_add (callback_ptr, object_ptr);
        }

        /// <summary>
        /// Forwards the before-delete event for object_ptr, adding nothing of its own.
        /// </summary>
        public unsafe static void before_delete (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* object_ptr)
        {
            Module1.notify_before_delete (callback_ptr, object_ptr);
        }

        /// <summary>
        /// Forwards the child-add event for object_ptr unchanged.
        /// </summary>
        public unsafe static void after_add_child (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* object_ptr)
        {
            Module1.notify_after_add_child (callback_ptr, object_ptr);
        }

        /// <summary>
        /// Forwards the before-child-delete event for object_ptr unchanged.
        /// </summary>
        public unsafe static void before_delete_child (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* object_ptr)
        {
            Module1.notify_before_delete_child (callback_ptr, object_ptr);
        }

        /// <summary>
        /// Link events carry both ends of the link and the association end that describes it.
        /// src_ptr, dst_ptr and assoc are forwarded in that order.
        /// </summary>
        public unsafe static void after_add_link (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* src_ptr , 
                                        OMS.Object* dst_ptr , 
                                        OMS.AssociationEnd* assoc)
        {
            Module1.notify_after_add_link (callback_ptr, src_ptr, dst_ptr, assoc);
        }

        /// <summary>
        /// Removal counterpart of after_add_link, with the same three pointers forwarded in the
        /// same order.
        /// </summary>
        public unsafe static void before_remove_link (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* src_ptr , 
                                        OMS.Object* dst_ptr , 
                                        OMS.AssociationEnd* assoc)
        {
            Module1.notify_before_remove_link (callback_ptr, src_ptr, dst_ptr, assoc);
        }

        /// <summary>
        /// Each delegate type below has exactly the parameter list of the forwarder it wraps, which
        /// is what lets the getters build them from a method group. Changing a forwarder's
        /// signature requires changing its delegate type to match.
        /// </summary>
        public unsafe delegate void handle_after_write_attribute (ObjectNotificationInterfaceUnmanaged* callback_ptr,
                                        OMS.Object* object_ptr,
                                        uint aid,
                                        OMS.Value* value);

        public unsafe delegate void handle_after_write_attribute_subrange (ObjectNotificationInterfaceUnmanaged* callback_ptr,
                                                     OMS.Object* object_ptr,
                                                     uint count,
                                                     uint* address_array,
                                                     OMS.Value* value);

        public unsafe delegate void handle_after_add (ObjectNotificationInterfaceUnmanaged* callback_ptr,
                                        OMS.Object* object_ptr);

        public unsafe delegate void handle_before_delete (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* object_ptr);

        public unsafe delegate void handle_after_add_child (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* object_ptr);

        public unsafe delegate void handle_before_delete_child (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* object_ptr);

        public unsafe delegate void handle_after_add_link (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* src_ptr , 
                                        OMS.Object* dst_ptr , 
                                        OMS.AssociationEnd* assoc);

        public unsafe delegate void handle_before_remove_link (ObjectNotificationInterfaceUnmanaged*
                                            callback_ptr,
                                        OMS.Object* src_ptr , 
                                        OMS.Object* dst_ptr , 
                                        OMS.AssociationEnd* assoc);

    }
}
