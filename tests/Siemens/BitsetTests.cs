/*
 * Tests SetFlag and GetFlag of the Bitset types for 8, 32 and 64 bits.
 */
using Siemens.Automation.OMSPlus.Managed;
using Xunit;

namespace Dorroro.Tests.OmsPlus
{
    public class BitsetTests
    {
        [Fact]
        public void SetFlagSetsAndClearsEveryBitOfTheMask()
        {
            var bits = new Bitset8(0x0A);

            // 0x0A | 0x06 = 0x0E; clearing the same mask from 0x0A leaves 0x0A & ~0x06 = 0x08.
            Assert.True(bits.SetFlag(0x06, true).Succeeded);
            Assert.Equal((byte)0x0E, bits.Flags);
            bits.UInt8Value = 0x0A;
            bits.SetFlag(0x06, false);
            Assert.Equal((byte)0x08, bits.Flags);
            // GetFlag is true when any bit of the mask is set: 0x0C shares bit 0x08 with the flags
            // 0x08, and 0x04 shares none.
            Assert.True(bits.GetFlag(0x0C));
            Assert.False(bits.GetFlag(0x04));
        }

        [Fact]
        public void WideBitsetsKeepTheirHighBits()
        {
            var bits = new Bitset64(0);
            bits.SetFlag(0x8000000000000001UL, true);
            bits.SetFlag(1, false);

            Assert.Equal(0x8000000000000000UL, bits.UInt64Value);
            Assert.True(bits.GetFlag(0x8000000000000000UL));

            var word = new Bitset32(0xFFFFFFFF);
            word.SetFlag(0x80000000, false);
            Assert.Equal(0x7FFFFFFFu, word.Flags);
        }
    }
}
