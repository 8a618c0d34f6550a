/*
 * Describes the members of a plain structure type, from scalars and strings to nested structure
 * references and arrays of these, plus small read-only offset holders. Each member kind flattens
 * itself into an InternalMemberCreation through convertToLegacyMemberFormat: the base Member
 * writes name, lid, sdt and the HMI flag bits, array classes add dimension data, padded arrays add
 * padding, and string or structure kinds add their length or nested rid as AdditionalInfo. Each
 * override calls its base first, so its own fields are set on top of the inherited ones.
 */
using System;
using pdd = Siemens.Automation.OMSPlus.Managed;
using System.Runtime.InteropServices;
using OMS;

namespace Siemens.Automation.OMSPlus.Managed
{
	/// <summary>
	/// One dimension of an array member: a signed lower bound, which may be negative, and the
	/// number of elements from it.
	/// </summary>
	public class ArrayDimension
	{
		public int LowerBound;
		public UInt32 Count;
		
		public ArrayDimension(int lowerBound, UInt32 count)
		{
			LowerBound = lowerBound;
			Count      = count;
		}
	}

	/// <summary>
	/// Read-only offset pair for the classic and nena layouts, each with a bit offset; only code in
	/// this assembly can build one, and the parameterless form leaves all four at zero.
	/// </summary>
	public class StructOffset
	{
		private UInt32 m_Classic;
		private UInt32 m_Nena;
		private UInt32 m_BitClassic;
		private UInt32 m_BitNena;
		
		internal StructOffset(UInt32 classic, UInt32 nena, UInt32 bitClassic, UInt32 bitNena)
		{
			m_Classic    = classic;
			m_Nena       = nena;
			m_BitClassic = bitClassic;
			m_BitNena    = bitNena;
		}

		internal StructOffset() { }

		public virtual UInt32 Classic
		{
			get { return m_Classic; }
		}

		public virtual UInt32 Nena
		{
			get { return m_Nena; }
		}

		public virtual UInt32 BitClassic
		{
			get { return m_BitClassic; }
		}

		public virtual UInt32 BitNena
		{
			get { return m_BitNena; }
		}
	}

	/// <summary>
	/// Read-only absolute offset with a bit position; the parameterless form leaves both at zero.
	/// </summary>
	public class PlainOffset
	{
		private UInt32 m_Absolute;
		private Byte m_BitAbsolute;
		
		internal PlainOffset(UInt32 absolute, Byte bitAbsolute)
		{
			m_Absolute    = absolute;
			m_BitAbsolute = bitAbsolute;
		}

		internal PlainOffset() { }

		public virtual UInt32 Absolute
		{
			get { return m_Absolute; }
		}

		public virtual Byte BitAbsolute
		{
			get { return m_BitAbsolute; }
		}
	}

	/// <summary>
	/// Read-only offsets of a multi-instance in the classic, retain and volatile areas, built only
	/// inside this assembly.
	/// </summary>
	public class MultiInstanceOffset
	{
		private UInt32 m_Classic;
		private UInt32 m_Retain;
		private UInt32 m_Volatile;
		
		internal MultiInstanceOffset(UInt32 classic, UInt32 retain, UInt32 volatil)
		{
			m_Classic  = classic;
			m_Retain   = retain;
			m_Volatile = volatil;
		}

		internal MultiInstanceOffset() { }

		public virtual UInt32 Classic
		{
			get { return m_Classic; }
		}

		public virtual UInt32 Retain
		{
			get { return m_Retain; }
		}

		public virtual UInt32 Volatile
		{
			get { return m_Volatile; }
		}
	}

	/// <summary>
	/// Common data of every member kind; both constructors are protected, so instances come only
	/// from derived classes.
	/// </summary>
	public class Member
	{
		public string Name;
		public UInt32 Lid;
		public SoftDataType Sdt;
		public bool HmiAccessible;
		public bool HmiVisible;
		public bool HmiReadOnly;
		public bool HmiCached;
		//--------------------------------------------------------------------
        protected Member()
		{
		}

		protected Member(string name, UInt32 lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached)
		{
			// Copies the arguments into the public fields unchanged; no value is checked.
			Name            = name;
			Lid             = lid;
			Sdt             = sdt;
			HmiAccessible   = hmiAccessible;
			HmiVisible      = hmiVisible;
			HmiReadOnly     = hmiReadOnly;
			HmiCached       = hmiCached;
		}
		/// <summary>
		/// Combines the four HMI booleans into one bit field, one bit each; accessible plus
		/// read-only gives 0x00100000 | 0x00400000 = 0x00500000, and all four false gives 0.
		/// </summary>
		internal UInt32 InstanceFlags
		{
			get
			{
				UInt32 instanceFlags = 0;
				if (HmiAccessible)	{ instanceFlags |= 0x00100000u; }
				if (HmiVisible)		{ instanceFlags |= 0x00800000u; }
				if (HmiReadOnly)	{ instanceFlags |= 0x00400000u; }
				if (HmiCached)		{ instanceFlags |= 0x00200000u; }

				return instanceFlags;
			}
		}
		/// <summary>
		/// Writes the fields shared by all kinds; overrides call this first and then add their own
		/// fields.
		/// </summary>
		internal virtual void convertToLegacyMemberFormat(ref InternalMemberCreation member)
		{
			member.Name          = Name;
			member.Lid           = Lid;
			member.Sdt           = Sdt;
			member.InstanceFlags = InstanceFlags;
		}

	}
	[Serializable]
	public class PlainStructure : pdd.TypeInfo
	{
		public PlainStructure()
		{
		}

		/// <summary>
		/// Creates a new PlainStructure, binds it to the native object through SetObject and
		/// returns that call's Error; result is assigned even when binding fails.
		/// </summary>
		public static unsafe Error InstantiateObject(OMS.Object* nativeObj,ref PlainStructure result)
        {
            result = new PlainStructure();
            return result.SetObject(nativeObj);
        }

		/// <summary>
		/// Adds layout offset data to the common member fields; its constructors are protected, so
		/// callers pick one of the concrete kinds below.
		/// </summary>
		public class Member : pdd.Member
		{
			public OffsetInfo Offset;
			
			protected Member()
			{
			}
			
			protected Member(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached)
			{
				// OffsetInfo is a class, so the object passed in is shared with the caller, not
				// copied.
				Offset = offsetInfo;
			}
            
			/// <summary>
			/// Byte and bit offsets of a member in the classic and nena layouts, plus its
			/// accessibility.
			/// </summary>
			public class OffsetInfo
			{
				public PLMAccessability Accessability;

				public UInt32 OffsetClassic;
				public UInt32 OffsetNena;
				
				public Byte   BitOffsetClassic;
				public Byte   BitOffsetNena; 

				public OffsetInfo(UInt32 offsetClassic, UInt32 offsetNena, Byte bitOffsetClassic, Byte bitOffsetNena, PLMAccessability accessability)
				{
					Accessability = accessability;
					OffsetClassic    = offsetClassic;
					OffsetNena       = offsetNena;
					BitOffsetClassic = bitOffsetClassic;
					BitOffsetNena    = bitOffsetNena;
				}

				/// <summary>
				/// Bit offsets stay at zero with this form.
				/// </summary>
				public OffsetInfo(UInt32 offsetClassic, UInt32 offsetNena, PLMAccessability accessability)
				{
					Accessability = accessability;
					OffsetClassic    = offsetClassic;
					OffsetNena       = offsetNena;
				}

                [Obsolete("The constructor OffsetInfo(OMS_UINT32 offsetClassic,OMS_UINT32 offsetNena,OMS_UINT8  bitOffsetClassic,OMS_UINT8  bitOffsetNena) is deprecated"+
                        "        and will be removed in future release. Please use OffsetInfo(OMS_UINT32 offsetClassic,OMS_UINT32 offsetNena,"+
                        "        OMS_UINT8 bitOffsetClassic,OMS_UINT8 bitOffsetNena,PLMAccessability accessability) instead")]
                    public OffsetInfo(UInt32 offsetClassic, UInt32 offsetNena, Byte bitOffsetClassic, Byte bitOffsetNena)
				{
					// The obsolete forms take no accessibility argument and default it to public.
					Accessability = PLMAccessability.PLMAccessabilityPublic;
					OffsetClassic    = offsetClassic;
					OffsetNena       = offsetNena;
					BitOffsetClassic = bitOffsetClassic;
					BitOffsetNena    = bitOffsetNena;
				}

                [Obsolete("The constructor OffsetInfo(OMS_UINT32 offsetClassic,OMS_UINT32 offsetNena) is deprecated and will be removed in future release."+
                        "        Please use OffsetInfo(OMS_UINT32 offsetClassic,OMS_UINT32 offsetNena,PLMAccessability accessability) instead")]
                    public OffsetInfo(UInt32 offsetClassic, UInt32 offsetNena)
				{
					Accessability = PLMAccessability.PLMAccessabilityPublic;
					OffsetClassic    = offsetClassic;
					OffsetNena       = offsetNena;
				}

				/// <summary>
				/// Leaves every offset and the accessibility at their default values.
				/// </summary>
				public OffsetInfo()
				{
				}

			}

		}

		/// <summary>
		/// A single value member that adds nothing beyond the common fields and its offset.
		/// </summary>
		public class Scalar : Member
		{
			public Scalar()
			{
			}

			public Scalar(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo)
			{
			}
		}

		public class String : Member
		{
			public UInt32 StringLength;
			
			public String()
			{
			}

			public String(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo, uint stringLength)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo)
			{
				StringLength = stringLength;
			}
			
			/// <summary>
			/// AdditionalInfo carries the string length for this kind.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = StringLength;
			}
		}

		public class StructureRef : Member
		{
			public UInt32 RidOfNestedTypeInfo;
			
			public StructureRef()
			{
			}

			public StructureRef(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo, uint ridOfNestedTypeInfo)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo)
			{
				RidOfNestedTypeInfo = ridOfNestedTypeInfo;
			}

			/// <summary>
			/// For a nested structure AdditionalInfo carries the rid of the nested type info
			/// instead of a length.
			/// </summary>
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = RidOfNestedTypeInfo;
			}
		}

		//-------------------------------------------------------

		public class Array : Member
		{
			/// <summary>
			/// Must be set before conversion, since convertToLegacyMemberFormat reads its Length.
			/// </summary>
			public ArrayDimension[] Dimensions;
			
			protected Array()
			{
			}

			protected Array(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo, ArrayDimension[] dimensions)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo)
			{
				Dimensions = dimensions;
			}

			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				// Fills Counts and LowerBounds as parallel arrays indexed by dimension and sets
				// Dim to their length; dimensions (-1, 3) and (0, 5) give Dim 2, Counts {3, 5} and
				// LowerBounds {-1, 0}.
				member.Counts      = new UInt32[Dimensions.Length];
				member.LowerBounds = new Int32[Dimensions.Length];
				member.Dim         = (UInt32)Dimensions.Length;
				for (int i = 0; i < Dimensions.Length; i++)
				{
					member.Counts[i]      = Dimensions[i].Count;
					member.LowerBounds[i] = Dimensions[i].LowerBound;
				}
			}
		}

		/// <summary>
		/// An array whose elements carry a padding description; its constructors are protected, so
		/// only ArrayOfString and ArrayOfStructure build one.
		/// </summary>
		public class PaddedArray : Array
		{
			public SimplePadding Padding;
			
			protected PaddedArray()
			{
			}

			protected PaddedArray(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo, ArrayDimension[] dimensions, SimplePadding padding)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo, dimensions)
			{
				Padding = padding;
			}

			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				base.convertToLegacyMemberFormat(ref member);
				// The padding object goes into spPtr after the dimension data from the base.
				member.spPtr = Padding;
			}
		}

		/// <summary>
		/// Array of plain values: the dimension data is all it adds, with no padding.
		/// </summary>
		public class ArrayOfScalar : Array
		{
			public ArrayOfScalar()
			{
			}

			public ArrayOfScalar(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo, ArrayDimension[] dimensions)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo, dimensions)
			{
			}
		}

		public class ArrayOfString : PaddedArray
		{
			public UInt32 StringLength;
			
			public ArrayOfString()
			{
			}

			public ArrayOfString(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo, ArrayDimension[] dimensions, SimplePadding padding, uint stringLength)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo, dimensions, padding)
			{
				StringLength = stringLength;
			}
			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				// Runs the padded-array conversion first, so the result holds dimensions, padding
				// and, last, the string length as AdditionalInfo.
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = StringLength;
			}
		}

		public class ArrayOfStructure : PaddedArray
		{
			public UInt32 RidOfNestedTypeInfo;
			
			public ArrayOfStructure()
			{
			}

			public ArrayOfStructure(string name, uint lid, SoftDataType sdt, [MarshalAs(UnmanagedType.U1)] bool hmiAccessible, [MarshalAs(UnmanagedType.U1)] bool hmiVisible, [MarshalAs(UnmanagedType.U1)] bool hmiReadOnly, [MarshalAs(UnmanagedType.U1)] bool hmiCached, OffsetInfo offsetInfo, ArrayDimension[] dimensions, SimplePadding padding, uint ridOfNestedTypeInfo)
				: base(name, lid, sdt, hmiAccessible, hmiVisible, hmiReadOnly, hmiCached, offsetInfo, dimensions, padding)
			{
				RidOfNestedTypeInfo = ridOfNestedTypeInfo;
			}

			internal override void convertToLegacyMemberFormat(ref InternalMemberCreation member)
			{
				// Same chain as ArrayOfString, but AdditionalInfo takes the rid of the element
				// structure type.
				base.convertToLegacyMemberFormat(ref member);
				member.AdditionalInfo = RidOfNestedTypeInfo;
			}
		}
	}
}
