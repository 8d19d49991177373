// Stand-in for WMI (System.Management), which Mono does not implement. It holds only the members
// that SystemInfoLib.SysManagement calls, and answers the WQL it sends from this machine:
// Win32_OperatingSystem, Win32_Service (the processes running here, by name) and
// Win32_LogicalDisk (each letter of WIN32_STUB_FIXED, default "C", standing for /, and each of
// WIN32_STUB_EMPTY, a drive with no medium: no size, free space or file system), with
// "WHERE Name = '...'" or "WHERE Name LIKE '...'". Only 127.0.0.1 answers; any other computer
// fails at Connect as an unreachable WMI server does.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class ManagementScope
    {
        private readonly string path;

        /// <summary>
        /// The options are ignored here, whereas WMI uses their user name and password when it
        /// connects.
        /// </summary>
        public ManagementScope(string path, ConnectionOptions options)
        {
            this.path = path;
        }

        public void Connect()
        {
            if (!path.StartsWith(@"\\127.0.0.1\", StringComparison.OrdinalIgnoreCase))
            {
                throw new COMException("The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)", unchecked((int)0x800706BA));
            }
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; }
    }

    public class ManagementObject : IDisposable
    {
        private readonly IDictionary<string, object> properties;

        internal ManagementObject(IDictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            // A property the row lacks throws KeyNotFoundException here, where WMI throws
            // ManagementException.
            get { return properties[propertyName]; }
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex Wql = new Regex(@"^\s*SELECT\s+.+?\s+FROM\s+(\w+)\s*(?:WHERE\s+(\w+)\s*(=|LIKE)\s*'((?:[^'\\]|\\.)*)'\s*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly ObjectQuery query;

        /// <summary>
        /// The scope is ignored, so the query runs on this machine even if Connect was never
        /// called; WMI runs the query in the scope's namespace and connects the scope first if
        /// needed.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match match = Wql.Match(query.QueryString);
            if (!match.Success)
            {
                throw new ArgumentException("Invalid query: " + query.QueryString);
            }
            IEnumerable<Dictionary<string, object>> rows = Rows(match.Groups[1].Value);
            if (match.Groups[2].Success)
            {
                string property = match.Groups[2].Value;
                string value = Regex.Replace(match.Groups[4].Value, @"\\(.)", "$1");
                // LIKE supports only % and _ here; WQL also accepts [ ] character sets.
                Regex like = new Regex("^" + (match.Groups[3].Value == "=" ? Regex.Escape(value) : Regex.Escape(value).Replace("%", ".*").Replace("_", ".")) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                rows = rows.Where(row => row.ContainsKey(property) && like.IsMatch(row[property].ToString()));
            }
            return new ManagementObjectCollection(rows.Select(row => new ManagementObject(row)).ToList());
        }

        public void Dispose()
        {
        }

        private static IEnumerable<Dictionary<string, object>> Rows(string className)
        {
            switch (className.ToUpperInvariant())
            {
                case "WIN32_OPERATINGSYSTEM":
                    return new[] { OperatingSystem() };
                case "WIN32_SERVICE":
                    return Directory.GetDirectories("/proc")
                        .Select(dir => Path.Combine(dir, "comm"))
                        .Where(File.Exists)
                        .Select(comm => { try { return File.ReadAllText(comm).Trim(); } catch (IOException) { return null; } })
                        .Where(name => !string.IsNullOrEmpty(name))
                        .Distinct()
                        .Select(name => new Dictionary<string, object> { { "Name", name }, { "State", "Running" } });
                case "WIN32_LOGICALDISK":
                    DriveInfo root = new DriveInfo("/");
                    return (Environment.GetEnvironmentVariable("WIN32_STUB_FIXED") ?? "C")
                        .Select(letter => new Dictionary<string, object> {
                            { "Name", letter + ":" }, { "Size", (ulong)root.TotalSize },
                            { "FreeSpace", (ulong)root.TotalFreeSpace }, { "FileSystem", root.DriveFormat } })
                        .Concat((Environment.GetEnvironmentVariable("WIN32_STUB_EMPTY") ?? "")
                        .Select(letter => new Dictionary<string, object> {
                            { "Name", letter + ":" }, { "Size", null }, { "FreeSpace", null }, { "FileSystem", null } }));
                default:
                    throw new ArgumentException("Invalid class: " + className);
            }
        }

        private static Dictionary<string, object> OperatingSystem()
        {
            Dictionary<string, ulong> memory = File.ReadAllLines("/proc/meminfo")
                .Select(line => line.Split(':'))
                .ToDictionary(parts => parts[0], parts => ulong.Parse(parts[1].Trim().Split(' ')[0]));
            string release = File.ReadAllLines("/etc/os-release").FirstOrDefault(line => line.StartsWith("PRETTY_NAME="));
            long bootSeconds = long.Parse(File.ReadAllLines("/proc/stat").First(line => line.StartsWith("btime ")).Substring(6));
            DateTime boot = DateTimeOffset.FromUnixTimeSeconds(bootSeconds).LocalDateTime;
            int offset = (int)TimeZoneInfo.Local.GetUtcOffset(boot).TotalMinutes;
            return new Dictionary<string, object> {
                { "Caption", release == null ? "Linux" : release.Substring(12).Trim('"') },
                { "Version", File.ReadAllText("/proc/sys/kernel/osrelease").Trim() },
                { "LastBootUpTime", boot.ToString("yyyyMMddHHmmss.ffffff") + (offset < 0 ? "-" : "+") + Math.Abs(offset).ToString("000") },
                { "TotalVisibleMemorySize", memory["MemTotal"] },
                { "FreePhysicalMemory", memory["MemAvailable"] } };
        }
    }
}
