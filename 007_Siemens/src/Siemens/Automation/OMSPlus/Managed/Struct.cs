/*
 * Managed wrapper for a native struct object. InstantiateObject creates a Struct, attaches the
 * pointer through SetObject and returns its Error, leaving the new object in the ref parameter
 * either way.
 */
using System;
using VT = System.Int32;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class Struct:Object
    {
        public Struct()
            : base()
        {
        }

        public static unsafe Error InstantiateObject(OMS.Object* object_ptr,
                                                ref Struct managed_object)
        {
            Error retErr = new Error();

            managed_object = new Struct();
            retErr = managed_object.SetObject(object_ptr);

            return retErr;
        }
    }
}
