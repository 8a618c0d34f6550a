/*
 * Managed copy of native OMS version information: two OMS version numbers, two PAOM version
 * numbers with their string forms, and a project format. CopyIn overwrites all seven fields from
 * an OMS_Version_s pointer, and the properties then expose them, some read-only.
 */
using System;

using Native = System.IntPtr;
using Int32 = System.Int32;
using UInt32 = System.UInt32;
using NativeType = System.UInt32;
using DataType = System.UInt32;

namespace Siemens.Automation.OMSPlus.Managed
{
    public partial class OMSVersion
    {
        private UInt32 m_SystemOMS;
        private UInt32 m_ProjectOMS;
        private UInt32 m_PAOMSystem;
        private UInt32 m_PAOMProject;
        private String m_strPAOMSystem;
        private String m_strPAOMProject;
        private UInt16 m_FormatProject;

        public OMSVersion()
        {
            // Until CopyIn runs, numbers are zero, strings are empty and the project format is 3.
            this.m_SystemOMS = 0;
            this.m_ProjectOMS = 0;
            this.m_FormatProject = 3;
            this.m_PAOMSystem = 0;
            this.m_PAOMProject = 0;
            this.m_strPAOMSystem = "";
            this.m_strPAOMProject = "";
        }

        public unsafe Error CopyIn(OMS.OMS_Version_s* version)
        {
            // Layout by byte offset: SystemOMS at 0, ProjectOMS at 4, PAOM system at 8, PAOM
            // project at 12, the two OMS.String fields at 16 and 24 (8 bytes apart), and the
            // UInt16 format at 32. The format is read out of order, but from its own offset.
            this.m_SystemOMS = *((UInt32*)version);
            this.m_ProjectOMS = *((UInt32*)((Byte*)version + sizeof(UInt32)));
            this.m_FormatProject = *((UInt16*)((Byte*)version + 32));
            this.m_PAOMSystem = *((UInt32*)((Byte*)version + 2 * sizeof(UInt32)));
            this.m_PAOMProject = *((UInt32*)((Byte*)version + 3 * sizeof(UInt32)));
            this.m_strPAOMSystem = cmix_omp_string((OMS.String*)((Byte*)version + 4 * sizeof(UInt32)));
            this.m_strPAOMProject = cmix_omp_string((OMS.String*)((Byte*)version + 6 * sizeof(UInt32)));

            return new Error();
        }

        /// <summary>
        /// Backed by the PAOM system number from offset 8, not by SystemOMS; the SystemOMS property
        /// below exposes offset 0.
        /// </summary>
        public UInt32 SystemVersion
        {
            get { return this.m_PAOMSystem; }
            set { m_PAOMSystem = value; }
        }

        public UInt32 ProjectVersion
        {
            get { return this.m_PAOMProject; }
            set { m_PAOMProject = value; }
        }
        /// <summary>
        /// Read-only, so only CopyIn changes it.
        /// </summary>
        public String SystemVersionString
        {
            get { return this.m_strPAOMSystem; }
        }

        public String ProjectVersionString
        {
            get { return this.m_strPAOMProject; }
            set { m_strPAOMProject = value; }
        }

        public UInt32 SystemOMS
        {
            get { return this.m_SystemOMS; }
        }

        public UInt32 ProjectOMS
        {
            get { return this.m_ProjectOMS; }
            set { m_ProjectOMS = value; }
        }

        public UInt16 ProjectFormat
        {
            get { return this.m_FormatProject; }
            set { m_FormatProject = value; }
        }
    } //end of the class
} //end of the namespace
