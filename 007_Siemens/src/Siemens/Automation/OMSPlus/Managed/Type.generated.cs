/*
 * Describes each first-level member of a type as a managed object and turns it into an
 * InternalMemberCreation record through convertToLegacyMemberFormat. The member kinds form two
 * branches. PlainMember covers scalars, strings, structure references and arrays, and carries
 * IsClassic, IsRetain and a byte-and-bit OffsetInfo. MultiInstanceMember derives from Member
 * directly, and its OffsetInfo holds separate classic, retain and volatile offsets instead. Every
 * conversion override calls its base first and then adds its own fields, so a deep type such as
 * ArrayOfString fills array shape, padding and string length in one call. SharedDataBlock and
 * FunctionBlockInterface are FirstLevelTypeInfo kinds, each built around a native object pointer.
 */
#pragma warning disable 1591

namespace Siemens.Automation.OMSPlus.Managed
{
	using System;
	
	
	[System.SerializableAttribute()]
	public partial class FirstLevelTypeInfo : TypeInfo
	{
		
		/// <summary>
		/// Protected, so FirstLevelTypeInfo exists only as a subclass such as SharedDataBlock or
		/// FunctionBlockInterface, whose constructors are public.
		/// </summary>
		protected FirstLevelTypeInfo()
		{
		}
		
		public partial class PlainMember : Member
		{
			
			/// <summary>
			/// IsClassic, IsRetain and Offset are the state every PlainMember subclass shares. The
			/// full constructor assigns them, while the parameterless one leaves both flags false
			/// and Offset null.
			/// </summary>
			public bool IsClassic;
			
			public bool IsRetain;
			
			public FirstLevelTypeInfo.PlainMember.OffsetInfo Offset;
			
			/// <summary>
			/// Protected, like the full constructor, so plain members are created only through
			/// subclasses such as Scalar, String, StructureRef and Array.
			/// </summary>
			protected PlainMember()
			{
			}
			
			/// <summary>
			/// Passes name, lid, sdt and the four HMI flags on to Member and keeps the rest here.
			/// offsetInfo is stored by reference, so reusing one OffsetInfo for several members
			/// makes them share it.
			/// </summary>
			protected PlainMember(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached)
			{
				this.IsClassic = isClassic;
				this.IsRetain = isRetain;
				this.Offset = offsetInfo;
			}

			public partial class OffsetInfo
			{
				/// <summary>
				/// Accessability and Section classify the location, while TComOffset/TComBitOffset
				/// and Offset/BitOffset are two byte-and-bit pairs that the six-argument
				/// constructor sets side by side.
				/// </summary>
				public PLMAccessability Accessability;
				
				public PLMSection Section;
				
				public uint TComOffset;
				
				public uint Offset;
				
				public byte BitOffset;
				
				public byte TComBitOffset;

				public OffsetInfo(PLMAccessability accessability, PLMSection section, uint tComOffset, uint offset, byte bitOffset, byte tComBitOffset)
				{
					this.Accessability = accessability;
					this.Section = section;
					this.TComOffset = tComOffset;
					this.Offset = offset;
					this.BitOffset = bitOffset;
					this.TComBitOffset = tComBitOffset;
				}
				
				/// <summary>
				/// Leaves BitOffset and TComBitOffset at 0, so a member built with this overload
				/// reports bit position zero in both pairs.
				/// </summary>
				public OffsetInfo(PLMAccessability accessability, PLMSection section, uint tComOffset, uint offset)
				{
					this.Accessability = accessability;
					this.Section = section;
					this.TComOffset = tComOffset;
					this.Offset = offset;
				}
				
				/// <summary>
				/// Leaves both enums at their zero value and every offset at 0.
				/// </summary>
				public OffsetInfo()
				{
				}
			}
		}
		
		public partial class Scalar : FirstLevelTypeInfo.PlainMember
		{
			
			/// <summary>
			/// Scalar adds no state. Its public constructors expose PlainMember's protected ones,
			/// and it keeps PlainMember's conversion unchanged.
			/// </summary>
			public Scalar()
			{
			}
			
			public Scalar(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo)
			{
			}
		}
		
		public partial class String : FirstLevelTypeInfo.PlainMember
		{
			
			/// <summary>
			/// Kept alongside the plain-member data and written into AdditionalInfo during
			/// conversion.
			/// </summary>
			public uint StringLength;
			
			public String()
			{
			}
			
			public String(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo, uint stringLength) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo)
			{
				this.StringLength = stringLength;
			}
			
			/// <summary>
			/// Runs the PlainMember conversion first and writes StringLength last, so
			/// AdditionalInfo ends holding the length. A String built with stringLength 40 leaves
			/// AdditionalInfo at 40.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = this.StringLength;
			}
		}
		
		public partial class StructureRef : FirstLevelTypeInfo.PlainMember
		{
			
			/// <summary>
			/// During conversion this goes into AdditionalInfo, the same slot String uses for its
			/// length. A converted record's AdditionalInfo therefore has to be read according to
			/// the member kind.
			/// </summary>
			public uint RidOfNestedTypeInfo;
			
			public StructureRef()
			{
			}
			
			public StructureRef(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo, uint ridOfNestedTypeInfo) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo)
			{
				this.RidOfNestedTypeInfo = ridOfNestedTypeInfo;
			}
			
			/// <summary>
			/// Same order as String: the base runs first, and RidOfNestedTypeInfo is the method's
			/// last write to AdditionalInfo.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = this.RidOfNestedTypeInfo;
			}
		}
		
		public partial class MultiInstanceMember : Member
		{
			
			/// <summary>
			/// Because this type derives from Member and not PlainMember, it has no IsClassic or
			/// IsRetain and uses its own OffsetInfo type.
			/// </summary>
			public uint RidOfNestedTypeInfo;
			
			public FirstLevelTypeInfo.MultiInstanceMember.OffsetInfo Offset;
			
			public MultiInstanceMember()
			{
			}
			
			/// <summary>
			/// Unlike the plain-member constructors this one is public, and it takes
			/// ridOfNestedTypeInfo before offsetInfo. Both are stored as given, with offsetInfo
			/// kept by reference.
			/// </summary>
			public MultiInstanceMember(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, uint ridOfNestedTypeInfo, FirstLevelTypeInfo.MultiInstanceMember.OffsetInfo offsetInfo) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached)
			{
				this.RidOfNestedTypeInfo = ridOfNestedTypeInfo;
				this.Offset = offsetInfo;
			}

			public partial class OffsetInfo
			{
				/// <summary>
				/// Besides Accessability, Section and TComOffset, this keeps three separate offsets
				/// (OffsetClassic, OffsetRetain, OffsetVolatile) and no bit offsets.
				/// </summary>
				public PLMAccessability Accessability;
				
				public PLMSection Section;
				
				public uint TComOffset;
				
				public uint OffsetClassic;
				
				public uint OffsetRetain;
				
				public uint OffsetVolatile;

				public OffsetInfo(PLMAccessability accessability, PLMSection section, uint tComOffset, uint offsetClassic, uint offsetRetain, uint offsetVolatile)
				{
					this.Accessability = accessability;
					this.Section = section;
					this.TComOffset = tComOffset;
					this.OffsetClassic = offsetClassic;
					this.OffsetRetain = offsetRetain;
					this.OffsetVolatile = offsetVolatile;
				}
				
				/// <summary>
				/// Leaves both enums at their zero value and all four offsets at 0.
				/// </summary>
				public OffsetInfo()
				{
				}
			}
		}

		public partial class ArrayOfMultiInstance : FirstLevelTypeInfo.MultiInstanceMember
		{
			
			/// <summary>
			/// The conversion override below needs both fields. Padding here is a
			/// FunctionBlockPadding, not the SimplePadding used by PaddedArray.
			/// </summary>
			public ArrayDimension[] Dimensions;
			
			public FunctionBlockPadding Padding;

			public ArrayOfMultiInstance()
			{
			}

			public ArrayOfMultiInstance(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, uint ridOfNestedTypeInfo, FirstLevelTypeInfo.MultiInstanceMember.OffsetInfo offsetInfo, ArrayDimension[] dimensions, 
					FunctionBlockPadding padding) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, ridOfNestedTypeInfo, offsetInfo)
			{
				this.Dimensions = dimensions;
				this.Padding = padding;
			}

			/// <summary>
			/// Repeats Array's dimension copy, because this type sits under MultiInstanceMember and
			/// not under Array. Dimensions must be non-null since its Length is read first. An
			/// empty array gives Dim 0 with empty Counts and LowerBounds, and the loop does not
			/// run.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				// Both arrays are allocated to Dimensions.Length, so the loop can index them with
				// the same i.
				member.Counts = new uint[this.Dimensions.Length];
				member.LowerBounds = new int[this.Dimensions.Length];
				member.Dim = ((uint)(this.Dimensions.Length));
				int i = 0;
				for (
				; (i < this.Dimensions.Length); 
				i = (i + 1))
				{
					// The ref locals write straight into the new array elements. Dimensions
					// {LowerBound 1, Count 10} and {LowerBound 0, Count 3} give Counts [10, 3],
					// LowerBounds [1, 0] and Dim 2.
					ref uint count = ref member.Counts[i];
					count = this.Dimensions[i].Count;
					ref int lowerBound = ref member.LowerBounds[i];
					lowerBound = this.Dimensions[i].LowerBound;
				}
				// Set after the base conversion and the dimension copy, so this is the value the
				// method leaves in fbpPtr.
				member.fbpPtr = this.Padding;
			}
		}
		
		public partial class Array : FirstLevelTypeInfo.PlainMember
		{
			
			/// <summary>
			/// One entry per dimension, converted into the parallel Counts and LowerBounds arrays
			/// plus Dim.
			/// </summary>
			public ArrayDimension[] Dimensions;
			
			/// <summary>
			/// Array's constructors are protected, so only ArrayOfScalar and the PaddedArray
			/// subclasses are created.
			/// </summary>
			protected Array()
			{
			}
			
			protected Array(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, 
					FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo, ArrayDimension[] dimensions) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo)
			{
				this.Dimensions = dimensions;
			}
			
			/// <summary>
			/// Works the same way as ArrayOfMultiInstance: PlainMember's conversion runs first,
			/// then Dim and the two parallel arrays are filled from Dimensions, which must be
			/// non-null.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.Counts = new uint[this.Dimensions.Length];
				member.LowerBounds = new int[this.Dimensions.Length];
				member.Dim = ((uint)(this.Dimensions.Length));
				int i = 0;
				for (
				; (i < this.Dimensions.Length); 
				i = (i + 1))
				{
					// Each index i fills Counts[i] and LowerBounds[i] from the same dimension,
					// which keeps the two arrays aligned. A 2 by 5 array with lower bounds 0 and 1
					// gives Counts [2, 5] and LowerBounds [0, 1].
					ref uint count = ref member.Counts[i];
					count = this.Dimensions[i].Count;
					ref int lowerBound = ref member.LowerBounds[i];
					lowerBound = this.Dimensions[i].LowerBound;
				}
			}
		}
		
		public partial class ArrayOfScalar : FirstLevelTypeInfo.Array
		{
			
			/// <summary>
			/// ArrayOfScalar adds nothing to Array. It is the public form of Array that can be
			/// instantiated.
			/// </summary>
			public ArrayOfScalar()
			{
			}
			
			public ArrayOfScalar(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, 
					FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo, ArrayDimension[] dimensions) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo, dimensions)
			{
			}
		}

		public partial class PaddedArray : FirstLevelTypeInfo.Array
		{
			
			/// <summary>
			/// Written to spPtr after Array has converted the dimensions.
			/// </summary>
			public SimplePadding Padding;

			/// <summary>
			/// Protected, so padded arrays exist only as ArrayOfString or ArrayOfStructure.
			/// </summary>
			protected PaddedArray()
			{
			}

			protected PaddedArray(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, 
					FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo, ArrayDimension[] dimensions, SimplePadding padding) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo, dimensions)
			{
				this.Padding = padding;
			}

			/// <summary>
			/// Runs Array's conversion (PlainMember data plus dimensions) and then sets spPtr, so
			/// subclasses that call this base get all three parts.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.spPtr = this.Padding;
			}
		}
		
		public partial class ArrayOfString : FirstLevelTypeInfo.PaddedArray
		{
			
			/// <summary>
			/// Written into AdditionalInfo only after the whole Array and PaddedArray chain has
			/// run.
			/// </summary>
			public uint StringLength;
			
			public ArrayOfString()
			{
			}
			
			public ArrayOfString(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, 
					FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo, ArrayDimension[] dimensions, SimplePadding padding, uint stringLength) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo, dimensions, padding)
			{
				this.StringLength = stringLength;
			}
			
			/// <summary>
			/// For an ArrayOfString the full chain writes the PlainMember data, then Dim, Counts
			/// and LowerBounds, then spPtr, and finally AdditionalInfo = StringLength.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = this.StringLength;
			}
		}
		
		public partial class ArrayOfStructure : FirstLevelTypeInfo.PaddedArray
		{
			
			/// <summary>
			/// Goes into AdditionalInfo, the slot ArrayOfString uses for its string length.
			/// </summary>
			public uint RidOfNestedTypeInfo;
			
			public ArrayOfStructure()
			{
			}
			
			public ArrayOfStructure(string name, uint lid, SoftDataType sdt, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiAccessible, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiVisible, 
					[global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiReadOnly, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hmiCached, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isClassic, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isRetain, 
					FirstLevelTypeInfo.PlainMember.OffsetInfo offsetInfo, ArrayDimension[] dimensions, SimplePadding padding, uint ridOfNestedTypeInfo) : 
					base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, isClassic, isRetain, offsetInfo, dimensions, padding)
			{
				this.RidOfNestedTypeInfo = ridOfNestedTypeInfo;
			}
			
			/// <summary>
			/// Same chain as ArrayOfString, ending with RidOfNestedTypeInfo in AdditionalInfo.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = this.RidOfNestedTypeInfo;
			}
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Siemens.Automation.OMSPlus.Managed
{
	using System;
	
	
	[System.SerializableAttribute()]
	public partial class SharedDataBlock : FirstLevelTypeInfo
	{
		
		/// <summary>
		/// Public so that InstantiateObject can create an empty instance before binding it to a
		/// native object.
		/// </summary>
		public SharedDataBlock()
		{
		}

		/// <summary>
		/// result is assigned before SetObject runs, so the caller gets a SharedDataBlock even when
		/// the returned Error reports failure. Check the Error before relying on result.
		/// </summary>
		public static unsafe Error InstantiateObject(OMS.Object* nativeObj, ref SharedDataBlock result)
		{
			result = new SharedDataBlock();
			// The native pointer is only cast to IntPtr here, and SetObject does the binding.
			return result.SetObject(((global::System.IntPtr)(nativeObj)));
		}
	}
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace Siemens.Automation.OMSPlus.Managed
{
	using System;
	
	
	[System.SerializableAttribute()]
	public partial class FunctionBlockInterface : FirstLevelTypeInfo
	{
		
		public FunctionBlockInterface()
		{
		}

		/// <summary>
		/// Same pattern as SharedDataBlock.InstantiateObject: result is set to a new
		/// FunctionBlockInterface whatever happens, and the Error from SetObject is the only sign
		/// of whether binding succeeded.
		/// </summary>
		public static unsafe Error InstantiateObject(OMS.Object* nativeObj, ref FunctionBlockInterface result)
		{
			result = new FunctionBlockInterface();
			return result.SetObject(((global::System.IntPtr)(nativeObj)));
		}
	}
}
#pragma warning restore 1591
