/*
 * Wraps each child of a native container as a ResponseExtension, fetching children by index until
 * none is returned; errors come back as Error values rather than exceptions.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    using System.Collections.Generic;

    /// <summary>
    /// ResponseExtensionContainer's listing of its extensions.
    /// </summary>
    public partial class ResponseExtensionContainer
    {
        /// <summary>
        /// The container's child objects, each wrapped as a ResponseExtension.
        /// </summary>
        public unsafe Error GetResponseExtensions(ref ResponseExtension[] extensions)
        {
            if (m_obj_ptr == null)
            {
                return new Error(ErrorCode.OMS_KERNEL_ERROR_INVALID_POINTER);
            }
            var list = new List<ResponseExtension>();
            OMS.Object* child;
            // The first null child ends the loop, so a container with no children yields an empty
            // array.
            for (int i = 0; (child = Module1.Child(m_obj_ptr, i)) != null; i++)
            {
                ResponseExtension extension = null;
                Error error = ResponseExtension.InstantiateObject(child, ref extension);
                if (error.Failed)
                {
                    // On failure, extensions keeps its previous value and the partly built list is
                    // dropped.
                    return error;
                }
                list.Add(extension);
            }
            extensions = list.ToArray();
            return new Error();
        }
    }
}
