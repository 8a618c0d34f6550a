/*
 * Builds member descriptions in two ways. Managed PlainStructure members have their flags and
 * legacy conversion checked directly. A raw OMS object points through aux_ptr at
 * VT_micro_description entries, from which TypeInfo.InstantiateObject creates members that
 * GetMembers filters by interface. The entries and their counts and bounds live in stackalloc
 * memory, so the object built from them is usable only inside that test method.
 */
using System.Linq;
using System.Runtime.InteropServices;
using Siemens.Automation.OMSPlus.Managed;
using Siemens.Automation.OMSPlus.Native;
using Xunit;

namespace Dorroro.Tests.OmsPlus
{
    /// <summary>
    /// Type descriptions: the member flags of TypeInfoMembers.cs and the listing of a type's members.
    /// </summary>
    public class TypeInfoTests
    {
        [Fact]
        public void MemberPacksItsOperatorPanelFlagsIntoInstanceFlags()
        {
            var offset = new PlainStructure.Member.OffsetInfo(4, 8, PLMAccessability.PLMAccessabilityPublic);

            // The four booleans map to separate bits, not in ascending order: first 0x00100000,
            // second 0x00800000, third 0x00400000, fourth 0x00200000. So true, false, true, false
            // gives 0x00500000, and the reverse pattern gives 0x00A00000.
            Assert.Equal(0x00500000u, new PlainStructure.Scalar("a", 1, SoftDataType.sdt_Int, true, false, true, false, offset).InstanceFlags);
            Assert.Equal(0x00A00000u, new PlainStructure.Scalar("b", 2, SoftDataType.sdt_Int, false, true, false, true, offset).InstanceFlags);
            Assert.Equal(0u, new PlainStructure.Scalar("c", 3, SoftDataType.sdt_Int, false, false, false, false, offset).InstanceFlags);
        }

        [Fact]
        public void ArrayOfStringConvertsToTheLegacyMemberFormat()
        {
            var padding = new SimplePadding { SizeClassic = 2, SizeNena = 4 };
            var array = new PlainStructure.ArrayOfString("texts", 7, SoftDataType.sdt_String, true, true, false, false,
                new PlainStructure.Member.OffsetInfo(0, 0, PLMAccessability.PLMAccessabilityPublic),
                new[] { new ArrayDimension(-1, 3), new ArrayDimension(0, 2) }, padding, 20);
            var member = new InternalMemberCreation();

            // ArrayDimension takes the lower bound first and the count second, so (-1, 3) and (0,
            // 2) become Counts {3, 2} and LowerBounds {-1, 0}. The booleans true, true give
            // 0x00900000, the last argument 20 lands in AdditionalInfo, and the padding object
            // lands in spPtr.
            array.convertToLegacyMemberFormat(ref member);

            Assert.Equal("texts", member.Name);
            Assert.Equal(7u, member.Lid);
            Assert.Equal(0x00900000u, member.InstanceFlags);
            Assert.Equal(2u, member.Dim);
            Assert.Equal(new uint[] { 3, 2 }, member.Counts);
            Assert.Equal(new[] { -1, 0 }, member.LowerBounds);
            Assert.Equal(20u, member.AdditionalInfo);
            Assert.Equal(padding, (SimplePadding)member.spPtr);
        }

        [Fact]
        public unsafe void GetMembersListsTheMembersOfTheRequestedKind()
        {
            var counts = stackalloc uint[] { 4 };
            var lowerBounds = stackalloc int[] { 1 };
            var names = new[] { Marshal.StringToHGlobalAnsi("speed"), Marshal.StringToHGlobalAnsi("labels"), Marshal.StringToHGlobalAnsi("drive") };
            var members = stackalloc OMS.VT_micro_description[3];
            members[0] = new OMS.VT_micro_description { name = (sbyte*)names[0], lid = 1, type_type = (uint)OMS.scalar_value_type_t.vt_int, small_type = (uint)VariableTypeSmallType.VarTypeSmallTypePlainMember, instance_flags = VariableTypeFlags.VTFE_HmiVisible | VariableTypeFlags.VTFE_Retain, offset = 6 };
            members[1] = new OMS.VT_micro_description { name = (sbyte*)names[1], lid = 2, type_type = 0x08000000 | (uint)OMS.scalar_value_type_t.vt_string, small_type = (uint)VariableTypeSmallType.VarTypeSmallTypePlainMember, max_string_length = 16, dimension_count = 1, counts = counts, lower_bounds = lowerBounds };
            members[2] = new OMS.VT_micro_description { name = (sbyte*)names[2], lid = 3, small_type = (uint)VariableTypeSmallType.VarTypeSmallTypeMultiInstanceMember, offset = 10, offset_retain = 20, offset_volatile = 30 };
            OMS.Object* type = CALL_TRACE.CreateObject(ObjectKind.Plain, 0, null);
            // aux_ptr and aux hand the object the three descriptions and their number.
            type->aux_ptr = members;
            type->aux = 3;
            TypeInfo typeInfo = null;
            Assert.True(TypeInfo.InstantiateObject(type, ref typeInfo).Succeeded);

            Assert.Equal(new[] { "speed", "labels", "drive" }, typeInfo.GetMembers<IMember>().Select(m => m.Name));
            var plain = typeInfo.GetMembers<IPlainMember>().ToList();
            // Only speed and labels have the plain small type; drive, the multi-instance member,
            // is left out.
            Assert.Equal(2, plain.Count);
            Assert.True(plain[0].HmiVisible && plain[0].IsRetain && !plain[0].HmiAccessible);
            Assert.Equal(6u, plain[0].Offset.Absolute);
            // labels, with 0x08000000 or-ed into type_type and one dimension, comes back as an
            // IArrayOfString with count 4 and lower bound 1.
            var strings = typeInfo.GetMembers<IArrayOfString>().Single();
            Assert.Equal(16u, strings.StringLength);
            Assert.Equal(1, strings.Dimensions.Single().LowerBound);
            Assert.Equal(4u, strings.Dimensions.Single().Count);
            var drive = typeInfo.GetMembers<IMultiInstanceMember>().Single();
            Assert.Equal(new uint[] { 10, 20, 30 }, new[] { drive.Offset.Classic, drive.Offset.Retain, drive.Offset.Volatile });
            // No scalar other than lid 1 is listed, so labels is not also returned as an IScalar.
            Assert.Empty(typeInfo.GetMembers<IScalar>().Where(m => m.Lid != 1));
        }
    }
}
