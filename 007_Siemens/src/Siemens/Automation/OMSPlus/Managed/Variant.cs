/*
 * Wraps a native variant value as a Value that never owns it. After the base constructor records
 * the pointer, m_Owner is cleared, so disposing the Variant leaves the native value in place.
 */
using System.Runtime.CompilerServices;
using Microsoft.Win32;

using Siemens.Automation.OMSPlus.Managed;
using Siemens.Automation.OMSPlus.Native;

using msclr;

namespace Siemens.Automation.OMSPlus.Managed {
    /// <summary>
    /// This class encapsulates an OMS "Variant"
    /// </summary>
    public class Variant : Value
    {

        public unsafe Variant(OMS.Value* native_variant_ptr) : base(native_variant_ptr) {
            bool success = false;
            try
            {
                m_Owner = false;

                success = true;
            }
            finally
            {
                // If clearing ownership threw, the base is released before the exception leaves
                // the constructor.
                if (success != true)
                {
                    base.Dispose(true);
                }
            }
        }
    }

}
