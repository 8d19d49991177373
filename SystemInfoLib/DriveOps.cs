using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SystemInfoLib
{
    /// <summary>
    /// Type and space of a local drive, from kernel32. Drive is a root such as "C:" or "C:\".
    /// </summary>
    internal class DriveOps
    {
        [DllImport("kernel32.dll")]
        private static extern uint GetDriveType(string lpRootPathName);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable, out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);

        /// <summary>
        /// Names by GetDriveType's result. A letter with no root directory is free, so it reads
        /// "Unknown" as DRIVE_UNKNOWN does.
        /// </summary>
        private static readonly String[] DriveTypeNames = { "Unknown", "Unknown", "Removable", "Fixed", "Remote", "CDRom", "RAMDisk" };

        private static String Root(String Drive)
        {
            return Drive.EndsWith("\\") ? Drive : Drive + "\\";
        }

        internal static String GetDriveTypeName(String Drive)
        {
            uint type = GetDriveType(Root(Drive));
            return type < DriveTypeNames.Length ? DriveTypeNames[type] : "Unknown";
        }

        private static void DiskSpace(String Drive, out ulong Available, out ulong Total)
        {
            ulong free;
            if (!GetDiskFreeSpaceEx(Root(Drive), out Available, out Total, out free))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }

        /// <summary>
        /// Free space available to the caller, in gigabytes.
        /// </summary>
        internal static Double GetFreeSpace(String Drive)
        {
            ulong available, total;
            DiskSpace(Drive, out available, out total);
            return (Double)available / 1024 / 1024 / 1024;
        }

        /// <summary>
        /// Total size, in gigabytes.
        /// </summary>
        internal static Double GetTotalSpace(String Drive)
        {
            ulong available, total;
            DiskSpace(Drive, out available, out total);
            return (Double)total / 1024 / 1024 / 1024;
        }
    }
}
