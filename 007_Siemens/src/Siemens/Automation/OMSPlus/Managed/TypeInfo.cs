/*
 * Type description object derived from Struct, using the same InstantiateObject pattern. It offers
 * two views of its members: GetMembers returns an IMemberEnumerable over this instance, and
 * GetFirst returns an InternalVariableTypeSmall cursor on the native first member description,
 * which Advance can step.
 */
using System;
using System.Collections.Generic;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class TypeInfo : Struct
    {
        public TypeInfo()
            : base()
        {
        }

        public static unsafe Error InstantiateObject(OMS.Object* object_ptr, 
                                                     ref TypeInfo managed_object)
        {
            Error retErr = new Error();

            managed_object = new TypeInfo();
            retErr = managed_object.SetObject(object_ptr);

            return retErr;

        }
        /// <summary>
        /// A new enumerable bound to this TypeInfo is built on each call.
        /// </summary>
        public System.Collections.Generic.IEnumerable<T> GetMembers<T>() where T : IMemberBase
        {
            return new IMemberEnumerable<T>(this);
        }

        /// <summary>
        /// A cursor on the first member description of this type, null when it has none.
        /// </summary>
        internal unsafe InternalVariableTypeSmall GetFirst()
        {
            OMS.VT_micro_description_iteration* first = Module1.TypeInfo_get_first(m_obj_ptr);
            return first == null ? null : new InternalVariableTypeSmall(first);
        }
    }
}
