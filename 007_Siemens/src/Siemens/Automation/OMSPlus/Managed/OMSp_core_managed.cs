/*
 * Defines small value wrappers for the managed layer: record and namespace identifiers, timestamps
 * and timespans held as 64-bit integers, bitsets of four widths and a packed 64-bit error code.
 * Error stores only that packed code and answers every query by passing it to native helper
 * functions on Module1, so its parts are decoded on each read rather than stored. Each bitset's
 * SetFlag changes the stored bits and returns default(Error). StructOffsetInfo holds classic and
 * nena byte and bit offsets like those InitOffsetInfoStructMemberBool writes into native memory,
 * but as plain managed properties.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 436

namespace Siemens.Automation.OMSPlus.Managed
{
	[Serializable]
	public struct Rid
	{
		private uint mBackingfieldRID;

		static Rid()
		{
		}

		public Rid(uint rid)
		{
			mBackingfieldRID = rid;
		}

		public uint RID
		{
			get { return mBackingfieldRID; }
			set { mBackingfieldRID = value; }
		}
	}

	[Serializable]
	public struct RidNS
	{
		private uint mBackingfieldRID;

		private uint mBackingfieldNamespaceID;

		static RidNS()
		{
		}

		/// <summary>
		/// The one-argument constructor sets the namespace ID to 0.
		/// </summary>
		public RidNS(uint rid)
		{
			mBackingfieldRID = rid;
			mBackingfieldNamespaceID = 0U;
		}

		public RidNS(uint rid, uint ns)
		{
			mBackingfieldRID = rid;
			mBackingfieldNamespaceID = ns;
		}

		public uint RID
		{
			get { return mBackingfieldRID; }
			set { mBackingfieldRID = value; }
		}

		public uint NamespaceID
		{
			get { return mBackingfieldNamespaceID; }
			set { mBackingfieldNamespaceID = value; }
		}
	}

	[Serializable]
	public struct Aid
	{
		private uint mBackingfieldAID;

		static Aid()
		{
		}

		public Aid(uint aid)
		{
			mBackingfieldAID = aid;
		}

		public uint AID
		{
			get { return mBackingfieldAID; }
			set { mBackingfieldAID = value; }
		}
	}

	[Serializable]
	public struct Timestamp
	{
		private long mBackingfieldTimestamp;

		static Timestamp()
		{
		}

		public Timestamp(long timestamp)
		{
			mBackingfieldTimestamp = timestamp;
		}

		public long Int64Value
		{
			get { return mBackingfieldTimestamp; }
			set { mBackingfieldTimestamp = value; }
		}
	}

	[Serializable]
	public struct Timespan
	{
		private long mBackingfieldTimespan;

		static Timespan()
		{
		}

		public Timespan(long timespan)
		{
			mBackingfieldTimespan = timespan;
		}

		public long Int64Value
		{
			get { return mBackingfieldTimespan; }
			set { mBackingfieldTimespan = value; }
		}
	}

	[Serializable]
	public struct Error
	{
		private long mBackingfieldError;

		/// <summary>
		/// Builds the packed code through oms_set_oms_error from the given code, two fixed numbers,
		/// the general generic error and a null pointer.
		/// </summary>
		public unsafe Error(ErrorCode code)
		{
			mBackingfieldError = Module1.oms_set_oms_error((OMS.error_t)code, 6164, OMS.generic_error_t.generic_error_general, 1860, null);
		}

		/// <summary>
		/// Copies the 64-bit code that the pointer refers to, so the pointer must point to readable
		/// memory.
		/// </summary>
		public unsafe Error(long* error)
		{
			mBackingfieldError = *error;
		}

		/// <summary>
		/// When oms_get_error_src returns nonzero, the number comes from oms_get_error; otherwise
		/// it comes from oms_get_oms_error. Code makes the same choice and casts the result to
		/// ErrorCode.
		/// </summary>
		public int CodeNumber
		{
			get { return Module1.oms_get_error_src(mBackingfieldError) != 0 ? Module1.oms_get_error(mBackingfieldError) : (int)Module1.oms_get_oms_error(mBackingfieldError); }
		}

		public long CompleteCode
		{
			get { return mBackingfieldError; }
			set { mBackingfieldError = value; }
		}

		public ErrorCode Code
		{
			get { return (ErrorCode)(Module1.oms_get_error_src(mBackingfieldError) != 0 ? Module1.oms_get_error(mBackingfieldError) : (int)Module1.oms_get_oms_error(mBackingfieldError)); }
		}

		public bool Succeeded
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.oms_error_succeeded(mBackingfieldError); }
		}

		public bool Failed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.oms_error_failed(mBackingfieldError); }
		}

		public bool IsResponseExtension
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.oms_is_error_extension(mBackingfieldError); }
		}

		/// <summary>
		/// Narrows the generic code to a byte.
		/// </summary>
		public byte GenericCodeNumber
		{
			get { return (byte)(int)Module1.oms_get_error_generic(mBackingfieldError); }
		}

		public GenericErrorCode GenericCode
		{
			get { return (GenericErrorCode)Module1.oms_get_error_generic(mBackingfieldError); }
		}

		public byte ErrorSource
		{
			get { return Module1.oms_get_error_src(mBackingfieldError); }
		}

		public OMS.EnumEP.error_src_t ErrorSourceCode
		{
			get { return (OMS.EnumEP.error_src_t)Module1.oms_get_error_src(mBackingfieldError); }
		}

		public bool IsServerError
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return Module1.oms_is_error_from_server(mBackingfieldError); }
		}

		public ushort OMSErrorLineNumber
		{
			get { return Module1.oms_get_oms_line(mBackingfieldError); }
		}

		public ushort OMSErrorFileNumber
		{
			get { return Module1.oms_get_oms_file(mBackingfieldError); }
		}

		/// <summary>
		/// Looks the file number up among the members of oms_filenames_t. Enum.GetName returns null
		/// when no member has that number.
		/// </summary>
		public string OMSErrorFileName
		{
			get { return Enum.GetName(typeof(OMS.EnumEP.oms_filenames_t), (object)Module1.oms_get_oms_file(mBackingfieldError)); }
		}

		public ushort DebugInfo
		{
			get { return Module1.oms_get_debug_info(mBackingfieldError); }
		}
	}

	/// <summary>
	/// Flags and UInt8Value read and write the same byte.
	/// </summary>
	public struct Bitset8
	{
		private byte mBackingfieldValue;

		static Bitset8()
		{
		}

		public Bitset8(byte value)
		{
			mBackingfieldValue = value;
		}

		public byte UInt8Value
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		public byte Flags
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		/// <summary>
		/// Returns true when any bit of flagMask is set. For example, value 0b0101 with mask 0b0110
		/// gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetFlag(byte flagMask)
		{
			return 0 != (mBackingfieldValue & flagMask);
		}

		/// <summary>
		/// Clears the mask bits when flag is false and sets them otherwise. For example, value
		/// 0b0101 with mask 0b0110 becomes 0b0001 for false and 0b0111 for true. Because Bitset8 is
		/// a struct, calling this on a copy, such as a property's returned value, leaves the
		/// original unchanged.
		/// </summary>
		public Error SetFlag(byte flagMask, [MarshalAs(UnmanagedType.U1)] bool flag)
		{
			if (!flag)
			{
				mBackingfieldValue = (byte)(mBackingfieldValue & ~(int)flagMask);
			}
			else
			{
				mBackingfieldValue = (byte)(mBackingfieldValue | (int)flagMask);
			}

			return default(Error);
		}
	}

	/// <summary>
	/// Works like Bitset8 over 16 bits. The mask is complemented as an int and truncated back to
	/// ushort, so only its low 16 bits take effect.
	/// </summary>
	public struct Bitset16
	{
		private ushort mBackingfieldValue;

		static Bitset16()
		{
		}

		public Bitset16(ushort value)
		{
			mBackingfieldValue = value;
		}

		public ushort UInt16Value
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		public ushort Flags
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetFlag(ushort flagMask)
		{
			return 0 != (mBackingfieldValue & flagMask);
		}

		public Error SetFlag(ushort flagMask, [MarshalAs(UnmanagedType.U1)] bool value)
		{
			if (!value)
			{
				mBackingfieldValue = (ushort)(mBackingfieldValue & ~(int)flagMask);
			}
			else
			{
				mBackingfieldValue = (ushort)(mBackingfieldValue | (int)flagMask);
			}

			return default(Error);
		}
	}

	/// <summary>
	/// The 32-bit and 64-bit variants apply the mask directly to the unsigned field, with no
	/// widening or truncation.
	/// </summary>
	public struct Bitset32
	{
		private uint mBackingfieldValue;

		static Bitset32()
		{
		}

		public Bitset32(uint value)
		{
			mBackingfieldValue = value;
		}

		public uint UInt32Value
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		public uint Flags
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetFlag(uint flagMask)
		{
			return 0 != (mBackingfieldValue & flagMask);
		}

		public Error SetFlag(uint flagMask, [MarshalAs(UnmanagedType.U1)] bool value)
		{
			if (!value)
			{
				mBackingfieldValue = mBackingfieldValue & ~flagMask;
			}
			else
			{
				mBackingfieldValue = mBackingfieldValue | flagMask;
			}

			return default(Error);
		}
	}

	public struct Bitset64
	{
		private ulong mBackingfieldValue;

		static Bitset64()
		{
		}

		public Bitset64(ulong value)
		{
			mBackingfieldValue = value;
		}

		public ulong UInt64Value
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		public ulong Flags
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetFlag(ulong flagMask)
		{
			return 0 != (mBackingfieldValue & flagMask);
		}

		public Error SetFlag(ulong flagMask, [MarshalAs(UnmanagedType.U1)] bool value)
		{
			if (!value)
			{
				mBackingfieldValue = mBackingfieldValue & ~flagMask;
			}
			else
			{
				mBackingfieldValue = mBackingfieldValue | flagMask;
			}

			return default(Error);
		}
	}

	public struct Int8
	{
		private sbyte mBackingfieldValue;

		static Int8()
		{
		}

		public Int8(sbyte value)
		{
			mBackingfieldValue = value;
		}

		public sbyte Int8Value
		{
			get { return mBackingfieldValue; }
			set { mBackingfieldValue = value; }
		}
	}

	/// <summary>
	/// The type code can be set only through the constructor, because CompleteVT has no setter.
	/// </summary>
	public struct ValueType
	{
		private uint mBackingfieldVT;

		static ValueType()
		{
		}

		public ValueType(uint vt)
		{
			mBackingfieldVT = vt;
		}

		public uint CompleteVT
		{
			get { return mBackingfieldVT; }
		}

		/// <summary>
		/// Unboxes vtRef as this ValueType and compares the two codes. Any other boxed type throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Equals(System.ValueType vtRef)
		{
			return mBackingfieldVT == ((ValueType)(object)vtRef).mBackingfieldVT;
		}
	}

	/// <summary>
	/// All four offsets start at zero. The bit offsets are uint here rather than byte, so nothing
	/// in this class limits them to 0–255.
	/// </summary>
	[Serializable]
	public class StructOffsetInfo
	{
		private uint _OffsetClassic;

		private uint _OffsetNena;

		private uint _BitOffsetClassic;

		private uint _BitOffsetNena;

		public StructOffsetInfo()
		{
			_BitOffsetNena = 0U;
			_BitOffsetClassic = 0U;
			_OffsetNena = 0U;
			_OffsetClassic = 0U;
		}

		public uint OffsetClassic
		{
			get
			{
				return _OffsetClassic;
			}

			set
			{
				_OffsetClassic = value;
			}
		}

		public uint BitOffsetClassic
		{
			get
			{
				return _BitOffsetClassic;
			}

			set
			{
				_BitOffsetClassic = value;
			}
		}

		public uint OffsetNena
		{
			get
			{
				return _OffsetNena;
			}

			set
			{
				_OffsetNena = value;
			}
		}

		public uint BitOffsetNena
		{
			get
			{
				return _BitOffsetNena;
			}

			set
			{
				_BitOffsetNena = value;
			}
		}
	}
}

#pragma warning restore 436
