/*
 * Managed copy of native login data: user, application, host and comment strings, a numeric role
 * and an optimized typesafe access flag. CopyIn fills every property from an OMS.LoginData
 * pointer, so one call replaces all values. Before that, the constructor sets role 2, null strings
 * and the flag off.
 */
using System;

using Int32 = System.Int32;
using UInt32 = System.UInt32;
using NativeType = System.UInt32;
using DataType = System.UInt32;

namespace Siemens.Automation.OMSPlus.Managed
{
	public partial class LoginData
    {
        private UInt32 m_Role;
        private String m_strUser;
        private String m_strApplication;
        private String m_strHost;
        private String m_strComment;
        private Boolean m_OTA;
    
        public LoginData()
        {
            m_Role = 2;
            m_strUser = null;
            m_strApplication = null;
            m_strHost = null;
            m_strComment = null;
            m_OTA = false;
        }

        public String User
        {
            get { return m_strUser; }
            set { m_strUser = value; }
        }

        public String Application
        {
            get { return m_strApplication; }
            set { m_strApplication = value; }
        }

        public String Host
        {
            get { return m_strHost; }
            set { m_strHost = value; }
        }

        public UInt32 Role
        {
            get { return m_Role; }
            set { m_Role = value; }
        }

        public String Comment
        {
            get { return m_strComment; }
            set { m_strComment = value; }
        }
        public unsafe Error CopyIn(OMS.LoginData* loginData)
        {
            // The native block is read by fixed byte offsets: the role as a UInt32 at 0, then four
            // OMS.String fields at 4, 12, 20 and 28, each 8 bytes apart and converted by
            // cmix_omp_string. The flag comes from its own native accessor.
            Role = *((UInt32*)loginData);
            User = cmix_omp_string((OMS.String*)((Byte*)loginData + 4));
            Application = cmix_omp_string((OMS.String*)((Byte*)loginData + 12));
            Host = cmix_omp_string((OMS.String*)((Byte*)loginData + 20));
            Comment = cmix_omp_string((OMS.String*)((Byte*)loginData + 28));
            this.OptimizedTypesafeAccess = omp_c_login_data_get_ota(loginData);

            // A fresh Error is returned whatever was read; nothing in this method reports a
            // failure.
            return new Error();
        }

        public Boolean OptimizedTypesafeAccess
        {
            get { return m_OTA; }
            set { m_OTA = value; }
        }
    } //end class
} //end namespace
