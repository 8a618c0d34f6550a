/*
 * Exposes a native member description through managed getters, each of which reads m_VTS again on
 * every access. MemberImpl supplies name, lid, type codes and the four HMI flags. StructMemberImpl
 * and FirstLevelMemberImpl branch from it, and FirstLevelMemberImpl splits further into
 * PlainMemberImpl and MultiInstanceMemberImpl. Offsets, accessibility, section and padding come
 * from Module1 functions called on m_VTS.UnmanagedObject cast to a VT_micro_description pointer,
 * which is why those getters are unsafe. The array, string and structure-reference variants add
 * Dimensions, StringLength and RidOfNestedTypeInfo.
 */
#pragma warning disable 1591

namespace Siemens.Automation.OMSPlus.Managed
{
	internal partial class MemberImpl : MemberBaseImpl, IMember, IDataType
	{

		public virtual string Name
		{
			get
			{
				string returnValue = this.m_VTS.MemberName;
				return returnValue;
				
			}
		}
		
		public virtual uint Lid
		{
			get
			{
				uint returnValue = this.m_VTS.LID;
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Each of the four HMI properties copies InstanceFlags into a local Bitset32 and tests a
		/// single VariableTypeFlags bit. The U1 marshalling makes the bool cross to native code as
		/// one byte.
		/// </summary>
		public virtual bool HmiAccessible
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool returnValue;
				
				Bitset32 ctlsw27 = this.m_VTS.InstanceFlags;
				returnValue = ctlsw27.GetFlag(global::Siemens.Automation.OMSPlus.Managed.VariableTypeFlags.VTFE_HmiAccessible);
				return returnValue;
				
			}
		}
		
		public virtual bool HmiVisible
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool returnValue;
				
				Bitset32 ctlsw28 = this.m_VTS.InstanceFlags;
				returnValue = ctlsw28.GetFlag(global::Siemens.Automation.OMSPlus.Managed.VariableTypeFlags.VTFE_HmiVisible);
				return returnValue;
				
			}
		}
		
		public virtual bool HmiReadOnly
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool returnValue;
				
				Bitset32 ctlsw29 = this.m_VTS.InstanceFlags;
				returnValue = ctlsw29.GetFlag(global::Siemens.Automation.OMSPlus.Managed.VariableTypeFlags.VTFE_HmiReadOnly);
				return returnValue;
				
			}
		}
		
		public virtual bool HmiCached
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool returnValue;
				
				Bitset32 ctlsw30 = this.m_VTS.InstanceFlags;
				returnValue = ctlsw30.GetFlag(global::Siemens.Automation.OMSPlus.Managed.VariableTypeFlags.VTFE_HmiCached);
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Returned straight from m_VTS with no conversion, unlike Sdt below.
		/// </summary>
		public virtual VariableTypeSmallType SmallType
		{
			get
			{
				return this.m_VTS.VtSmallType;
				
			}
		}
		
		public virtual global::Siemens.Automation.OMSPlus.Managed.SoftDataType Sdt
		{
			get
			{
                // The cast goes through int, so the numeric value of m_VTS.SoftDataType is reused
                // as a SoftDataType with no range check. A value that matches no enum member is
                // still returned.
                SoftDataType returnValue = ((global::Siemens.Automation.OMSPlus.Managed.SoftDataType)(((int)(this.m_VTS.SoftDataType))));
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Read from the MemberCRC2 field of m_VTS.
		/// </summary>
		public virtual uint CRC
		{
			get
			{
				uint returnValue = this.m_VTS.MemberCRC2;
				return returnValue;
				
			}
		}
		
		public virtual uint CompleteValueType
		{
			get
			{
				uint returnValue = this.m_VTS.CompleteValueType;
				return returnValue;
				
			}
		}
	}

	internal partial class StructMemberImpl : global::Siemens.Automation.OMSPlus.Managed.MemberImpl, global::Siemens.Automation.OMSPlus.Managed.IStructMember
	{
		
		/// <summary>
		/// Builds a new StructOffset on every read from four native calls. The classic and nena
		/// byte offsets come first, then the classic and nena bit offsets widened to uint.
		/// </summary>
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.StructOffset Offset
		{
			get
			{
				global::Siemens.Automation.OMSPlus.Managed.StructOffset returnValue = new global::Siemens.Automation.OMSPlus.Managed.StructOffset(Module1.VT_micro_description_get_offset_classic(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))), Module1.VT_micro_description_get_offset_nena(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))), ((uint)(Module1.VT_micro_description_get_bit_offset_classic(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))))), 
                        ((uint)(Module1.VT_micro_description_get_bit_offset_nena(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))))));
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Uses the same native accessibility call as FirstLevelMemberImpl.Accessability, and the
		/// result is cast to PLMAccessability.
		/// </summary>
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.PLMAccessability Accessability
		{
			get
			{
                PLMAccessability returnValue = ((PLMAccessability)(Module1.VT_micro_description_get_accessibility(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject)))));
				return returnValue;
				
			}
		}
	}
	
	internal partial class StructMember_ScalarImpl : global::Siemens.Automation.OMSPlus.Managed.StructMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IScalar
	{
	}
	
	internal partial class StructMember_ArrayImpl : global::Siemens.Automation.OMSPlus.Managed.StructMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IArray
	{
		
		/// <summary>
		/// Returns null, not an empty array, if either GetCounts or GetLowerBounds fails or yields
		/// null. The result's length follows counts, and each entry pairs lowerBounds[i] with
		/// counts[i]. For example, counts [10, 3] and lowerBounds [1, 0] give dimensions (1, 10)
		/// and (0, 3), lower bound first.
		/// </summary>
		public virtual global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[] Dimensions
		{
			get
			{
				int i;
				uint[] counts = null;
				global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[] returnValue;
				
				global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[] retValue;
				retValue = null;
				counts = null;
				int[] lowerBounds = null;
				lowerBounds = null;
				Error err50 = this.m_VTS.GetCounts(ref counts);
				if ((err50.Failed || (null == counts)))
				{
					return null;
				}
				// Reached only after counts came back successfully; err50 is reused for this
				// second call.
				err50 = this.m_VTS.GetLowerBounds(ref lowerBounds);
				if ((err50.Failed || (null == lowerBounds)))
				{
					return null;
				}
				retValue = new global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[counts.Length];
				i = 0;
				for (
				; (i < counts.Length); 
				i = (i + 1))
				{
					retValue[i] = new global::Siemens.Automation.OMSPlus.Managed.ArrayDimension(lowerBounds[i], counts[i]);
				}
				returnValue = retValue;
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Creates a new SimplePaddingImpl on every read from the classic and nena padding values
		/// of the native description.
		/// </summary>
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.IPadding Padding
		{
			get
			{
				global::Siemens.Automation.OMSPlus.Managed.IPadding returnValue = new global::Siemens.Automation.OMSPlus.Managed.SimplePaddingImpl(Module1.VT_micro_description_get_padding_classic(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))), Module1.VT_micro_description_get_padding_nena(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))));
				return returnValue;
				
			}
		}
	}
	
	internal partial class StructMember_ArrayOfScalarImpl : global::Siemens.Automation.OMSPlus.Managed.StructMember_ArrayImpl, global::Siemens.Automation.OMSPlus.Managed.IScalarBase, global::Siemens.Automation.OMSPlus.Managed.IArrayOfScalar
	{
	}
	
	internal partial class StructMember_StringImpl : global::Siemens.Automation.OMSPlus.Managed.StructMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IString
	{
		
		/// <summary>
		/// The string member and the array-of-string member both read MaxStringLength, so an
		/// array's element length comes from the same field as a single string's length.
		/// </summary>
		public virtual uint StringLength
		{
			get
			{
				uint returnValue = this.m_VTS.MaxStringLength;
				return returnValue;
				
			}
		}
	}
	
	internal partial class StructMember_ArrayOfStringImpl : global::Siemens.Automation.OMSPlus.Managed.StructMember_ArrayImpl, global::Siemens.Automation.OMSPlus.Managed.IStringBase, global::Siemens.Automation.OMSPlus.Managed.IArrayOfString
	{
		
		public virtual uint StringLength
		{
			get
			{
				uint returnValue = this.m_VTS.MaxStringLength;
				return returnValue;
				
			}
		}
	}
	
	internal partial class StructMember_StructureRefImpl : global::Siemens.Automation.OMSPlus.Managed.StructMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IStructureRef
	{
		
		/// <summary>
		/// Taken from StructRID; the array-of-structure variant reads the same field.
		/// </summary>
		public virtual uint RidOfNestedTypeInfo
		{
			get
			{
				uint returnValue = this.m_VTS.StructRID;
				return returnValue;
				
			}
		}
	}
	
	internal partial class StructMember_ArrayOfStructureRefImpl : global::Siemens.Automation.OMSPlus.Managed.StructMember_ArrayImpl, global::Siemens.Automation.OMSPlus.Managed.IStructureRefBase, global::Siemens.Automation.OMSPlus.Managed.IArrayOfStructure
	{
		
		public virtual uint RidOfNestedTypeInfo
		{
			get
			{
				uint returnValue = this.m_VTS.StructRID;
				return returnValue;
				
			}
		}
	}

	internal partial class FirstLevelMemberImpl : MemberImpl, IFirstLevelMember
	{
		
		/// <summary>
		/// These getters sit on FirstLevelMemberImpl, so plain and multi-instance members both
		/// inherit them, and each one calls into Module1 on every read.
		/// </summary>
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.PLMAccessability Accessability
		{
			get
			{
                PLMAccessability returnValue = ((PLMAccessability)(Module1.VT_micro_description_get_accessibility(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject)))));
				return returnValue;
				
			}
		}
		
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.PLMSection Section
		{
			get
			{
                PLMSection returnValue = ((PLMSection)(Module1.VT_micro_description_get_section(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject)))));
				return returnValue;
				
			}
		}
		
		public virtual unsafe uint TComOffset
		{
			get
			{
				uint returnValue = Module1.VT_micro_description_get_tcom_offset(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject)));
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Returned as the native byte without widening, unlike the uint bit offsets in
		/// StructOffset.
		/// </summary>
		public virtual unsafe byte TComBitOffset
		{
			get
			{
				byte returnValue = Module1.VT_micro_description_get_tcom_bit_offset(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject)));
				return returnValue;
				
			}
		}
	}

	internal partial class PlainMemberImpl : FirstLevelMemberImpl, IPlainMember
	{
		
		/// <summary>
		/// IsClassic and IsRetain each test one bit of InstanceFlags, the same flag set the HMI
		/// properties read.
		/// </summary>
		public virtual bool IsClassic
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool returnValue;
				
				Bitset32 ctlsw31 = this.m_VTS.InstanceFlags;
				returnValue = ctlsw31.GetFlag(global::Siemens.Automation.OMSPlus.Managed.VariableTypeFlags.VTFE_Classic);
				return returnValue;
				
			}
		}
		
		public virtual bool IsRetain
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool returnValue;
				
				Bitset32 ctlsw32 = this.m_VTS.InstanceFlags;
				returnValue = ctlsw32.GetFlag(global::Siemens.Automation.OMSPlus.Managed.VariableTypeFlags.VTFE_Retain);
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Unlike StructMemberImpl.Offset, a plain member has one byte offset and one bit offset,
		/// both from the native description and wrapped in a new PlainOffset each read.
		/// </summary>
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.PlainOffset Offset
		{
			get
			{
				global::Siemens.Automation.OMSPlus.Managed.PlainOffset returnValue = new global::Siemens.Automation.OMSPlus.Managed.PlainOffset(Module1.VT_micro_description_get_offset(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))), Module1.VT_micro_description_get_bit_offset(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))));
				return returnValue;
				
			}
		}
	}
	
	internal partial class PlainMember_ScalarImpl : global::Siemens.Automation.OMSPlus.Managed.PlainMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IScalar
	{
	}
	
	internal partial class PlainMember_ArrayImpl : global::Siemens.Automation.OMSPlus.Managed.PlainMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IArray
	{
		
		/// <summary>
		/// Same body as StructMember_ArrayImpl.Dimensions: it returns null on any failed or null
		/// fetch, and otherwise one ArrayDimension per count, paired by index with lowerBounds.
		/// </summary>
		public virtual global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[] Dimensions
		{
			get
			{
				int i;
				uint[] counts = null;
				global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[] returnValue;
				
				global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[] retValue;
				retValue = null;
				counts = null;
				int[] lowerBounds = null;
				lowerBounds = null;
				Error err49 = this.m_VTS.GetCounts(ref counts);
				if ((err49.Failed || (null == counts)))
				{
					return null;
				}
				err49 = this.m_VTS.GetLowerBounds(ref lowerBounds);
				if ((err49.Failed || (null == lowerBounds)))
				{
					return null;
				}
				retValue = new global::Siemens.Automation.OMSPlus.Managed.ArrayDimension[counts.Length];
				i = 0;
				for (
				; (i < counts.Length); 
				i = (i + 1))
				{
					retValue[i] = new global::Siemens.Automation.OMSPlus.Managed.ArrayDimension(lowerBounds[i], counts[i]);
				}
				returnValue = retValue;
				return returnValue;
				
			}
		}
		
		/// <summary>
		/// Built the same way as the structure-member padding, with a fresh SimplePaddingImpl on
		/// each read.
		/// </summary>
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.IPadding Padding
		{
			get
			{
				global::Siemens.Automation.OMSPlus.Managed.IPadding returnValue = new global::Siemens.Automation.OMSPlus.Managed.SimplePaddingImpl(Module1.VT_micro_description_get_padding_classic(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))), Module1.VT_micro_description_get_padding_nena(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))));
				return returnValue;
				
			}
		}
	}
	
	internal partial class PlainMember_ArrayOfScalarImpl : global::Siemens.Automation.OMSPlus.Managed.PlainMember_ArrayImpl, global::Siemens.Automation.OMSPlus.Managed.IScalarBase, global::Siemens.Automation.OMSPlus.Managed.IArrayOfScalar
	{
	}
	
	internal partial class PlainMember_StringImpl : global::Siemens.Automation.OMSPlus.Managed.PlainMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IString
	{
		
		public virtual uint StringLength
		{
			get
			{
				uint returnValue = this.m_VTS.MaxStringLength;
				return returnValue;
				
			}
		}
	}
	
	internal partial class PlainMember_ArrayOfStringImpl : global::Siemens.Automation.OMSPlus.Managed.PlainMember_ArrayImpl, global::Siemens.Automation.OMSPlus.Managed.IStringBase, global::Siemens.Automation.OMSPlus.Managed.IArrayOfString
	{
		
		public virtual uint StringLength
		{
			get
			{
				uint returnValue = this.m_VTS.MaxStringLength;
				return returnValue;
				
			}
		}
	}
	
	internal partial class PlainMember_StructureRefImpl : global::Siemens.Automation.OMSPlus.Managed.PlainMemberImpl, global::Siemens.Automation.OMSPlus.Managed.IStructureRef
	{
		
		public virtual uint RidOfNestedTypeInfo
		{
			get
			{
				uint returnValue = this.m_VTS.StructRID;
				return returnValue;
				
			}
		}
	}
	
	internal partial class PlainMember_ArrayOfStructureRefImpl : global::Siemens.Automation.OMSPlus.Managed.PlainMember_ArrayImpl, global::Siemens.Automation.OMSPlus.Managed.IStructureRefBase, global::Siemens.Automation.OMSPlus.Managed.IArrayOfStructure
	{
		
		public virtual uint RidOfNestedTypeInfo
		{
			get
			{
				uint returnValue = this.m_VTS.StructRID;
				return returnValue;
				
			}
		}
	}
	
	internal partial class MultiInstanceMemberImpl : FirstLevelMemberImpl, IMultiInstanceMember
	{
		
		/// <summary>
		/// Combines three native offsets: the general offset that PlainMemberImpl.Offset also
		/// reads, plus the retain and volatile offsets. No bit offset is involved.
		/// </summary>
		public virtual unsafe global::Siemens.Automation.OMSPlus.Managed.MultiInstanceOffset Offset
		{
			get
			{
				global::Siemens.Automation.OMSPlus.Managed.MultiInstanceOffset returnValue = new global::Siemens.Automation.OMSPlus.Managed.MultiInstanceOffset(Module1.VT_micro_description_get_offset(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))), Module1.VT_micro_description_get_offset_retain(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))), Module1.VT_micro_description_get_offset_volatile(((OMS.VT_micro_description*)(this.m_VTS.UnmanagedObject))));
				return returnValue;
				
			}
		}
	}
}
#pragma warning restore 1591
