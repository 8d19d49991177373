/*
 * Answers each query with a fresh call to kernel32 or the framework and returns the value as a
 * string, keeping no state between calls. SystemInfo and MemoryStatus wrap the two native calls;
 * each public method fills a new struct and reads one field from it. Two memory figures read one
 * after the other therefore come from separate calls and may not add up. Sizes are cut to whole
 * megabytes by integer division.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace SystemInfoLib
{
    /// <summary>
    /// Information about the local machine, from kernel32 and the framework. Memory is given in
    /// megabytes.
    /// </summary>
    internal class LocalSystem
    {
        /// <summary>
        /// dwOemId shares its place with wProcessorArchitecture (its low word) and wReserved.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEM_INFO
        {
            /// <summary>
            /// Read as one uint: the low word is the processor architecture and the high word is
            /// wReserved. ProcessorType masks it, and OEMId returns it whole.
            /// </summary>
            public uint dwOemId;
            public uint dwPageSize;
            public IntPtr lpMinimumApplicationAddress;
            public IntPtr lpMaximumApplicationAddress;
            /// <summary>
            /// This field is pointer-sized, like the two pointers above, so the struct's size
            /// follows the process's bitness, as the native struct does.
            /// </summary>
            public UIntPtr dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public ushort wProcessorLevel;
            public ushort wProcessorRevision;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct MEMORYSTATUSEX
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;
        }

        [DllImport("kernel32.dll")]
        private static extern void GetSystemInfo(ref SYSTEM_INFO lpSystemInfo);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool GlobalMemoryStatusEx(ref MEMORYSTATUSEX lpBuffer);

        /// <summary>
        /// GetSystemInfo returns nothing to check, so unlike MemoryStatus this never throws.
        /// </summary>
        private static SYSTEM_INFO SystemInfo()
        {
            SYSTEM_INFO info = new SYSTEM_INFO();
            GetSystemInfo(ref info);
            return info;
        }

        private static MEMORYSTATUSEX MemoryStatus()
        {
            MEMORYSTATUSEX status = new MEMORYSTATUSEX();
            // GlobalMemoryStatusEx requires dwLength to be set to the struct size before the call;
            // the layout above gives 64 bytes, two uints followed by seven ulongs.
            status.dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX));
            if (!GlobalMemoryStatusEx(ref status))
            {
                throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
            }
            return status;
        }

        private static String Megabytes(ulong Bytes)
        {
            // Integer division drops the remainder: 3,221,225,471 bytes gives 3071, one byte short
            // of 3072 MB.
            return (Bytes / 1024 / 1024).ToString();
        }

        internal static String OperatingSystem()
        {
            return Environment.OSVersion.ToString();
        }

        /// <summary>
        /// The time of the last boot. The performance counter runs from the boot.
        /// </summary>
        internal static String SystemUpTime()
        {
            // Seconds since the counter started: for example, 36,000,000,000 ticks at 10,000,000
            // per second is 3600 s, so the result is one hour before now, in local time.
            double seconds = (double)Stopwatch.GetTimestamp() / Stopwatch.Frequency;
            return DateTime.Now.AddSeconds(-seconds).ToString();
        }

        internal static String ComputerName()
        {
            return Environment.MachineName;
        }

        internal static String CurrentTime()
        {
            return DateTime.Now.ToString();
        }

        /// <summary>
        /// The first IPv4 address of this machine's host name.
        /// </summary>
        internal static String IPAddress()
        {
            // Addresses are taken in the resolver's order and IPv6 ones are skipped; with no IPv4
            // address the result is null, not an empty string.
            foreach (System.Net.IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    return address.ToString();
                }
            }
            return null;
        }

        internal static String MemoryTotalPhysical()
        {
            return Megabytes(MemoryStatus().ullTotalPhys);
        }

        internal static String MemoryAvailablePhysical()
        {
            return Megabytes(MemoryStatus().ullAvailPhys);
        }

        internal static String MemoryTotalPageFile()
        {
            return Megabytes(MemoryStatus().ullTotalPageFile);
        }

        internal static String MemoryAvailablePageFile()
        {
            return Megabytes(MemoryStatus().ullAvailPageFile);
        }

        internal static String ProcessorQuantity()
        {
            return SystemInfo().dwNumberOfProcessors.ToString();
        }

        /// <summary>
        /// The processor architecture: 0 x86, 5 ARM, 9 x64, 12 ARM64.
        /// </summary>
        internal static String ProcessorType()
        {
            // An OEM id of 0x00000009 gives "9".
            return (SystemInfo().dwOemId & 0xFFFF).ToString();
        }

        internal static String ProcessorRevision()
        {
            return SystemInfo().wProcessorRevision.ToString();
        }

        internal static String ProcessorLevel()
        {
            return SystemInfo().wProcessorLevel.ToString();
        }

        internal static String OEMId()
        {
            return SystemInfo().dwOemId.ToString();
        }
    }
}
