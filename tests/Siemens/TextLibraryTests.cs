/*
 * TextContainer packs a language id and a TextLibraryType into one uint rid and parses them back.
 * TextLibraryKey is a multi-part key that sorts component by component, sizes each component in
 * bits and raises a maximum key component by component.
 */
using System.Collections.Generic;
using Siemens.Automation.OMSPlus.Managed;
using Xunit;

namespace Dorroro.Tests.OmsPlus
{
    /// <summary>
    /// Text library rids (TextContainer) and the sort keys of text library entries.
    /// </summary>
    public class TextLibraryTests
    {
        [Fact]
        public unsafe void CreatedRidsParseBackToLanguageAndLibrary()
        {
            Assert.Equal(2318794759u, TextContainer.createRid(7, TextLibraryType.AlarmTextLib));
            uint rid = TextContainer.createRid(0x0407, TextLibraryType.TextListLib);
            ushort lcid = 0;
            TextLibraryType type = TextLibraryType.AlarmTextLib;

            // parseRid returns a packed error code as a long, 0 for success, and writes its
            // results through the two pointers.
            Assert.Equal(0L, TextContainer.parseRid(rid, &lcid, &type));
            Assert.Equal((ushort)0x0407, lcid);
            Assert.Equal(TextLibraryType.TextListLib, type);
        }

        [Fact]
        public unsafe void ARidOutsideTheLibrariesIsAWrongValue()
        {
            ushort lcid = 99;
            TextLibraryType type = TextLibraryType.TextListLib;

            // Rid 5 belongs to no library, so parseRid returns a failed Error and leaves both
            // outputs as they were: lcid at 99 and the type as set.
            var error = new Error { CompleteCode = TextContainer.parseRid(5, &lcid, &type) };

            Assert.True(error.Failed);
            Assert.Equal((int)OMS.error_t.S7_OMS_ERR, error.CodeNumber);
            Assert.Equal((byte)OMS.oms_internal_generic_error_t.WRONG_VALUE, error.GenericCodeNumber);
            Assert.Equal((ushort)6212, error.OMSErrorFileNumber);
            Assert.Equal((ushort)74, error.OMSErrorLineNumber);
            Assert.Equal((ushort)99, lcid);
            Assert.Equal(TextLibraryType.TextListLib, type);
        }

        [Fact]
        public void KeysSortComponentByComponentAndAPrefixIsEqual()
        {
            var sorted = new SortedList<TextLibraryKey, string>
            {
                { new TextLibraryKey(new uint[] { 1, 3 }), "b" },
                { new TextLibraryKey(new uint[] { 0, 9 }), "first" },
                { new TextLibraryKey(new uint[] { 1, 2 }), "a" },
            };

            Assert.Equal(new[] { "first", "a", "b" }, sorted.Values);
            // Comparison stops at the shorter key, so {1} equals {1, 5}, and any key is greater
            // than null.
            Assert.Equal(0, new TextLibraryKey(new uint[] { 1 }).CompareTo(new TextLibraryKey(new uint[] { 1, 5 })));
            Assert.Equal(1, new TextLibraryKey(new uint[] { 1 }).CompareTo(null));
            // For the same reason {1, 2, 7} finds {1, 2}, and a SortedList cannot hold two keys
            // where one is a prefix of the other.
            Assert.True(sorted.ContainsKey(new TextLibraryKey(new uint[] { 1, 2, 7 })));
        }

        [Fact]
        public void KeySizeFitsTheHighestIdOfTheRange()
        {
            var key = new TextLibraryKey(new uint[] { 250, 255, 65530 }, 10);
            var single = new TextLibraryKey(new uint[] { 255 });

            // With range 10, 250+10 and 255+10 pass 255 and need 16 bits, and 65530+10 passes
            // 65535 and needs 32. An index past the key's length gives 0.
            Assert.Equal((byte)16, key.getKeySizeInBit(0));
            Assert.Equal((byte)16, key.getKeySizeInBit(1));
            Assert.Equal((byte)32, key.getKeySizeInBit(2));
            Assert.Equal((byte)0, key.getKeySizeInBit(3));
            Assert.Equal((byte)8, single.getKeySizeInBit(0));
            // 255 alone fits in 8 bits; after incRangeSize widens the range it no longer does, so
            // the size becomes 16.
            single.incRangeSize();
            Assert.Equal((byte)16, single.getKeySizeInBit(0));
        }

        [Fact]
        public unsafe void MaxKeyTakesTheLargerComponentOfKeysOfItsLength()
        {
            var max = new TextLibraryKey(new uint[] { 5, 1 });
            // adaptMaxKey raises max component by component, only from a key of the same length:
            // {3, 8} turns {5, 1} into {5, 8}, while {9} changes nothing.
            new TextLibraryKey(new uint[] { 3, 8 }).adaptMaxKey(max);
            new TextLibraryKey(new uint[] { 9 }).adaptMaxKey(max);

            Assert.Equal(5u, max.getKey()[0]);
            Assert.Equal(8u, max.getKey()[1]);
            max.Dispose();
            Assert.True(max.getKey() == null);
        }
    }
}
