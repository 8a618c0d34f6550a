/*
 * Serializable wrapper around an array of AddressPath entries; the array starts null, and the
 * property returns and stores that same array reference.
 */
using System;


namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public class AddressPathList
    {
        private AddressPath[] m_PathList;

        public AddressPathList()
        {
            this.m_PathList = null;
        }

        public AddressPath[] PathList
        {
            get { return this.m_PathList; }
            set { m_PathList = value; }
        }
    }
}
