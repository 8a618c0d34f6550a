/*
 * In the packed layout these tests show, bit 63 marks failure and bits 48-61 hold the file number.
 * Bit 47 marks a server error, bits 40-46 hold the generic code and bits 32-39 the source. Bits
 * 16-31 hold the line and bits 0-15 the signed code, but a server error takes all of bits 0-31 as
 * its code.
 */
using Siemens.Automation.OMSPlus.Managed;
using Xunit;

namespace Dorroro.Tests.OmsPlus
{
    /// <summary>
    /// The 64-bit error codes of the object-model wrapper: Module1's packing and Error's decoding.
    /// </summary>
    public class ErrorTests
    {
        [Fact]
        public unsafe void PacksAndDecodesTheExampleOfModule1()
        {
            // -84 is stored as 0xFFAC in the low 16 bits and 1089 = 0x441 goes into bits 16-31.
            // 785 = 0x311 with the failure bit above it gives 0x8311 in the top 16 bits.
            long packed = Module1.oms_set_oms_error((OMS.error_t)(-84), 785, (OMS.generic_error_t)1, 1089, null);

            Assert.Equal(unchecked((long)0x831101000441FFACUL), packed);
            var error = new Error { CompleteCode = packed };
            Assert.Equal(-84, error.CodeNumber);
            Assert.Equal((ushort)785, error.OMSErrorFileNumber);
            Assert.Equal((ushort)1089, error.OMSErrorLineNumber);
            Assert.Equal((byte)1, error.GenericCodeNumber);
            Assert.Equal((byte)0, error.ErrorSource);
            Assert.True(error.Failed);
            Assert.False(error.Succeeded);
            Assert.False(error.IsServerError);
            Assert.False(error.IsResponseExtension);
        }

        [Fact]
        public unsafe void PackingTruncatesOversizedFields()
        {
            // Each field is masked to its width: 0x7fff to 14 bits gives 0x3fff, and 0x81 to 7
            // bits gives 1, so bit 47 stays clear. 70000 is cut to its low 16 bits.
            long packed = Module1.oms_set_oms_error((OMS.error_t)(-1), 0x7fff, (OMS.generic_error_t)0x81, 70000, null);
            var error = new Error { CompleteCode = packed };

            Assert.Equal((ushort)0x3fff, error.OMSErrorFileNumber);
            Assert.Equal((byte)1, error.GenericCodeNumber);
            Assert.Equal((ushort)(70000 & 0xffff), error.OMSErrorLineNumber);
            Assert.Equal(-1, error.CodeNumber);
            Assert.False(error.IsServerError);
        }

        [Fact]
        public void SuccessIsZeroAndAnyPositiveValue()
        {
            // With no arguments, nothing is packed at all, and a default Error decodes as success.
            Assert.Equal(0L, Module1.oms_set_oms_error());
            Assert.True(new Error().Succeeded);
            Assert.Equal((ErrorCode)0, new Error().Code);
            var positive = new Error { CompleteCode = 5 };
            Assert.True(positive.Succeeded);
            Assert.False(positive.Failed);
        }

        [Fact]
        public void ServerErrorWithASourceKeepsTheWholeLowWord()
        {
            var error = new Error { CompleteCode = unchecked((long)0x8000800200012345UL) };

            Assert.True(error.IsServerError);
            Assert.True(error.Failed);
            Assert.Equal((byte)2, error.ErrorSource);
            Assert.Equal(0x12345, error.CodeNumber);
            Assert.Equal((ErrorCode)0x12345, error.Code);
        }
    }
}
