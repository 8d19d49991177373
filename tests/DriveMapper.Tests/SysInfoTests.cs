/*
 * Compares what SystemInfoLib.SysInfo reports with values read straight from /proc,
 * /etc/os-release, DriveInfo and the runtime. C: is checked against the root filesystem and E:
 * against a share mapped through NetLib.Net. Calls made by any name for this computer must leave
 * the log empty, while a failing local call or a call for another computer must return a fixed
 * failure value and log an ERR line.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using NetLib;
using SystemInfoLib;
using Xunit;

namespace DriveMapper.Tests
{
    /// <summary>
    /// SysInfo's local and WMI calls against what this machine says of itself.
    /// </summary>
    public class SysInfoTests : Machine
    {
        private static ulong MemInfo(string name)
        {
            string line = File.ReadAllLines("/proc/meminfo").First(l => l.StartsWith(name + ":"));
            // Takes the first number after the colon, in kB as the file gives it: "MemTotal:
            // 16384000 kB" yields 16384000, which callers divide by 1024 to compare with the
            // megabyte count 16000.
            return ulong.Parse(line.Split(':')[1].Trim().Split(' ')[0]);
        }

        private static ulong CpuInfo(string name)
        {
            // The text after the name, less spaces and tabs, must start with a colon, so asking
            // for "model" skips the "model name" line; a field that is missing yields 0.
            string line = File.ReadAllLines("/proc/cpuinfo").FirstOrDefault(l => l.StartsWith(name) && l.Substring(name.Length).TrimStart(' ', '\t').StartsWith(":"));
            return line == null ? 0 : ulong.Parse(line.Split(':')[1].Trim());
        }

        private static DateTime Boot()
        {
            // btime is the boot moment in seconds since the Unix epoch, turned into local time to
            // match what SysInfo returns.
            long seconds = long.Parse(File.ReadAllLines("/proc/stat").First(l => l.StartsWith("btime ")).Substring(6));
            return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
        }

        private static void Near(DateTime expected, DateTime actual)
        {
            Assert.InRange((actual - expected).TotalSeconds, -2, 2);
        }

        private const double GB = 1024.0 * 1024 * 1024;

        [Fact]
        public void LocalCallsGiveThisMachinesValues()
        {
            SysInfo info = new SysInfo();
            // Indexed by the Architecture enum in its order X86, X64, Arm, Arm64; on X64, value 1,
            // both ProcessorType and OEMId must return "9".
            string architecture = new[] { "0", "9", "5", "12" }[(int)RuntimeInformation.OSArchitecture];

            Assert.Equal(Environment.OSVersion.ToString(), info.OperatingSystem());
            Near(Boot(), DateTime.Parse(info.SystemUpTime()));
            Assert.Equal(Environment.MachineName, info.ComputerName());
            Near(DateTime.Now, DateTime.Parse(info.CurrentTime()));
            Assert.Contains(info.IPAddress(), NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address.ToString()));
            Assert.Equal((MemInfo("MemTotal") / 1024).ToString(), info.MemoryTotalPhysical());
            Assert.InRange(ulong.Parse(info.MemoryAvailablePhysical()), 1UL, MemInfo("MemTotal") / 1024);
            Assert.Equal(((MemInfo("MemTotal") + MemInfo("SwapTotal")) / 1024).ToString(), info.MemoryTotalPageFile());
            Assert.InRange(ulong.Parse(info.MemoryAvailablePageFile()), ulong.Parse(info.MemoryAvailablePhysical()) / 2, ulong.Parse(info.MemoryTotalPageFile()));
            Assert.Equal(Environment.ProcessorCount.ToString(), info.ProcessorQuantity());
            Assert.Equal(architecture, info.ProcessorType());
            Assert.Equal(architecture, info.OEMId());
            Assert.Equal(CpuInfo("cpu family").ToString(), info.ProcessorLevel());
            // The revision packs model and stepping as model times 256 plus stepping: model 158
            // with stepping 10 gives 40458.
            Assert.Equal((CpuInfo("model") * 256 + CpuInfo("stepping")).ToString(), info.ProcessorRevision());
        }

        [Fact]
        public void DriveTypeAndSpaceOfAFreeAFixedAndAMappedLetter()
        {
            SysInfo info = new SysInfo();
            DriveInfo root = new DriveInfo("/");
            // Mapping E: first lets SysInfo report it as Remote, while Q: stays unmapped; C:'s
            // total must match the root filesystem to six decimal places in GB, and E:'s free
            // space must come within 0.1 GB of the root's.
            new Net().NetUse("E:", @"\\srv\share", null, null, null, false);

            Assert.Equal("Unknown", info.DriveType("Q:"));
            Assert.Equal("Fixed", info.DriveType("C:"));
            Assert.Equal("Remote", info.DriveType("E:"));
            Assert.Equal(root.TotalSize / GB, info.DriveTotalSpace("C:"), 6);
            Assert.InRange(info.DriveFreeSpace("E:"), root.AvailableFreeSpace / GB - 0.1, root.AvailableFreeSpace / GB + 0.1);
        }

        [Fact]
        public void AFailingLocalCallReturnsZeroAndLogsItsError()
        {
            SysInfo info = new SysInfo("tester", Logs);

            Assert.Equal(0, info.DriveTotalSpace("Q:"));

            Assert.Contains("\tERR\ttester\tSysInfo.DriveTotalSpace\tDrive=Q:, Computer=127.0.0.1, ", Log);
        }

        [Fact]
        public void WmiCallsAnswerForTheLocalComputerByEachOfItsNames()
        {
            SysInfo info = new SysInfo("tester", Logs);
            DriveInfo root = new DriveInfo("/");
            string release = File.ReadAllLines("/etc/os-release").First(l => l.StartsWith("PRETTY_NAME=")).Substring(12).Trim('"');

            foreach (string computer in new[] { null, "", "localhost", "127.0.0.1" })
            {
                Assert.Equal(release, info.OperatingSystemEx(computer, "user", "password"));
                Assert.Equal(File.ReadAllText("/proc/sys/kernel/osrelease").Trim(), info.OperatingSystemVersion(computer, null, null));
                Near(Boot(), info.SystemUpTimeEx(computer, null, null));
                Assert.Equal(MemInfo("MemTotal") / 1024m, info.MemoryTotalPhysicalEx(computer, null, null));
                Assert.InRange(info.MemoryAvailablePhysicalEx(computer, null, null), 1m, MemInfo("MemTotal") / 1024m);
                // The test process's own name, read from /proc/self/comm, is asked for as a
                // service and must be Running.
                Assert.Equal("Running", info.ServiceState(File.ReadAllText("/proc/self/comm").Trim(), computer, null, null));
                Assert.InRange((double)info.DriveFreeSpaceEx("C:", computer, null, null), root.TotalFreeSpace / GB - 0.1, root.TotalFreeSpace / GB + 0.1);
                Assert.Equal(root.TotalSize / GB, (double)info.DriveTotalSpaceEx("C:", computer, null, null), 6);
                Assert.Equal(root.DriveFormat, info.DriveFileSystem("C:", computer, null, null));
            }
            Assert.Equal("", Log);
        }

        [Fact]
        public void WmiCallsForAnotherComputerReturnTheirFailureValueAndLog()
        {
            SysInfo info = new SysInfo("tester", Logs);

            // Each call for an unknown host gives its type's failure value, null, 0 or
            // DateTime.MinValue, and adds one ERR line, so three in all.
            Assert.Null(info.OperatingSystemEx("otherhost", "user", "password"));
            Assert.Equal(0, info.MemoryTotalPhysicalEx("otherhost", null, null));
            Assert.Equal(DateTime.MinValue, info.SystemUpTimeEx("otherhost", null, null));

            Assert.Contains("\tERR\ttester\tSysInfo.OperatingSystemEx\tComputer=otherhost, The RPC server is unavailable.", Log);
            Assert.Equal(3, Log.Split('\n').Count(line => line.Contains("\tERR\t")));
        }

        [Fact]
        public void ADriveWithNoMediumHasNoSizeAndNoError()
        {
            SysInfo info = new SysInfo("tester", Logs);
            // Marks R as a letter with no medium; Machine's constructor clears the variable again
            // before the next test.
            Environment.SetEnvironmentVariable("WIN32_STUB_EMPTY", "R");

            Assert.Equal(0, info.DriveTotalSpaceEx("R:", null, null, null));
            Assert.Equal(0, info.DriveFreeSpaceEx("R:", null, null, null));
            Assert.Null(info.DriveFileSystem("R:", null, null, null));
            Assert.Equal("", Log);
        }

        [Fact]
        public void ServiceNamesMatchWithLikeWildcardsAndDiskNamesOnlyExactly()
        {
            SysInfo info = new SysInfo("tester", Logs);
            string name = File.ReadAllText("/proc/self/comm").Trim();

            // % matches any run of characters and _ exactly one: for a name like xunit, "%unit"
            // and "xuni_" match but "xunit_" does not. "it's" finds nothing, and "_:" as a drive
            // gives 0 because disk names match only exactly; none of these logs anything.
            Assert.Equal("Running", info.ServiceState("%" + name.Substring(1), null, null, null));
            Assert.Equal("Running", info.ServiceState(name.Substring(0, name.Length - 1) + "_", null, null, null));
            Assert.Null(info.ServiceState(name + "_", null, null, null));
            Assert.Null(info.ServiceState("it's", null, null, null));
            Assert.Equal(0, info.DriveTotalSpaceEx("_:", null, null, null));
            Assert.Equal("", Log);
        }

        [Fact]
        public void CimDatesKeepTheirMillisecondsAndOtherShapesGiveMinValue()
        {
            // ParseCIMDateTime is private and static, so it is reached by reflection on the
            // SysManagement type.
            MethodInfo parse = typeof(SysInfo).Assembly.GetType("SystemInfoLib.SysManagement")
                .GetMethod("ParseCIMDateTime", BindingFlags.NonPublic | BindingFlags.Static);
            Func<string, DateTime> cim = value => (DateTime)parse.Invoke(null, new object[] { value });

            // Only milliseconds survive from the fraction, so .123456 becomes 123 ms, and the +060
            // offset leaves the clock fields as written; a string with no fraction or offset, or
            // null, gives DateTime.MinValue.
            Assert.Equal(new DateTime(2024, 1, 2, 12, 30, 45, 123), cim("20240102123045.123456+060"));
            Assert.Equal(DateTime.MinValue, cim("20240102123045"));
            Assert.Equal(DateTime.MinValue, cim(null));
        }
    }
}
