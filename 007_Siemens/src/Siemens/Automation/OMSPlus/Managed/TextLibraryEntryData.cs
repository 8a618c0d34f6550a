/*
 * Holds one text-library entry as a byte buffer on the native heap, with its length kept as a
 * ushort. The string path copies the text into a new ANSI buffer through Module1 and measures it
 * with string_length. clearData and FreeData return the buffer with heap_free and null the
 * pointer, so freeing twice does no harm. Disposing with true frees the buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace Siemens.Automation.OMSPlus.Managed
{
    public partial class TextLibraryEntryData : IDisposable
    {
        protected unsafe byte* mData;
        protected ushort mDataLen;

        public unsafe TextLibraryEntryData(byte* data, ushort dataLen)
        {
            this.setText(data, dataLen);
        }

        public TextLibraryEntryData(byte[] data)
        {
            this.setText(data);
        }

        public TextLibraryEntryData(string text)
        {
            this.setText(text);    
        }

        /// <summary>
        /// Unlike clearData, this leaves mDataLen unchanged, so after Dispose getData returns null
        /// while getDataLen still returns the old length.
        /// </summary>
        private unsafe void FreeData()
        {
            if (mData != null)
            {
                Module1.heap_free(mData);
                mData = null;
            }
        }

        /// <summary>
        /// Returns the internal buffer itself, not a copy. It stays owned by this object and
        /// becomes invalid after Dispose or the next setText(string).
        /// </summary>
        public unsafe byte* getData()
        {
            return mData;
        }

        public ushort getDataLen()
        {
            return mDataLen;
        }

        /// <summary>
        /// Clears first, so any earlier buffer is freed before the new one is stored. A null text
        /// leaves mData null and the length 0. The measured length is cast to ushort, so a
        /// 70000-byte text is recorded as 4464 (70000 minus 65536).
        /// </summary>
        protected unsafe void setText(string text)
        {
            this.clearData();
            if (text != null)
            {
                mData = (byte*)Module1.ansi_string_copy(text);
                mDataLen = (ushort)Module1.string_length((sbyte*)mData);
            }
        }

        protected unsafe void clearData()
        {
            if (mData != null)
            {
                Module1.heap_free(mData);
                mData = null;
            }
            mDataLen = 0;
        }

        /// <summary>
        /// Only the true path frees the buffer; a false call leaves it in place.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.FreeData();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
