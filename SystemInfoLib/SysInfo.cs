using System;


namespace SystemInfoLib
{
    /// <summary>
    /// Class for system information
    /// </summary>
    public class SysInfo
    {
        #region Class variables

        /// <summary>
        /// Logging settings passed to every Common.Generic.LogAppend call. The parameterless
        /// constructor leaves them null and false unless the properties are set afterwards.
        /// </summary>
        private string m_LogUser;
        private string m_LogPath;
        private bool m_CaptureInfoLogs;

        #endregion

        #region Class constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="LogUser"></param>
        /// <param name="LogPath"></param>
        /// <param name="CaptureInfoLogs"></param>
        public SysInfo(string LogUser, string LogPath, bool CaptureInfoLogs)
        {
            m_LogUser = LogUser;
            m_LogPath = LogPath;
            // Only this constructor sets CaptureInfoLogs; the two-argument and parameterless
            // constructors leave it false.
            m_CaptureInfoLogs = CaptureInfoLogs;

        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="LogUser"></param>
        /// <param name="LogPath"></param>
        public SysInfo(string LogUser, string LogPath)
        {
            m_LogUser = LogUser;
            m_LogPath = LogPath;
        }


        /// <summary>
        /// Class constructor
        /// </summary>
        public SysInfo()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Passed-in LogUser value
        /// </summary>
        public string LogUser
        {
            get { return m_LogUser; }
            set { m_LogUser = value; }
        }


        /// <summary>
        /// Passed-in LogPath value
        /// </summary>
        public string LogPath
        {
            get { return m_LogPath; }
            set { m_LogPath = value; }
        }



        /// <summary>
        /// Passed-in CaptureInfoLogs value
        /// </summary>
        public bool CaptureInfoLogs
        {
            get { return m_CaptureInfoLogs; }
            set { m_CaptureInfoLogs = value; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Returns the operating system of the local machine
        /// </summary>
        /// <returns></returns>
        public String OperatingSystem()
        {
            // Every method in this class catches its own exceptions and logs them, so a failed
            // query returns this initial value instead of throwing. Callers must treat null as
            // "not available".
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.OperatingSystem();
                // Local-only methods always log the computer as 127.0.0.1. No remote name is
                // involved.
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                // The exception message is appended to the log entry and then discarded. Nothing
                // is rethrown.
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);
        }


        /// <summary>
        /// Returns the operating system of a local or remote machine
        /// </summary>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public String OperatingSystemEx(String Computer, String UserName, String Password)
        {
            String strReturnValue = null;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                // The credentials are dropped for the local case because WMI refuses a user name
                // on a local connection. QuerySystem only sets credentials when UserName is
                // non-empty.
                UserName = null;
                Password = null;
            }

            try
            {
                // The computer name is placed unchanged in the WMI path \\Computer\root\cimv2.
                strReturnValue = SysManagement.OSCaption(Computer, UserName, Password);
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                // The log shows the normalised computer name, so a local call is always logged as
                // 127.0.0.1.
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns the operating system version of a local or remote machine
        /// </summary>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public String OperatingSystemVersion(String Computer, String UserName, String Password)
        {
            String strReturnValue = null;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }

            try
            {
                strReturnValue = SysManagement.OSVersion(Computer, UserName, Password);
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns the last system boot time for the local machine
        /// </summary>
        /// <returns></returns>
        public String SystemUpTime()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.SystemUpTime();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);
        }


        /// <summary>
        /// Returns the last system boot time for a local or remote machine
        /// </summary>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public DateTime SystemUpTimeEx(String Computer, String UserName, String Password)
        {
            // On failure this returns DateTime.MinValue, so a caller can tell an error from a
            // real value. A successful call returns the boot time as parsed, with no time-zone
            // conversion.
            DateTime dtReturnValue = DateTime.MinValue;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }

            try
            {
                // This can return DateTime.MinValue without throwing when the WMI date has no '.'
                // or has an unexpected length.
                dtReturnValue = SysManagement.OSLastBootUpTime(Computer, UserName, Password);
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (dtReturnValue);
        }


        /// <summary>
        /// Returns the name of the local machine
        /// </summary>
        /// <returns></returns>
        public String ComputerName()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.ComputerName();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns the system time of the local machine as a 
        /// formatted string.
        /// </summary>
        /// <returns></returns>
        public String CurrentTime()
        {
            String strReturnValue = null;
            try
            {

                // The string formatting of the time is done by LocalSystem.CurrentTime.
                strReturnValue =  LocalSystem.CurrentTime();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }



        /// <summary>
        /// Returns the IP address of the local machine
        /// </summary>
        /// <returns></returns>
        public String IPAddress()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.IPAddress();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }



        /// <summary>
        /// Returns total physical memory of the local machine in megabytes
        /// </summary>
        /// <returns></returns>
        public String MemoryTotalPhysical()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.MemoryTotalPhysical();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns total physical memory of a local or remote machine in megabytes
        /// </summary>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public decimal MemoryTotalPhysicalEx(String Computer, String UserName, String Password)
        {
            // Zero is returned both on failure and when the machine really reports zero.
            decimal dReturnValue = 0;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }

            try
            {
                // The value is in megabytes, converted from kilobytes by dividing by 1024, so it
                // can be fractional. For example, 8388608 KB gives 8192 MB.
                dReturnValue = SysManagement.OSTotalVisibleMemorySize(Computer, UserName, Password);
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (dReturnValue);

        }


        /// <summary>
        /// Returns available physical memory of the local machine in megabytes
        /// </summary>
        /// <returns></returns>
        public String MemoryAvailablePhysical()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.MemoryAvailablePhysical();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns available physical memory of a local or remote machine in megabytes
        /// </summary>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public decimal MemoryAvailablePhysicalEx(String Computer, String UserName, String Password)
        {
            // Zero is returned on failure.
            decimal dReturnValue = 0;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }

            try
            {
                // The value is in megabytes, converted from kilobytes. For example, 2097152 KB
                // gives 2048 MB.
                dReturnValue = SysManagement.OSFreePhysicalMemory(Computer, UserName, Password);
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (dReturnValue);

        }


        /// <summary>
        /// Returns page file size of the local machine in megabytes
        /// </summary>
        /// <returns></returns>
        public String MemoryTotalPageFile()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.MemoryTotalPageFile();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns available pagefile bytes of the local machine in megabytes
        /// </summary>
        /// <returns></returns>
        public String MemoryAvailablePageFile()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.MemoryAvailablePageFile();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns the number of processors in the local machine
        /// </summary>
        /// <returns></returns>
        public String ProcessorQuantity()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.ProcessorQuantity();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns the processor architecture type in the local machine
        /// </summary>
        /// <returns></returns>
        public String ProcessorType()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.ProcessorType();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }

        

        /// <summary>
        /// Returns the processor revision number in the local machine
        /// </summary>
        /// <returns></returns>
        public String ProcessorRevision()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.ProcessorRevision();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);
            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);
        }


        /// <summary>
        /// Returns the processor level in the local machine
        /// </summary>
        /// <returns></returns>
        public String ProcessorLevel()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.ProcessorLevel();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);
        }


        /// <summary>
        /// Returns the OEM identifier of the local machine
        /// </summary>
        /// <returns></returns>
        public String OEMId()
        {
            String strReturnValue = null;
            try
            {

                strReturnValue = LocalSystem.OEMId();
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);
        }



        /// <summary>
        /// Return the state of the service on a machine
        /// </summary>
        /// <param name="ServiceName">The name of the service.  Use wildcard characters for partial match serarches</param>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public String ServiceState(String ServiceName, String Computer, String UserName, String Password)
        {
            // Null is returned on failure or when no service matches.
            String strReturnValue = null;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }

            try
            {
                // The name is matched with WQL LIKE, so % and _ act as wildcards. When several
                // services match, only the state of the first one returned is given.
                strReturnValue = SysManagement.ServiceState(ServiceName, Computer, UserName, Password);

                // The service name is written to the log before the computer name, unlike the
                // other entries.
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "ServiceName=" + ServiceName + ", Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "ServiceName=" + ServiceName + ", Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (strReturnValue);

        }


        /// <summary>
        /// Returns the available free space of a disk on the local machine
        /// </summary>
        /// <param name="Drive">Drive letter</param>
        /// <returns></returns>
        public Double DriveFreeSpace(String Drive)
        {
            // Zero is returned on failure, so an error looks like a full disk.
            Double dblReturnValue = 0;
            try
            {

                // This is a local-only call. The units are whatever DriveOps.GetFreeSpace returns,
                // and the return type is Double rather than the Decimal used by DriveFreeSpaceEx.
                dblReturnValue = DriveOps.GetFreeSpace(Drive);
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Drive=" + Drive + ", Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Drive=" + Drive + ", Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (dblReturnValue);

        }


        /// <summary>
        /// Returns the available free space of a disk on the local or remote machine
        /// </summary>
        /// <param name="Drive">Drive letter</param>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public Decimal DriveFreeSpaceEx(String Drive, String Computer, String UserName, String Password)
        {
            // Zero is returned on failure.
            decimal dReturnValue = 0;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }

            try
            {
                // The value is in gigabytes, divided by 1024 three times. For example, 53687091200
                // bytes gives 50 GB. Drive must match Win32_LogicalDisk.Name, for example "C:".
                dReturnValue = SysManagement.DiskFreeSpace(Drive, Computer, UserName, Password);

                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Drive=" + Drive + ", Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Drive=" + Drive + ", Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }


            return (dReturnValue);

        }


        /// <summary>
        /// Returns the total space of a disk on the local machine
        /// </summary>
        /// <param name="Drive">Drive letter</param>
        /// <returns></returns>
        public Double DriveTotalSpace(String Drive)
        {
            // Zero is returned on failure.
            Double dblReturnValue = 0;
            try
            {

                dblReturnValue = DriveOps.GetTotalSpace(Drive);
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Drive=" + Drive + ", Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Drive=" + Drive + ", Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }
            return (dblReturnValue);

        }


        /// <summary>
        /// Returns the total space of a disk on the local or remote machine
        /// </summary>
        /// <param name="Drive">Drive letter</param>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public Decimal DriveTotalSpaceEx(String Drive, String Computer, String UserName, String Password)
        {
            decimal dReturnValue = 0;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }

            try
            {
                // The value is in gigabytes, converted from bytes. Drive must match
                // Win32_LogicalDisk.Name exactly, for example "C:".
                dReturnValue = SysManagement.DiskSize(Drive, Computer, UserName, Password);

                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Drive=" + Drive + ", Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Drive=" + Drive + ", Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }


            return (dReturnValue);

        }




        /// <summary>
        /// Returns drive type of a drive on the local machine
        /// </summary>
        /// <param name="Drive">Drive letter</param>
        /// <returns></returns>
        public String DriveType(String Drive)
        {
            String strReturnValue = null;
            try
            {

                // The drive type is named by DriveOps for the local machine only. There is no
                // remote variant in this class.
                strReturnValue = DriveOps.GetDriveTypeName(Drive);

                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Drive=" + Drive + ", Computer=127.0.0.1", LogUser, LogPath, CaptureInfoLogs);
            }

            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Drive=" + Drive + ", Computer=127.0.0.1, " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }

            return strReturnValue;

        }

        /// <summary>
        /// Returns file system type of a drive on the local or remote machine
        /// </summary>
        /// <param name="Drive">Drive letter</param>
        /// <param name="Computer">Computer name.  Passing LOCALHOST, empty or null returns the OS of the local machine.  Pass NetworkName, IPAddress or Domain\NetworkName</param>
        /// <param name="UserName">Login name.  Use for non-local machines</param>
        /// <param name="Password">Password.  Use for non-local machines</param>
        /// <returns></returns>
        public String DriveFileSystem(String Drive, String Computer, String UserName, String Password)
        {
            String strReturnValue = null;

            //IMPORTANT:  Passing "127.0.0.1" (local) to ManagementScope with Usename and Password will thrown an "Access is denied" exception
            //for standalone and domain-joined machines.
            if (Computer == null || Computer == "" || Computer.ToUpper() == "LOCALHOST" || Computer == "127.0.0.1")
            {
                Computer = "127.0.0.1";
                UserName = null;
                Password = null;
            }
            try
            {
                // Null is returned when no disk name matches Drive.
                strReturnValue = SysManagement.DiskFileSystem(Drive, Computer, UserName, Password);

                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Information, "Drive=" + Drive + ", Computer=" + Computer, LogUser, LogPath, CaptureInfoLogs);

            }
            catch (Exception ex)
            {
                Common.Generic.LogAppend(Common.LogCategories.System, Common.LogTypes.Error, "Drive=" + Drive + ", Computer=" + Computer + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
            }

            return (strReturnValue);

        }


        #endregion


    }
}
