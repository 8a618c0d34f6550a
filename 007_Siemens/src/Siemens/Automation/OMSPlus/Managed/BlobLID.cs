/*
 * Names seven fixed uint identifiers for blob parts as read-only instance properties. The values
 * descend one by one from 0xFFFFFFFE for LID_BLOB_RID to 0xFFFFFFF8 for LID_BLOB_ERROR. The struct
 * has no fields, so default(BlobLID) is enough to read them.
 */
namespace Siemens.Automation.OMSPlus.Managed {
    #region namespace using

    using System.Runtime.CompilerServices;
    using Microsoft.Win32;

    using Siemens.Automation.OMSPlus.Managed;
    using Siemens.Automation.OMSPlus.Native;

    using msclr;


    #endregion;

    #region Types

    public struct BlobLID
    {
        /// <summary>
        /// Each getter returns a constant, so every instance yields the same seven distinct values.
        /// </summary>
        public uint LID_BLOB_RID
        {
            get
            {
                return 0xFFFFFFFE;
            }
        }

        public uint LID_BLOB_DATA
        {
            get
            {
                return 0xFFFFFFFD;
            }
        }

        public uint LID_BLOB_STRUCT
        {
            get
            {
                return 0xFFFFFFFC;
            }
        }

        public uint LID_BLOB_STRUCT_MOD_TIME
        {
            get
            {
                return 0xFFFFFFFB;
            }
        }


        public uint LID_BLOB_FLAGS
        {
            get
            {
                return 0xFFFFFFFA;
            }
        }

        public uint LID_BLOB_LENGTH
        {
            get
            {
                return 0xFFFFFFF9;
            }
        }

        public uint LID_BLOB_ERROR
        {
            get
            {
                return 0xFFFFFFF8;
            }
        }


    }

    #endregion
}//namespace Siemens.Automation.OMSPlus.Managed
