/*
 * Carries object creation options as a plain value type: two booleans, for not making the object
 * persistent and for native plugging, plus a reserved word and a user flag word. Each property
 * reads or writes its own field with no checks, and default(ObjectCreationFlag) has every option
 * false or zero. As a struct it is copied on assignment, so changing a copy leaves the original as
 * it was.
 */
namespace Siemens.Automation.OMSPlus.Managed {
    #region namespace using

    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.Win32;

    using Siemens.Automation.OMSPlus.Managed;
    using Siemens.Automation.OMSPlus.Native;

    using msclr;


    #endregion;

    #region Types

    public struct ObjectCreationFlag
    {

        private bool m_DontMakePersistent;
        private bool m_NativePlugged ;

        /// <summary>
        /// Both words are stored exactly as given; no bits are masked or validated.
        /// </summary>
        private UInt32 m_Reserved;
        private UInt32 m_UserFlags;

        public bool CreateDontMakePersistent
        {
            get
            {
                return m_DontMakePersistent;
            }
            set
            {
                this.m_DontMakePersistent = value;
            }
        }

        public bool CreateNativePlugged
        {
            get
            {
                return m_NativePlugged;
            }
            set
            {
                this.m_NativePlugged = value;
            }
        }


        public uint CreateReserved
        {
            get
            {
                return m_Reserved;
            }
            set
            {
                this.m_Reserved = value;
            }

        }

        public uint CreateUserFlags
        {
            get
            {
                return m_UserFlags;
            }
            set
            {
                this.m_UserFlags = value;
            }

        }


    }//ObjectCreationFlag


    #endregion
}//namespace Siemens.Automation.OMSPlus.Managed
