/*
 * Serializable holder for an address: an Rid, an array of UInt32 LIDs and a UInt32 CRC, each
 * behind a plain get/set property. The constructor sets nothing, so LIDPath starts null and CRC at
 * zero.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class AddressPath
    {
        private Rid m_rid;
        private UInt32[] m_LIDPath;
        private UInt32 m_CRC;

        public AddressPath()
        {
        }

        public Rid RID
        {
            get { return m_rid; }
            set { m_rid = value; }
        }

        public UInt32[] LIDPath
        {
            get { return m_LIDPath; }
            set { m_LIDPath = value; }
        }

        public UInt32 CRC
        {
            get { return m_CRC; }
            set { m_CRC = value; }
        }

    }
}
