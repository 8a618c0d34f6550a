using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    /// <summary>
    /// The array starts null; callers must treat null as no addresses.
    /// </summary>
    [Serializable()]
    public class SubrangeAddressList
    {

        public SubrangeAddressList()
        {
            addressList = null;
        }

        /// <summary>
        /// containing the address list
        /// </summary>
        public UInt32[] addressList;
    }//end class
}//end namespace
