/*
 * Value type locating an object by its parent's Rid, the AID of the composition holding it and a
 * UInt32 key. As a struct it is copied on assignment, and a default instance holds default values
 * for all three.
 */
using System;
using Int32 = System.Int32;
using UInt32 = System.UInt32;
using NativeType = System.UInt32;
using DataType = System.UInt32;


namespace Siemens.Automation.OMSPlus.Managed
{
    [Serializable()]
    public struct ObjectQualifier
    {
        public Rid ParentRID
        {
            get { return m_ridParent; }
            set { m_ridParent = value; }
        }
        private Rid m_ridParent;

        public Aid CompositionAID
        {
            get { return m_aidComposition; }
            set { m_aidComposition = value; }
        }
        private Aid m_aidComposition;

        public UInt32 Key
        {
            get { return m_keyQualifier; }
            set { m_keyQualifier = value; }
        }
        private UInt32 m_keyQualifier;

    } //end of struct
}
