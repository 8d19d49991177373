using System;
using System.Management;

namespace SystemInfoLib
{
    /// <summary>
    /// Static WMI helpers. Callers must already have normalised Computer and cleared the
    /// credentials for local use.
    /// </summary>
    internal class SysManagement
    {

        #region WMI Utilities

        /// <summary>
        /// This parses a CIM datetime such as "20240101123045.123456+060". It keeps the 14 date and
        /// time digits, the '.', and 3 fractional digits, which is 18 characters, and ignores the
        /// UTC offset. Any other shape returns DateTime.MinValue.
        /// </summary>
        private static DateTime ParseCIMDateTime(string wmiDate)
        {
            DateTime dt = DateTime.MinValue;
            if (wmiDate != null && wmiDate.IndexOf('.') != -1)
            {
                // This throws ArgumentOutOfRangeException when fewer than 3 characters follow the
                // '.'.
                string s = wmiDate.Substring(0, wmiDate.IndexOf('.') + 4);
                if (s.Length == 18)
                {
                    int year = Convert.ToInt32(s.Substring(0, 4));
                    int month = Convert.ToInt32(s.Substring(4, 2));
                    int day = Convert.ToInt32(s.Substring(6, 2));
                    int hour = Convert.ToInt32(s.Substring(8, 2));
                    int minute = Convert.ToInt32(s.Substring(10, 2));
                    int second = Convert.ToInt32(s.Substring(12, 2));
                    int millisecond = Convert.ToInt32(s.Substring(15, 3));
                    dt = new DateTime(year, month, day, hour, minute, second, millisecond);
                }
            }
            return dt;
        }


        /// <summary>
        /// Escapes a value for use inside a quoted WQL string literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static String EscapeWql(String value)
        {
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled before quotes are escaped. Reversing the order would double
            // the backslash added in front of each quote.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }


        /// <summary>
        /// Run a query against local or remote system
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="PropertyName"></param>
        /// <param name="Computer"></param>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        private static String QuerySystem(String sql, String PropertyName, String Computer, String UserName, String Password)
        {
            String strReturnValue = null;

            ConnectionOptions cOptions = new ConnectionOptions();

            // Credentials are set only when a user name is given. An empty UserName connects as
            // the current identity.
            if (UserName != null && UserName != "")
            {
                cOptions.Username = UserName;
                cOptions.Password = Password;
            }

            ManagementScope ms = new ManagementScope(@"\\" + Computer + @"\root\cimv2", cOptions);
            // Connect throws on an unreachable host or on refused credentials. The caller catches
            // this and logs it.
            ms.Connect();

            ObjectQuery Query = new ObjectQuery(sql);

            using (ManagementObjectSearcher Searcher = new ManagementObjectSearcher(ms, Query))
            using (ManagementObjectCollection Objects = Searcher.Get())
            {
                // Only the first result is read, so there is no defined choice when several rows
                // match.
                foreach (ManagementObject mgtObject in Objects)
                {
                    // A null property value, for example Size on an empty drive, gives null.
                    using (mgtObject) strReturnValue = mgtObject[PropertyName]?.ToString();
                    break;
                }
            }

            return (strReturnValue);
        }


        #endregion


        #region Win32_OperatingSystem support

        /// <summary>
        /// Returns the Caption property value from the Win32_OperatingSystem WMI class
        /// </summary>
        internal static String OSCaption(String Computer, String UserName, String Password)
        {
            String sql = "";

            sql += "SELECT Caption FROM Win32_OperatingSystem ";

            return (QuerySystem(sql, "Caption", Computer, UserName, Password));

        } 


        /// <summary>
        /// Returns the Version property value from the Win32_OperatingSystem WMI class
        /// </summary>
        internal static String OSVersion(String Computer, String UserName, String Password)
        {
            String sql = "";


            sql += "SELECT Version FROM Win32_OperatingSystem ";

            return (QuerySystem(sql, "Version", Computer, UserName, Password));

        } 




        /// <summary>
        /// Returns the LastBootUpTime property from the Win32_OperatingSystem WMI class
        /// </summary>
        internal static DateTime OSLastBootUpTime(String Computer, String UserName, String Password)
        {            
            String sql = "";


            sql += "SELECT LastBootUpTime FROM Win32_OperatingSystem ";

            // A null query result, when no row is returned, parses to DateTime.MinValue.
            return ParseCIMDateTime(QuerySystem(sql, "LastBootUpTime", Computer, UserName, Password));

        }


        /// <summary>
        /// Returns the TotalVisibleMemorySize property from the Win32_OperatingSystem WMI class
        /// </summary>
        internal static decimal OSTotalVisibleMemorySize(String Computer, String UserName, String Password)
        {
            String sql = "";


            //kbytes -> mbytes
            sql += "SELECT TotalVisibleMemorySize FROM Win32_OperatingSystem ";

            // Convert.ToDecimal(null) gives 0, so a missing row returns 0 instead of throwing.
            return (Convert.ToDecimal(QuerySystem(sql, "TotalVisibleMemorySize", Computer, UserName, Password)) / 1024);

        }


        /// <summary>
        /// Returns the FreePhysicalMemory property from the Win32_OperatingSystem WMI class
        /// </summary>
        internal static decimal OSFreePhysicalMemory(String Computer, String UserName, String Password)
        {
            String sql = "";


            //kbytes -> mbytes
            sql += "SELECT FreePhysicalMemory FROM Win32_OperatingSystem ";

            return (Convert.ToDecimal(QuerySystem(sql, "FreePhysicalMemory", Computer, UserName, Password)) / 1024);

        }


        #endregion




        #region Win32_Service support

        /// <summary>
        /// Return the running state of a service
        /// </summary>
        /// <param name="ServiceName">The name of the service.  Use wildcard characters for partial match serarches</param>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        internal static String ServiceState(String ServiceName, String Computer, String UserName, String Password)
        {
            String sql = "";

            sql += "SELECT Name, State FROM Win32_Service ";
            // The name is escaped so that a quote in ServiceName cannot end the literal. Wildcards
            // are left unescaped on purpose so they still work in LIKE.
            sql += "WHERE Name like '" + EscapeWql(ServiceName) + "' ";

            return (QuerySystem(sql, "State",  Computer, UserName, Password));

        }

        #endregion



        #region Win32_LogicalDisk support

        /// <summary>
        /// Return the total size of a drive (gbytes)
        /// </summary>
        /// <param name="Drive"></param>
        /// <param name="Computer"></param>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        internal static decimal DiskSize(String Drive, String Computer, String UserName, String Password)
        {
            String sql = "";

            sql += "SELECT Name, Size FROM Win32_LogicalDisk ";
            // Equality is used here, not LIKE, so wildcards in Drive do not match.
            sql += "WHERE Name = '" + EscapeWql(Drive) + "'";

            //bytes -> gbytes
            return (Convert.ToDecimal(QuerySystem(sql, "Size", Computer, UserName, Password)) / 1024 / 1024 / 1024);


        }


        /// <summary>
        /// Return the FreeSpace value from Win32_LogicalDisk 
        /// </summary>
        /// <param name="Drive"></param>
        /// <param name="Computer"></param>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        internal static decimal DiskFreeSpace(String Drive, String Computer, String UserName, String Password)
        {
            String sql = "";

            sql += "SELECT Name, FreeSpace FROM Win32_LogicalDisk ";
            // Drive must be a full Name value such as "C:". A bare letter matches nothing and
            // returns 0.
            sql += "WHERE Name = '" + EscapeWql(Drive) + "'";

            //bytes -> gbytes
            return (Convert.ToDecimal(QuerySystem(sql, "FreeSpace", Computer, UserName, Password)) / 1024 / 1024 / 1024);

        }


        /// <summary>
        /// Return the FileSystem value from Win32_LogicalDisk 
        /// </summary>
        /// <param name="Drive"></param>
        /// <param name="Computer"></param>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        internal static String DiskFileSystem(String Drive, String Computer, String UserName, String Password)
        {
            String sql = "";

            sql += "SELECT Name, FileSystem FROM Win32_LogicalDisk ";
            sql += "WHERE Name = '" + EscapeWql(Drive) + "'";

            return (QuerySystem(sql, "FileSystem", Computer, UserName, Password));

        }
        #endregion

    }
}
