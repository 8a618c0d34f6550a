/*
 * Holds a filter built from an address list of unsigned integers, an operation code and a Value,
 * and disposes that Value when the filter is disposed. The operation is kept as an int and cast to
 * and from FilterOperation.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class Filter : IDisposable
    {
        /// <summary>
        /// Null until AID or AddressList sets it. AID uses only element 0, and AddressList hands
        /// out this same array rather than a copy.
        /// </summary>
        private uint[] m_address;
        private int m_filterOperation;
        private Siemens.Automation.OMSPlus.Managed.Value m_value;

        public Filter()
        {
            this.m_address = null;
            this.m_filterOperation = 0;
            // Starts with a fresh Value, so OperationValue is non-null until a caller replaces it.
            this.m_value = new Siemens.Automation.OMSPlus.Managed.Value();
        }

        private void ReleaseManaged()
        {
            this.ReleaseValue();
        }

        private void ReleaseValue()
        {
            if (this.m_value != null)
            {
                ((IDisposable)this.m_value).Dispose();
            }
        }

        public Siemens.Automation.OMSPlus.Managed.Aid AID
        {
            get
            {
                // With no address set, AID returns Aid(0). A new Filter therefore reports Aid(0).
                if (this.m_address == null)
                {
                    return new Siemens.Automation.OMSPlus.Managed.Aid(0);
                }
                return new Siemens.Automation.OMSPlus.Managed.Aid(this.m_address[0]);
            }
            set
            {
                // Allocates a one-element array only when none exists. If AddressList holds [5,
                // 7], setting AID to 9 gives [9, 7]. An empty array makes element 0 throw
                // IndexOutOfRangeException here and in the getter.
                if (this.m_address == null)
                {
                    this.m_address = new uint[1];
                }
                this.m_address[0] = value.AID;
            }
        }

        public uint[] AddressList
        {
            get
            {
                return this.m_address;
            }
            set
            {
                this.m_address = value;
            }
        }

        public Siemens.Automation.OMSPlus.Managed.FilterOperation Operation
        {
            get
            {
                // Any int is cast back unchanged, whether or not it names an enum member.
                return (Siemens.Automation.OMSPlus.Managed.FilterOperation)this.m_filterOperation;
            }
            set
            {
                this.m_filterOperation = (int)value;
            }
        }

        public Siemens.Automation.OMSPlus.Managed.Value OperationValue
        {
            get
            {
                return this.m_value;
            }
            set
            {
                // Replacing the Value does not dispose the old one. Dispose releases only the
                // Value held at that moment.
                this.m_value = value;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches dispose the Value, since ReleaseManaged does only that.
            if (disposing)
            {
                this.ReleaseManaged();
            }
            else
            {
                this.ReleaseValue();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
