/*
 * Managed object type for one response extension. InstantiateObject creates an empty instance,
 * assigns it to the ref argument and returns the error from binding it to the native object.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    public class ResponseExtension : Object
    {
        public ResponseExtension() : base()
        {
        }

        public new static unsafe Error InstantiateObject(
                                                OMS.Object* object_ptr,
                                                ref ResponseExtension managed_object)
        {
            managed_object = new ResponseExtension();
            return managed_object.SetObject(object_ptr);
        }
    }
}
