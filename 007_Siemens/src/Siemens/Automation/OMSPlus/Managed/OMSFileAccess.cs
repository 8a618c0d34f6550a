/*
 * Managed copies of native file-status records, plus a thin holder for a native remote-file-access
 * pointer. FileInfo and FileInfo2 copy their fields out of native structures by reading fixed byte
 * offsets, so the managed field order is independent of the native one. RemoteFileAccessResult
 * exposes an error and a numeric result read-only. RemoteFileAccess declares its callback delegate
 * types, each taking a RemoteFileAccessResult, its access enums, and two static marker positions
 * set once by the static constructor.
 */
using System;

namespace Siemens.Automation.OMSPlus.Managed
{
    public struct FileInfo
    {
        public uint mode;
        public ulong size;
        public ulong ctime;
        public ulong mtime;

        /// <summary>
        /// Reads by fixed byte offsets rather than by field names: mode is the 4-byte value at
        /// offset 0, and the 8-byte size, ctime and mtime start at offsets 8, 16 and 24, so bytes 4
        /// to 7 are skipped. These offsets must change whenever the native layout changes.
        /// </summary>
        public unsafe FileInfo(OMS.FileInfo* info)
        {
            byte* raw = (byte*)info;
            mode = *(uint*)raw;
            size = *(ulong*)(raw + 8);
            ctime = *(ulong*)(raw + 16);
            mtime = *(ulong*)(raw + 24);
        }
    }

    public struct FileInfo2
    {
        public ulong ctime;
        public ulong mtime;
        public ulong size;
        public bool isreadable;
        public bool iswritable;
        public bool isdir;
        public bool isreg;

        /// <summary>
        /// Three 8-byte values sit at offsets 0, 8 and 16, then one flag byte each at offsets 24 to
        /// 27. Any nonzero byte becomes true, so a stored 2 reads as true just like 1.
        /// </summary>
        public unsafe FileInfo2(OMS.FileInfo2* info)
        {
            byte* raw = (byte*)info;
            ctime = *(ulong*)raw;
            mtime = *(ulong*)(raw + 8);
            size = *(ulong*)(raw + 16);
            isreadable = raw[24] != 0;
            iswritable = raw[25] != 0;
            isdir = raw[26] != 0;
            isreg = raw[27] != 0;
        }
    }

    /// <summary>
    /// Read-only from outside: both values have getters and no setters.
    /// </summary>
    public class RemoteFileAccessResult
    {
        private Error m_error;
        private UInt32 m_result;

        public Error Error_
        {
            get
            {
                return m_error;
            }
        }

        public UInt32 Result
        {
            get
            {
                return m_result;
            }
        }
    }

    public class RemoteFileAccess
    {
        /// <summary>
        /// Every callback delegate receives a RemoteFileAccessResult; the info, read-dir and
        /// read-file callbacks also receive the returned data.
        /// </summary>
        public delegate void CloseDirCBHandler(RemoteFileAccessResult res);
        public delegate void CloseFileCBHandler(RemoteFileAccessResult res);
        public delegate void CreateDirCBHandler(RemoteFileAccessResult res);
        public delegate void DeleteDirCBHandler(RemoteFileAccessResult res);
        public delegate void DeleteFileCBHandler(RemoteFileAccessResult res);
        /// <summary>
        /// Members take default numbering: FindFilesOnly is 0, FindDirectoriesOnly 1 and FindAll 2.
        /// FileAccessMode follows the same rule, from 0 to 2.
        /// </summary>
        public enum DirEntryFilter : int
        {
            FindFilesOnly,
            FindDirectoriesOnly,
            FindAll
        }
        public enum FileAccessMode : int
        {
            // Access the File for Readonly
            ReadAccess,
            // Access the File for Read and Write
            WriteAccess,
            // Create the file for readwrite, truncate the file.
            CreateAccess
        }
        public delegate void GetFileInfoCBHandler(RemoteFileAccessResult res, FileInfo info);
        public delegate void GetInfoCBHandler(RemoteFileAccessResult res, FileInfo2 info);
        public delegate void InitCBHandler(RemoteFileAccessResult res);
        public delegate void OpenDirCBHandler(RemoteFileAccessResult res);
        public delegate void OpenFileCBHandler(RemoteFileAccessResult res);
        public delegate void ReadDirCBHandler(RemoteFileAccessResult res, Value entries);
        public delegate void ReadFileCBHandler(RemoteFileAccessResult res, byte[] buffer);
        public delegate void ReleaseCBHandler(RemoteFileAccessResult res);
        public delegate void RenameFileCBHandler(RemoteFileAccessResult res);
        public delegate void SetFileReadOnlyCBHandler(RemoteFileAccessResult res);
        public delegate void WriteFileCBHandler(RemoteFileAccessResult res);

        public static UInt32 CurrentPosition;
        public static UInt32 FileEndPosition;

        /// <summary>
        /// Sets the two static markers to the top of the uint range, FileEndPosition to 4294967294
        /// and CurrentPosition to 4294967295, so the two differ by one.
        /// </summary>
        static RemoteFileAccess()
        {
            RemoteFileAccess.FileEndPosition = uint.MaxValue - 1;
            RemoteFileAccess.CurrentPosition = uint.MaxValue;
        }

        private unsafe OMS.RemoteFileAccess* m_rfa_ptr;
        
        /// <summary>
        /// Stores the given native pointer as is.
        /// </summary>
        public unsafe RemoteFileAccess(OMS.RemoteFileAccess* rfa_ptr)
        {
            this.m_rfa_ptr = rfa_ptr;
        }

        /// - Standalone

        public unsafe RemoteFileAccess()
        {
            // Standalone form: the native pointer stays null.
            this.m_rfa_ptr = default (OMS.RemoteFileAccess*);
        }
    }
}
