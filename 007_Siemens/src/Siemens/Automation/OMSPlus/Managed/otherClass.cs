/*
 * Two value types holding padding sizes as uint: SimplePadding with a classic and a Nena size, and
 * FunctionBlockPadding with classic, retain and volatile sizes. Both are plain get/set wrappers
 * over private fields, and every size defaults to zero.
 */
namespace Siemens.Automation.OMSPlus.Managed
{
    public struct SimplePadding
    {
        public uint SizeClassic
        {
            get { return m_SizeClassic; }
            set { m_SizeClassic = value; }
        }
        private uint m_SizeClassic;

        public uint SizeNena
        {
            get { return m_SizeNena; }
            set { m_SizeNena = value; }
        }
        private uint m_SizeNena;

    }

    public struct FunctionBlockPadding
    {
        public uint SizeClassic
        {
            get { return m_SizeClassic; }
            set { m_SizeClassic = value; }
        }
        private uint m_SizeClassic;

        public uint SizeRetain
        {
            get { return m_SizeRetain; }
            set { m_SizeRetain = value; }
        }
        private uint m_SizeRetain;

        public uint SizeVolatile
        {
            get { return m_SizeVolatile; }
            set { m_SizeVolatile = value; }
        }
        private uint m_SizeVolatile;

    }
}
