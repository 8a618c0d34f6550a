/*
 * Holds a variable-length key of uint components in memory from Module1.allocate, orders keys
 * component by component, and tracks a range size used to choose each component's size in bits.
 * Derived entry classes set the key later through setKey. Dispose(true) returns the memory with
 * Module1.free, so each instance owns its own copy of the key components.
 */
using System;
namespace Siemens.Automation.OMSPlus.Managed
{
	/// <remarks>
	/// This Key class wrap the OMS TextLibKey structure and adds the sorting facility
	/// that is needed with entry classes.
	/// </remarks>
	public class TextLibraryKey : IComparable,IDisposable
	{
		protected unsafe uint*		mKey;
		protected uint  		mRangeSize;
		protected ushort		mKeyLength;

		/// <summary>
		/// An empty key with the default range 1, for derived classes that set the key later.
		/// </summary>
		public TextLibraryKey ()
		{
			// A range of 1 means the key covers a single value; mKey stays null and the length
			// zero until setKey runs.
			mRangeSize = 1;
		}

		public unsafe TextLibraryKey (uint* key, ushort keyLen, uint range)
		{
			mRangeSize = range;
			setKey (key, keyLen);
		}

		public unsafe TextLibraryKey (TextLibraryKey org)
		{
			// A null source leaves the key empty and the range size at zero.
			if (org == null) return;

			mRangeSize = org.mRangeSize;
			// Copies the source components into fresh memory rather than sharing the pointer, so
			// disposing either key leaves the other intact.
			setKey (org.mKey, org.mKeyLength);
		}

		public TextLibraryKey (uint[] key)
		{
			mRangeSize = 1;				// use default value
			setKey (key);
		}
		public TextLibraryKey (uint[] key,uint range)
		{
			mRangeSize = range;
			setKey (key);
		}

		#region IComparable implementation

		public virtual unsafe int CompareTo (object obj)
		{
			if (obj == null) 
			{ 
				return 1; 
			}

			// Throws InvalidCastException if obj is not a TextLibraryKey.
			TextLibraryKey right = (TextLibraryKey)obj;
			
			// we need to align both compareobjects to the equal length
			ushort right_len = right.getKeyLenth ();
			uint* right_key = right.getKey ();
			// Only the shorter length is compared, so a key and a longer key starting with it
			// compare as equal: {1,2} against {1,2,7} returns 0, while {1,3} against {1,2,7}
			// returns 1 at the second component.
			if (mKeyLength < right_len)
			{
				right_len = mKeyLength;
			}
		
			for (ushort	i = 0; i < right_len; ++i)
			{
				if (*(mKey+i) < *(right_key+i))
					return -1;
				if (*(mKey+i) > *(right_key+i))
					return 1;
			}

			return 0;
		}

		#endregion
		public uint getRangeSize ()
		{
			return (mRangeSize);
		}

		public void incRangeSize ()
		{
			mRangeSize++;
		}

		public unsafe uint* getKey ()
		{
			return mKey;
		}

		public ushort getKeyLenth ()
		{
			return mKeyLength;
		}

		public unsafe byte getKeySizeInBit (ushort	index)
		{
			byte cOmsConvertedSize = (byte)0;

			if (index < (ushort)mKeyLength)
			{
				// Picks the smallest width that holds the highest value in the range, the
				// component plus mRangeSize-1: key 250 with range 10 reaches 259, above 255,
				// giving 16; key 250 with range 1 gives 8. An index past the key length gives 0.
				if ((*(mKey+index) + mRangeSize-1) > (uint)65535L)
				{
					cOmsConvertedSize = 32;
				}
				else if ((*(mKey+index) + mRangeSize-1) > (uint)255L)
				{
					cOmsConvertedSize = 16;
				}
				else
				{
					cOmsConvertedSize = 8;
				}
			}

			return cOmsConvertedSize;
		}

		public unsafe void adaptMaxKey (TextLibraryKey maxKey)
		{
			// Raises each component of maxKey to this key's component where that is larger,
			// building a running component-wise maximum; keys of a different length leave maxKey
			// untouched.
			if (maxKey != null && maxKey.getKeyLenth () == mKeyLength)
			{
				for (ushort index = 0; index < mKeyLength; ++index)
				{
					if ( *(mKey+index) > *( maxKey.mKey+index) )
					{
						*(maxKey.mKey+index) = *(mKey+index);
					}
				}
			}
		}

		protected unsafe void setKey (uint* key, ushort len)
		{
			mKeyLength = len;

			// Copies len components from key into new memory; if allocation fails the length drops
			// to zero so later reads never go through a null mKey.
			if (mKeyLength > 0)
			{
				if (mKeyLength > 0)
				{
					mKey = (uint*)Module1.allocate (mKeyLength * sizeof (uint), Module1.sHeapAllocator,0);
				}
			
				if (mKey != null)
				{
					for (ushort	i = 0; i < mKeyLength; ++i)
					{
						*(mKey+i) = *(key+i);
					}				
				}
				else
					mKeyLength	 = 0;
			}
		}

		protected unsafe void setKey (uint[] key)
		{
			// Frees any earlier key first, so calling this overload again replaces the key without
			// keeping the old block.
			if (mKey != null)
			{
				Module1.free ((void*) mKey);
				mKey = null;
			}

			if (key != null)
			{
				mKeyLength = (ushort)key.Length;
				if (mKeyLength > 0)
				{
					mKey = (uint*)Module1.allocate (mKeyLength * sizeof (uint), Module1.sHeapAllocator,0);
				}
			
				if (mKey != null)
				{
					for (ushort	i = 0; i < mKeyLength; ++i)
					{
						*(mKey+i) = key[i];
					}				
				}
			}
			
			// A null or empty array, or a failed allocation, leaves an empty key of length zero.
			if (mKey == null)
				mKeyLength	 = 0;
		}

		protected virtual void Dispose(bool disposing) 
		{
			// Only an explicit Dispose frees the key memory; the false path does nothing here.
			if (disposing)
			{
                ReleaseKey();
			}
		}

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        private unsafe void ReleaseKey()
        {
            if (this.mKey != null)
            {
                Module1.free((void*)this.mKey);
                this.mKey = null;
            }
        }
    }
}
