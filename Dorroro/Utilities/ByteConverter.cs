namespace Dorroro.Utilities
{
    /// <summary>
    /// Sizes used when converting between bits and bytes.
    /// </summary>
    public static class ByteConverter
    {
        public const int BitsInByte = 8;
    }
}
