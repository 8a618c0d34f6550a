/*
 * Wraps a native response-extensions object as a managed Object, either bound at construction or
 * created unbound and bound later through InstantiateObject.
 */
using System;
using System.Runtime;

namespace Siemens.Automation.OMSPlus.Managed
{
    public partial class ResponseExtensionContainer : Object
    {
        public unsafe ResponseExtensionContainer (OMS.ResponseExtensions* object_ptr)
            : base ((OMS.Object*)object_ptr)
        {
        }

        public unsafe ResponseExtensionContainer ()
            : base (null)
        {
        }

        /// <summary>
        /// Forwards the ref array unchanged to GetResponseExtensions and returns that call's error.
        /// </summary>
        public Error GetResopnseExtensions(ref ResponseExtension[] extensions)
        {
            return (this.GetResponseExtensions(ref extensions));
        }

        /// <summary>
        /// The parameterless constructor gives the base a null pointer, and SetObject then binds
        /// object_ptr. The Error made first is overwritten by SetObject's result, which is what the
        /// caller receives.
        /// </summary>
        public new static unsafe Error InstantiateObject (
                                                OMS.Object* object_ptr,
                                                      ref ResponseExtensionContainer
                                                          managed_object)
        {
            Error error = new Error();
            managed_object = new ResponseExtensionContainer();
            error = managed_object.SetObject(object_ptr);
            return error;
        }
    }
}
