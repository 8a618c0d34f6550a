/*
 * Composition specializes AssociationEnd with its own InstantiateObject, which creates a
 * Composition, attaches the native pointer and returns SetObject's Error unchanged.
 */
using System;


namespace Siemens.Automation.OMSPlus.Managed
{
    public class Composition : AssociationEnd
    {
        public Composition()
            : base()
        {
        }
        public static unsafe Error InstantiateObject(OMS.Object* object_ptr,
                                                  ref Composition managed_object)
        {
            // Assigned even if SetObject then fails.
            managed_object = new Composition();

            return managed_object.SetObject(object_ptr);
        }

    } //end class
} //end namespace
