/*
 * Plain data carrier describing one member to be created: name, LID, soft data type, array bounds,
 * flags and a set of boxed pointer slots. All of these are public fields with no behaviour beyond
 * the constructor's defaults.
 */
using System;
using UInt32 = System.UInt32;
using NativeType = System.UInt32;
using DataType = System.UInt32;
using VT = System.Int32;

namespace Siemens.Automation.OMSPlus.Managed
{
    class InternalMemberCreation
    {
        public String Name;
        public UInt32 Lid;
        public SoftDataType Sdt;
        public VT Svt;
        public UInt32 AdditionalInfo;
        public UInt32 InstanceFlags;
        public UInt32 Dim;
        public VT[] LowerBounds;
        public UInt32[] Counts;
        /// <summary>
        /// These slots are typed as System.ValueType, so each holds a boxed value or null; the
        /// constructor starts every one of them at null.
        /// </summary>
        public System.ValueType spPtr;
        public System.ValueType fbpPtr;
        public bool isAtMember;
        public bool isUsedByAtMember;
        public bool isLittleEndian;
        public Boolean isConfigured;
        public VariableTypeSmallType vtSmallType;
        public System.ValueType smPtr;
        public System.ValueType smbPtr;
        public System.ValueType pmPtr;
        public System.ValueType pmbPtr;
        public System.ValueType mmPtr;
 

        //Constructor
        public InternalMemberCreation()
        {
            // Defaults are an empty name, LID 9, no soft data type chosen, no dimensions,
            // little-endian, not configured, and the struct-member small type.
            Name = "";
            Lid = 9;
            Sdt = Managed.SoftDataType.sdt_NotChosen;
            Svt = 0;
            AdditionalInfo = 0;
            InstanceFlags = 0;
            Dim = 0;
            // Dim is 0 here, and LowerBounds and Counts stay null until a caller fills them.
            LowerBounds = null;
            Counts = null;
            spPtr = null;
            fbpPtr = null;
            isAtMember = false;
            isUsedByAtMember = false;
            isLittleEndian = true;
            isConfigured = false;
            vtSmallType = VariableTypeSmallType.VarTypeSmallTypeStructMember;
            smPtr = null;
            smbPtr = null;
            pmPtr = null;
            pmbPtr = null;
            mmPtr = null;
        }
    }
}
