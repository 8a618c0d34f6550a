/*
 * Managed wrapper for a native type info container. InstantiateObject builds a new instance,
 * attaches the native pointer with SetObject and returns that Error, with the ref parameter set
 * even on failure.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class TypeInfoContainer : Object
    {

        public TypeInfoContainer()
            : base()
        {
        }

        public static unsafe Error InstantiateObject(OMS.Object* object_ptr,
                                                     ref TypeInfoContainer managed_object)
        {
            Error retErr = new Error();

            managed_object = new TypeInfoContainer();
            retErr = managed_object.SetObject(object_ptr);

            return retErr;
        }

    }//end class
}//end namespace
