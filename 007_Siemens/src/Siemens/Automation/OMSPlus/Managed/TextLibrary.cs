using System;
using System.Collections.Generic;
using System.Reflection;
using OMS;

namespace Siemens.Automation.OMSPlus.Managed
{
	/// <remarks>
	/// public class for setting and getting the translations of alarm, alarm user 
	/// acknowledgement and text lists to different languages in OMS
	/// 
	/// With this class the translation for text lists and alarms can be get or set
	/// user acknowledgements which are added one-by-one have a user ack id which starts
	/// at ID 1
	/// </remarks>
	public class TextLibrary :  Siemens.Automation.OMSPlus.Managed.Object 
	{
		public TextLibrary()
		{
		}

        /// <summary>
        /// Sets managed_object to the new wrapper even when SetObject fails. The caller must check
        /// the returned Error.
        /// </summary>
        public static unsafe Error InstantiateObject(OMS.Object *object_ptr,ref TextLibrary managed_object)
        {
            managed_object = new TextLibrary();
            return managed_object.SetObject(object_ptr);
        }
        /// <summary>
        /// Reads a fresh native pointer on each access from the current m_obj_ptr.
        /// </summary>
        public unsafe OMS.TextLibrary* UnmanagedObject => Module1.GetTextLibrary(this.m_obj_ptr);
    }

	[DefaultMember("Item")]
	public partial class TextLibMultiLanguageEntry : Dictionary<ushort,TextLibraryEntryData> 
	{
        /// <summary>
        /// Binary translation for one language id (lcid).
        /// </summary>
        public Siemens.Automation.OMSPlus.Managed.Error Add(ushort lcid, byte[] data)
        {
            return @add(lcid, new TextLibraryEntryData(data));
        }

		/// <summary>
		/// Text translation for one language id (lcid).
		/// </summary>
		public Siemens.Automation.OMSPlus.Managed.Error Add(ushort lcid, string text)
		{
			return @add(lcid, new TextLibraryEntryData(text));
		}
	}
	
	/// <summary>
	/// Help class for generating alarm text library ids
	/// 
	/// This class is needed to parse and generate rids (reference ids) which are used
	/// in ndd translations. This class provides two static values which determine
	/// the text library ids for alarms and textlists. When parsing a rid it can be
	/// determined by these values if the text library is an alarm or a textlist one
	/// </summary>
	public class TextContainer
	{
		public TextContainer()
		{
			mTextContainer = null;
		}
		
		/// <summary>
		/// Removes every entry for key in the library of that type. A null key, or a type with no
		/// library, does nothing.
		/// </summary>
		public void Delete( TextLibraryType type , TextLibraryKey key )
		{
			if (key != null)
			{
				SortedList<TextLibraryKey,TextLibMultiLanguageEntry> lib;
				if (mEntries.TryGetValue((byte)type, out lib))
				{
					// Repeats until the key is gone. Keys that compare equal (prefix match) are
					// removed as well.
					while (lib.ContainsKey(key))
					{
						lib.Remove(key);
					}
				}
			}
		}
		//--------------------------------------------------------------

		public static uint createRid (ushort lcid, TextLibraryType type)
		{
			// The library base is in the high 16 bits and the lcid in the low 16 bits. Example:
			// lcid 7 in the alarm lib gives 2318794752 + 7 = 2318794759. The lcid must fit in 16
			// bits to leave the base intact.
			uint rid = (type == TextLibraryType.TextListLib ? 2318860288u : 2318794752u);
			rid += lcid;
			return rid;			
		}

        /// <summary>
        /// Splits a rid made by createRid. It returns 0 on success, otherwise the error from
        /// oms_set_oms_error, and then lcid and type stay unwritten.
        /// </summary>
        public static unsafe long parseRid(uint rid, ushort *lcid, TextLibraryType *type)
        {
            long num = new long();
            // Every rid that has all alarm-base bits set is accepted. The text-list base is the
            // alarm base plus 0x10000, so it passes as well.
            if ((rid & 2318794752U) == 2318794752U)
            {
                *lcid = (ushort)((uint)rid & (uint)ushort.MaxValue);
                *type = (rid & 2318860288U) == 2318860288U ? TextLibraryType.TextListLib : TextLibraryType.AlarmTextLib;
            }
            else
                num = Module1.oms_set_oms_error(error_t.S7_OMS_ERR, 6212, oms_internal_generic_error_t.WRONG_VALUE, 74, null);
            return num;
        }
		//--------------------------------------------------------------
		private static uint          s_MaskLCID = 0xFFFF;
		
		/// <summary>
		/// High-16-bit bases of the rid space. Each lies 0x10000 above the one before it, so the
		/// lcid in the low half never collides with the base.
		/// </summary>
		public   static uint			sRidLanguageContainer = 2318925824;

		public   static uint			sRidTextListsLib = 2318860288;
		public   static uint			sRidAlarmTextLib = 2318794752;

		// ------------------------------------------------ 
		private Siemens.Automation.OMSPlus.Managed.Object mTextContainer;
		/// <summary>
		/// One sorted list of entries per library type, keyed by the type's byte value. Ordering
		/// comes from TextLibraryKey.CompareTo.
		/// </summary>
		private readonly Dictionary<byte, SortedList<TextLibraryKey, TextLibMultiLanguageEntry>> mEntries = new Dictionary<byte, SortedList<TextLibraryKey, TextLibMultiLanguageEntry>>();
	}

    /// <summary>
    /// Fixed padding sizes for the two layouts, Classic and Nena.
    /// </summary>
    class SimplePaddingImpl : ISimplePadding
    {
    	public SimplePaddingImpl(UInt32 sizeClassic, UInt32 sizeNena)
    	{
    		m_SizeClassic = sizeClassic;
    		m_SizeNena    = sizeNena;
    	}
		
		public virtual UInt32 SizeClassic
		{
			get { return m_SizeClassic; }
		}

		public virtual UInt32 SizeNena
		{
			get { return m_SizeNena; }
		}

		private UInt32 m_SizeClassic;
		private UInt32 m_SizeNena;
    }

    /// <summary>
    /// Fixed padding sizes for the classic, retain and volatile areas of a function block.
    /// </summary>
    class FunctionBlockPaddingImpl : IFunctionBlockPadding
    {
    	public FunctionBlockPaddingImpl(UInt32 sizeClassic, UInt32 sizeRetain, UInt32 sizeVolatile)
    	{
    		m_SizeClassic  = sizeClassic;
    		m_SizeRetain   = sizeRetain;
    		m_SizeVolatile = sizeVolatile;
    	}
		
		public virtual UInt32 SizeClassic
		{
			get { return m_SizeClassic; }
		}

		public virtual UInt32 SizeRetain
		{
			get { return m_SizeRetain; }
		}

		public virtual UInt32 SizeVolatile
		{
			get { return m_SizeVolatile; }
		}

		private UInt32 m_SizeClassic;
		private UInt32 m_SizeRetain;
		private UInt32 m_SizeVolatile;
    };
}
