namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// TextLibraryEntryData's binary setters.
    /// </summary>
    public partial class TextLibraryEntryData
    {
        /// <summary>
        /// Copies dataLen bytes into a native buffer that this object owns.
        /// </summary>
        protected unsafe void setText(byte* data, ushort dataLen)
        {
            this.clearData();
            if (data != null && dataLen > 0)
            {
                mData = (byte*)Module1.allocate(dataLen, Module1.sHeapAllocator, 0);
                System.Buffer.MemoryCopy(data, mData, dataLen, dataLen);
                mDataLen = dataLen;
            }
        }

        protected unsafe void setText(byte[] data)
        {
            fixed (byte* bytes = data)
            {
                this.setText(bytes, (ushort)(data == null ? 0 : data.Length));
            }
        }
    }
}
