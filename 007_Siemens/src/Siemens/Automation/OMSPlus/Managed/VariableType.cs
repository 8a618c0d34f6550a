/*
 * Managed wrapper for a native variable type, built through InstantiateObject like the other
 * wrappers. It adds IsStructMember, which decides its answer from the class object of the parent.
 */
using System;
using System.Runtime.ExceptionServices;
using UInt32 = System.UInt32;
using UShort = System.UInt16;
using UIntPtr = System.UInt32;
using ULongPtr = System.UInt32;
using NativeType = System.UInt32;
using DataType = System.UInt32;
using ULong = System.UInt32;
using Int32 = System.Int32;

namespace Siemens.Automation.OMSPlus.Managed
{
    public class VariableType : Object
    {
        #region constructor

        public VariableType()
            : base()
        {
        }

        public static unsafe Error InstantiateObject(OMS.Object* object_ptr,
                                                ref VariableType managed_object)
        {
            Error retErr = new Error();

            managed_object = new VariableType();
            retErr = managed_object.SetObject(object_ptr);

            return retErr;
        }
        #endregion

        public bool IsStructMember
        {
            get
            {
                // Without a parent the answer is false. Otherwise it is true only when the RID
                // field of the parent class object's Rid equals 203: a value of 203 gives true,
                // and any other value gives false.
                if (Parent == null)
                    return false;
                else
                {
                    Rid vtr = Parent.ClassObject.RID;
                    if (vtr.RID == 203u)
                        return true;
                    else
                        return false;
                }
            }
        }

    }
}
