/*
 * Managed wrapper for a native association end. InstantiateObject builds a new AssociationEnd and
 * attaches the native pointer with SetObject. CreateObject calls it and turns a failed Error into
 * a null result.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class AssociationEnd : Object
    {
        public AssociationEnd()
            :base()
        {
        }
        public static unsafe AssociationEnd CreateObject(OMS.AssociationEnd* associationEndPtr)
        {
            AssociationEnd p_assEnd = null;
            Error retErr = new Error();

            p_assEnd = null;
            retErr = InstantiateObject((OMS.Object*)associationEndPtr, ref p_assEnd);

            if (retErr.Succeeded)
                return p_assEnd;
            else
                return null;

        }

        public static unsafe Error InstantiateObject(OMS.Object* object_ptr,
                                                  ref AssociationEnd managed_object)
        {
            Error retErr = new Error();

            // The ref object is replaced before SetObject runs, so after a failure the caller
            // still holds a new wrapper; only CreateObject discards it.
            managed_object = new AssociationEnd();
            retErr = managed_object.SetObject(object_ptr);

            return retErr;
        }
   }
}
