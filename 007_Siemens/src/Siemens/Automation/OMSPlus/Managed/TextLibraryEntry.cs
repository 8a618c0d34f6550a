using System;
using System.Runtime.InteropServices; 
using System.Runtime.ExceptionServices;

namespace Siemens.Automation.OMSPlus.Managed
{

	/// <remarks>
	/// This Entry class wrap the OMS TextLibEntry structure and derives from the key 
	/// class in order to provides the sorting facility.
	/// For up-down casting the sorting algorithms needs to access the key components also
	/// from this class.
	/// </remarks>
    public class TextLibraryEntry : TextLibraryKey
    {
        /// <summary>
        /// Payload bytes of the entry. It is disposed together with the key in Dispose.
        /// </summary>
        private readonly TextLibraryEntryData mData;

		private void ReleaseEntry()
		{
		}
		
		
        public unsafe byte* getData ()
        {
            return mData.getData ();
        }

		public ushort getDataLen ()
		{
			return mData.getDataLen();
		}

        /// <summary>
        /// The nested finally blocks make sure the key buffer and mData are each released even if
        /// an earlier step throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseEntry();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable) this.mData).Dispose();
                    }
                }
            }
            else
            {
                // Finalizer path: only the base is called, and it does nothing when disposing is
                // false.
                base.Dispose(false);
            }
        }
    }
}
