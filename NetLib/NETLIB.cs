/*
 * Maps and unmaps Windows network shares, looks up the remote path behind a mapped drive, and
 * checks host reachability with ICMP echo, with string helpers and a tab-separated file logger
 * alongside. The public Net class holds a log user, a log folder and an info-capture flag, set by
 * its constructors or properties. It forwards each share or ping call to the internal NetMap
 * (mpr.dll WNet functions) or NetPing (System.Net.NetworkInformation.Ping) and writes one entry
 * per call to SysEvent.log through Generic.LogAppend. Failures in the share and ping wrappers
 * reach the caller only as return values (a Win32 code or -1, false, null), while NetGetDrivePath
 * passes straight through without logging. LogAppend reads the calling method's name from the
 * stack, so it has to be called directly from the method whose name should appear in the log.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Net.Sockets;
using System.IO;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Common;

namespace Common
{
    /// <summary>
    /// Static helpers used across the library: character checks on strings, and the LogAppend
    /// overloads that route every Net log entry to a file for its category.
    /// </summary>
    internal class Generic
    {
        /// <summary>
        /// Scans each character and returns false at the first one outside '0'-'9', '.' or ','.
        /// Only the character set is checked, not the layout: "1.2.3" and ",," return true, while
        /// "-5" and "1e3" return false. An empty string returns true because the loop never runs,
        /// and a null argument throws from ToCharArray.
        /// </summary>
        internal static bool IsNumeric(string Words)
        {
            char[] Chars = Words.ToCharArray();
            foreach (char TextChar in Chars)
            {
                // Check for Numeric character or decimal point
                if (! ((TextChar >= '0' && TextChar <= '9') || TextChar.ToString() == "." || TextChar.ToString() == ","))
                {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// DateTime.Parse uses the current culture, so the same text can pass on one machine and
        /// fail on another. Any exception, including the one thrown for null, becomes false, and
        /// the parsed value is discarded.
        /// </summary>
        internal static bool IsDate(string Value)
        {
            DateTime DateTimeConversion;
            try
            {
                DateTimeConversion = DateTime.Parse(Value);
                return (true);
            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Removes every leading and trailing '\' or '/' but keeps inner ones, so "/dir/sub\"
        /// becomes "dir/sub". A lone slash of either kind counts as the root and returns "" before
        /// the loops run.
        /// </summary>
        internal static string StripSlashes(string Text)
        {
            // If filename is "\" or "/" then assume root directory
            if (Text == "\\" | Text == "/")
            {
                return ("");
            }

            // Strip leading slashes
            while (Text.Substring(0, 1) == "\\" || Text.Substring(0, 1) == "/")
            {
                // Each pass drops one leading character, and the loop stops once the first
                // character is no longer a slash.
                Text = Text.Substring(1, Text.Length - 1);
            }

            // Strip trailing slashes
            while (Text.EndsWith("\\") || Text.EndsWith("/"))
            {
                Text = Text.Substring(0, Text.Length - 1);
            }
            return (Text);
        }

        /// <summary>
        /// Turns line breaks into spaces so that each entry LogAppend writes stays on a single
        /// line. Where NewLine is "\r\n", "a\r\nb\nc" becomes "a b c": each pair collapses to one
        /// space before any lone "\n" is handled. A lone "\r" is not replaced.
        /// </summary>
        internal static string StripCarriageReturn(string Text)
        {
            // Environment.NewLine = "\r\n" for Windows
            Text = Text.Replace(System.Environment.NewLine, " ");
            Text = Text.Replace("\r\n", " ");
            Text = Text.Replace("\n", " ");
            return (Text);
        }

        /// <summary>
        /// Returns true if the text contains a raw '&lt;' or '&gt;' or their HTML escapes written
        /// all lower case or all upper case. Mixed case such as "&amp;Gt;" is not matched. There is
        /// no early exit, so every check runs and the result only records whether any of them hit.
        /// </summary>
        internal static bool DetectIllegalCharacters(string Text)
        {
            bool ReturnCode = false;
            if (Text.IndexOf(">") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("<") >= 0)
            {
               ReturnCode = true;
            }            
            if (Text.IndexOf("&gt;") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("&lt;") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("&GT;") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("&LT;") >= 0)
            {
               ReturnCode = true;
            }
            return (ReturnCode);
        }

        /// <summary>
        /// Returns true if the text contains any of the sixteen listed characters. For example,
        /// "report 1" is true because of the space, while "report_1" is false because underscores
        /// and digits are not on the list. As in DetectIllegalCharacters, all checks run before the
        /// single result is returned.
        /// </summary>
        internal static bool DetectSpecialCharacters(string Text)
        {
            bool ReturnCode = false;
            if (Text.IndexOf(" ") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("'") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("&") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("?") >= 0)
            {
               ReturnCode = true;
            }            
            if (Text.IndexOf(")") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("(") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("[") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("]") >= 0)
            {
               ReturnCode = true;
            }            
            if (Text.IndexOf("#") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("*") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("%") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("=") >= 0)
            {
               ReturnCode = true;
            }            
            if (Text.IndexOf("+") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("<") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf(">") >= 0)
            {
               ReturnCode = true;
            }
            if (Text.IndexOf("-") >= 0)
            {
               ReturnCode = true;
            }
            return (ReturnCode);
        }

        /// <summary>
        /// Frame 0 is this overload and frame 1 is its caller, so a call made from Net.Ping is
        /// logged as "Net.Ping". This path always captures Information entries.
        /// </summary>
        internal static void LogAppend(LogCategories LogCat, LogTypes LogType, string LogText, string LogUser, string LogPath)
        {
            StackTrace trace = new StackTrace();
            StackFrame frame = trace.GetFrame(1);
            string LogFunction = frame.GetMethod().DeclaringType.Name;
            LogFunction = LogFunction + "." + frame.GetMethod().Name;            

            LogAppend(LogCat, LogType, LogFunction, LogText, LogUser, LogPath, true);
        }


        /// <summary>
        /// Same caller lookup as above, but the capture flag is passed on. Every Net method logs
        /// through this overload, so the public Net method name is what gets recorded. The lookup
        /// has to happen here: inside the shared worker, frame 1 would be this overload instead.
        /// </summary>
        internal static void LogAppend(LogCategories LogCat, LogTypes LogType, string LogText, string LogUser, string LogPath, bool CaptureInfoLogs)
        {
            StackTrace trace = new StackTrace();
            StackFrame frame = trace.GetFrame(1);
            string LogFunction = frame.GetMethod().DeclaringType.Name;
            LogFunction = LogFunction + "." + frame.GetMethod().Name;            

            LogAppend(LogCat, LogType, LogFunction, LogText, LogUser, LogPath, CaptureInfoLogs);
        }


        /// <summary>
        /// For callers that supply the function name themselves. There is no stack walk, and
        /// Information entries are always captured.
        /// </summary>
        internal static void LogAppend(LogCategories LogCat, LogTypes LogType, string LogFunction, string LogText, string LogUser, string LogPath)
        {
            LogAppend(LogCat, LogType, LogFunction, LogText, LogUser, LogPath, true);
        }


        /// <summary>
        /// The worker that every overload ends in. A null or empty LogPath turns logging off
        /// completely. Any exception while opening or writing the file is swallowed, so a logging
        /// call never throws back into Net.
        /// </summary>
        internal static void LogAppend(LogCategories LogCat, LogTypes LogType, string LogFunction, string LogText, string LogUser, string LogPath, bool CaptureInfoLogs)
        {
            if (LogPath == null | LogPath == "")
            {
                return;
            }

            // Both sides are evaluated, and == binds tighter than &, so this reads as
            // (!CaptureInfoLogs) & (LogType == Information). Only Information entries are dropped;
            // warnings and errors are written whatever the flag says.
            if (! CaptureInfoLogs & LogType == LogTypes.Information)
            {
                return;
            }

            StreamWriter LogWriter;
            string LogCategory = "";
            string LogDesc = "";

            // Each category has its own file, so System entries, which is everything Net writes,
            // go to SysEvent.log.
            switch (LogCat)
            {
                case LogCategories.Application:
                    LogCategory = "AppEvent.log";
                    break;
                case LogCategories.Security:
                    LogCategory = "SecEvent.log";
                    break;
                case LogCategories.System:
                    LogCategory = "SysEvent.log";
                    break;
                case LogCategories.Database:
                    LogCategory = "DBEvent.log";
                    break;
            }

            // The three-letter level tag becomes the second column of the entry.
            switch (LogType)
            {
                case LogTypes.Information:
                    LogDesc = "INF";
                    break;
                case LogTypes.Warning:
                    LogDesc = "WRN";
                    break;
                case LogTypes.Error:
                    LogDesc = "ERR";
                    break;
            }

            // A null user is recorded as "SYSTEM", while an empty string is kept as it is.
            if (LogUser == null)
            {
                LogUser = "SYSTEM";
            }

            // Guarantees a separator before the file name, so "D:\Logs" and "D:\Logs\" both give
            // "D:\Logs\SysEvent.log".
            if (!LogPath.EndsWith("\\"))
            {
                LogPath = LogPath + "\\";
            }

            try
            {
                // AppendText creates the file if it is missing and appends to it otherwise. The
                // folder must already exist, or the exception lands in the empty catch and the
                // entry is lost. The using block closes the file after every entry.
                using (LogWriter = File.AppendText(LogPath + LogCategory))
                {
                    LogWriter.AutoFlush = true;
                    // Columns are the local time in the current culture's default format, the
                    // level tag, the user, Class.Method, and the message with its line breaks
                    // flattened.
                    LogWriter.Write(DateTime.Now.ToString() + "\t" + LogDesc + "\t" + LogUser + "\t" + LogFunction + "\t" + StripCarriageReturn(LogText) + System.Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }

        }
    }
}

    namespace NetLib
    {
        /// <summary>
        /// Public entry point. Each instance carries its own log user, folder and capture flag,
        /// which every method reads through the properties at call time, so changing a property
        /// between calls affects only the entries written after it.
        /// </summary>
        public class Net
        {
            private string m_LogUser;
            private string m_LogPath;
            /// <summary>
            /// Left false by the two shorter constructors, so those instances write only Net's
            /// error entries and drop its success entries.
            /// </summary>
            private bool m_CaptureInfoLogs;
            public Net(string LogUser, string LogPath, bool CaptureInfoLogs)
            {
                m_LogUser = LogUser;
                m_LogPath = LogPath;
                m_CaptureInfoLogs = CaptureInfoLogs;
            }
            public Net(string LogUser, string LogPath)
            {
                m_LogUser = LogUser;
                m_LogPath = LogPath;
            }
            /// <summary>
            /// With a null LogPath, LogAppend returns at once, so this instance logs nothing until
            /// LogPath is set.
            /// </summary>
            public Net()
            {
                m_LogUser = null;
                m_LogPath = null;
            }
            public string LogUser
            {
                get
                {
                    return m_LogUser;
                }
                set
                {
                    m_LogUser = value;
                }
            }
            public string LogPath
            {
                get
                {
                    return m_LogPath;
                }
                set
                {
                    m_LogPath = value;
                }
            }
            public bool CaptureInfoLogs
            {
                get
                {
                    return m_CaptureInfoLogs;
                }
                set
                {
                    m_CaptureInfoLogs = value;
                }
            }
            /// <summary>
            /// Wraps NetMap.NetUse. Failures never reach the caller as exceptions. A positive Win32
            /// error code is turned into an exception only so the shared catch can write it to
            /// SysEvent.log, and the raw code is still returned. Zero means success. Exceptions
            /// thrown by the call itself are logged too, and the method then returns -1.
            /// </summary>
            public int NetUse(string LocalDevice, string ShareName, string Domain, string User, string Password, bool Persistent)
            {
                //Same as NET USE command
                //Local device can be "" or null
                //If ShareName contains IPC$, device type is automatically set to Any and NULL device is used
                //If pwd is "" then use the password in cache

                int errorCode = -1;
                try
                {
                    // NetMap hands back the raw WNetAddConnection2A result: 0 on success, or a
                    // Win32 error code.
                    errorCode = NetMap.NetUse(LocalDevice, ShareName, Domain, User, Password, Persistent);
                    if (errorCode > 0)
                    {
                        // Maps known codes to names for the log text. For example, 1219 logs
                        // "SESSION_CREDENTIAL_CONFLICT", and an unlisted code such as 53 logs
                        // plain "ERROR".
                        switch (errorCode)
                        {
                            case 5:
                                throw new Exception("ERROR_ACCESS_DENIED");
                            case 50:
                                throw new Exception("ERROR_NOT_SUPPORTED");
                            case 67:
                                throw new Exception("BAD_NET_NAME");
                            case 234:
                                throw new Exception("ERROR_MORE_DATA");
                            case 1200:
                                throw new Exception("ERROR_BAD_DEVICE");
                            case 1201:
                                throw new Exception("ERROR_CONNECTION_UNAVAIL");
                            case 1203:
                                throw new Exception("ERROR_NO_NET_OR_BAD_PATH");
                            case 1208:
                                throw new Exception("ERROR_EXTENDED_ERROR");
                            case 1219:
                                throw new Exception("SESSION_CREDENTIAL_CONFLICT");
                            case 1222:
                                throw new Exception("ERROR_NO_NETWORK");
                            case 2250:
                                throw new Exception("ERROR_NOT_CONNECTED");
                            default:
                                throw new Exception("ERROR");
                        }
                    }
                    // Reached only on success. Because it is an Information entry, it is dropped
                    // unless CaptureInfoLogs is true. Only the device and share appear in the
                    // text.
                    Generic.LogAppend(LogCategories.System, LogTypes.Information, "LocalDevice=" + LocalDevice + ", ShareName=" + ShareName, LogUser, LogPath, CaptureInfoLogs);
                }
                catch (Exception ex)
                {
                    // errorCode still holds -1 here only when NetMap itself threw. When the switch
                    // threw, the positive code assigned above is what the caller receives.
                    Generic.LogAppend(LogCategories.System, LogTypes.Error, "LocalDevice=" + LocalDevice + ", ShareName=" + ShareName + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
                }
                return errorCode;
            }
            /// <summary>
            /// Follows the same code-to-name logging and return rules as NetUse: 0 on success, the
            /// Win32 code on failure, and -1 if the call itself threw.
            /// </summary>
            public int NetUseDelete(string ShareName)
            {
                //Same as NET USE DELETE command

                int errorCode = -1;
                try
                {
                    errorCode = NetMap.NetUseDelete(ShareName);
                    if (errorCode > 0)
                    {
                        switch (errorCode)
                        {
                            case 5:
                                throw new Exception("ERROR_ACCESS_DENIED");
                            case 50:
                                throw new Exception("ERROR_NOT_SUPPORTED");
                            case 67:
                                throw new Exception("BAD_NET_NAME");
                            case 234:
                                throw new Exception("ERROR_MORE_DATA");
                            case 1200:
                                throw new Exception("ERROR_BAD_DEVICE");
                            case 1201:
                                throw new Exception("ERROR_CONNECTION_UNAVAIL");
                            case 1203:
                                throw new Exception("ERROR_NO_NET_OR_BAD_PATH");
                            case 1208:
                                throw new Exception("ERROR_EXTENDED_ERROR");
                            case 1219:
                                throw new Exception("SESSION_CREDENTIAL_CONFLICT");
                            case 1222:
                                throw new Exception("ERROR_NO_NETWORK");
                            case 2250:
                                throw new Exception("ERROR_NOT_CONNECTED");
                            default:
                                throw new Exception("ERROR");
                        }
                    }
                    // This success entry is an Information entry, so it is subject to
                    // CaptureInfoLogs.
                    Generic.LogAppend(LogCategories.System, LogTypes.Information, "ShareName=" + ShareName, LogUser, LogPath, CaptureInfoLogs);
                }
                catch (Exception ex)
                {
                    Generic.LogAppend(LogCategories.System, LogTypes.Error, "ShareName=" + ShareName + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
                }
                return errorCode;
            }
            /// <summary>
            /// Has no try block and no logging, so any exception reaches the caller. Returns null
            /// when the drive is not a mapped network connection.
            /// </summary>
            public string NetGetDrivePath(string Drive)
            {
                //Same as NET USE with no parameter
                return (NetMap.NetGetDrivePath(Drive));
            }
            /// <summary>
            /// Returns false both when the host does not answer within the timeout and when Send
            /// throws, for example on a name that cannot be resolved; only the second case writes
            /// an error entry. The Information entry is written whether or not the host answered.
            /// </summary>
            public bool Ping(string HostName)
            {
                bool alive = false;
                try
                {
                    alive = NetPing.IsAlive(HostName);
                    Generic.LogAppend(LogCategories.System, LogTypes.Information, "HostName=" + HostName, LogUser, LogPath, CaptureInfoLogs);
                }
                catch (Exception ex)
                {
                    Generic.LogAppend(LogCategories.System, LogTypes.Error, "HostName=" + HostName + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
                }
                return alive;
            }
            public bool Ping(string HostName, out string HostIPAddress, out long RoundTripTime)
            {
                bool alive = false;
                // Preset so the caller receives defined values even if the ping throws. They are
                // filled in only from a successful reply.
                HostIPAddress = null;
                RoundTripTime = -1;
                try
                {
                    alive = NetPing.IsAliveEx(HostName, out HostIPAddress, out RoundTripTime);
                    Generic.LogAppend(LogCategories.System, LogTypes.Information, "HostName=" + HostName, LogUser, LogPath, CaptureInfoLogs);
                }
                catch (Exception ex)
                {
                    Generic.LogAppend(LogCategories.System, LogTypes.Error, "HostName=" + HostName + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
                }
                return alive;
            }
            /// <summary>
            /// Returns -1 when there was no successful reply or the call threw; otherwise the round
            /// trip in milliseconds.
            /// </summary>
            public long PingTripTime(string HostName)
            {
                long roundTripTime = -1;
                try
                {
                    roundTripTime = NetPing.RoundTripTime(HostName);
                    Generic.LogAppend(LogCategories.System, LogTypes.Information, "HostName=" + HostName, LogUser, LogPath, CaptureInfoLogs);
                }
                catch (Exception ex)
                {
                    Generic.LogAppend(LogCategories.System, LogTypes.Error, "HostName=" + HostName + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
                }
                return roundTripTime;
            }
            /// <summary>
            /// The address is learned by pinging, so it is returned only when the host answers;
            /// otherwise the result is null.
            /// </summary>
            public string HostIPAddress(string HostName)
            {
                string hostIPAddress = null;
                try
                {
                    hostIPAddress = NetPing.HostIPAddress(HostName);
                    Generic.LogAppend(LogCategories.System, LogTypes.Information, "HostName=" + HostName, LogUser, LogPath, CaptureInfoLogs);
                }
                catch (Exception ex)
                {
                    Generic.LogAppend(LogCategories.System, LogTypes.Error, "HostName=" + HostName + ", " + ex.Message, LogUser, LogPath, CaptureInfoLogs);
                }
                return hostIPAddress;
            }
        }

        // Ping Class
        internal class NetPing
        {

            /// <summary>
            /// Each method builds its own Ping, sends one echo request with a 32-byte ASCII
            /// payload, a 120 ms timeout and DontFragment set, disposes the Ping, and reads data
            /// only from a Success reply. Errors such as an unresolvable name come out of Send as a
            /// PingException and are left for the Net wrappers to log.
            /// </summary>
            internal static bool IsAlive(string HostName)
            {
                bool pingable = false;
                Ping pingSender = new Ping();

                PingOptions options = new PingOptions();
                options.DontFragment = true;

                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                // The timeout is in milliseconds. A host that needs longer than 120 ms gets a
                // TimedOut status and is reported as not alive.
                int timeout = 120;
                PingReply reply;
                // The using block disposes the Ping right after the single Send, and the returned
                // reply stays readable afterwards.
                using (pingSender) reply = pingSender.Send(HostName, timeout, buffer, options);

                if (reply.Status == IPStatus.Success)
                {
                    pingable = true;
                    // Echoes the reply to the console on success only. Options is null-checked
                    // because a reply can arrive without options, for example over IPv6.
                    Console.WriteLine("Address: {0}", reply.Address.ToString());
                    Console.WriteLine("RoundTrip time: {0}", reply.RoundtripTime);
                    Console.WriteLine("Time to live: {0}", reply.Options?.Ttl);
                    Console.WriteLine("Don't fragment: {0}", reply.Options?.DontFragment);
                    Console.WriteLine("Buffer size: {0}", reply.Buffer.Length);
                }
                return (pingable);
            }
            
            /// <summary>
            /// Sends the same request as IsAlive but also returns the replying address and the
            /// round trip in milliseconds. For any status other than Success they stay null and -1.
            /// </summary>
            internal static bool IsAliveEx(string HostName, out string HostIPAddress, out long RoundTripTime)
            {
                bool pingable = false;
                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();
                HostIPAddress = null;
                RoundTripTime = -1;

                options.DontFragment = true;

                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 120;
                PingReply reply;
                using (pingSender) reply = pingSender.Send(HostName, timeout, buffer, options);
                
                if (reply.Status == IPStatus.Success)
                {
                    pingable = true;
                    HostIPAddress = reply.Address.ToString();
                    RoundTripTime = reply.RoundtripTime;

                    Console.WriteLine("Address: {0}", reply.Address.ToString());
                    Console.WriteLine("RoundTrip time: {0}", reply.RoundtripTime);
                    Console.WriteLine("Time to live: {0}", reply.Options?.Ttl);
                    Console.WriteLine("Don't fragment: {0}", reply.Options?.DontFragment);
                    Console.WriteLine("Buffer size: {0}", reply.Buffer.Length);
                }
                return (pingable);
            }
            
            /// <summary>
            /// Returns RoundtripTime in milliseconds from a Success reply, and -1 for any other
            /// status, such as a timeout after 120 ms.
            /// </summary>
            internal static long RoundTripTime(string HostName)
            {
                long RoundTripTime = -1;
                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 120;
                PingReply reply;
                using (pingSender) reply = pingSender.Send(HostName, timeout, buffer, options);
                
                if (reply.Status == IPStatus.Success)
                {
                    RoundTripTime = reply.RoundtripTime;
                }
                return (RoundTripTime);
            }

            /// <summary>
            /// The address is read from the reply, so a name that resolves but does not answer
            /// still yields null.
            /// </summary>
            internal static string HostIPAddress(string HostName)
            {
                string HostIPAddress = null;
                Ping pingSender = new Ping();
                PingOptions options = new PingOptions();
                options.DontFragment = true;


                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 120;
                PingReply reply;
                using (pingSender) reply = pingSender.Send(HostName, timeout, buffer, options);
                
                if (reply.Status == IPStatus.Success)
                {
                    HostIPAddress = reply.Address.ToString();
                }
                return (HostIPAddress);
            }
        }

        /// <summary>
        /// P/Invoke layer over mpr.dll. It fills in a NETRESOURCE, calls the ANSI WNet functions,
        /// and returns their raw Win32 codes (0 meaning success) for Net to interpret.
        /// </summary>
        internal class NetMap
        {
            /// <summary>
            /// The enum values match the Win32 constants of the same names, so they can be
            /// converted directly into NETRESOURCE fields.
            /// </summary>
            private enum RESOURCE_SCOPE
            {
                RESOURCE_CONNECTED = 0x00000001,
                RESOURCE_GLOBALNET = 0x00000002,
                RESOURCE_REMEMBERED = 0x00000003,
                RESOURCE_RECENT = 0x00000004,
                RESOURCE_CONTEXT = 0x00000005
            }
            private enum RESOURCE_TYPE
            {
                RESOURCETYPE_ANY = 0x00000000,
                RESOURCETYPE_DISK = 0x00000001,
                RESOURCETYPE_PRINT = 0x00000002,
                RESOURCETYPE_RESERVED = 0x00000008
            }
            private enum RESOURCE_USAGE
            {
                RESOURCEUSAGE_CONNECTABLE = 0x00000001,
                RESOURCEUSAGE_CONTAINER = 0x00000002,
                RESOURCEUSAGE_NOLOCALDEVICE = 0x00000004,
                RESOURCEUSAGE_SIBLING = 0x00000008,
                RESOURCEUSAGE_ATTACHED = 0x00000010,
                RESOURCEUSAGE_ALL = RESOURCEUSAGE_CONNECTABLE | RESOURCEUSAGE_CONTAINER | RESOURCEUSAGE_ATTACHED
            }
            private enum RESOURCE_DISPLAYTYPE
            {
                RESOURCEDISPLAYTYPE_GENERIC = 0x00000000,
                RESOURCEDISPLAYTYPE_DOMAIN = 0x00000001,
                RESOURCEDISPLAYTYPE_SERVER = 0x00000002,
                RESOURCEDISPLAYTYPE_SHARE = 0x00000003,
                RESOURCEDISPLAYTYPE_FILE = 0x00000004,
                RESOURCEDISPLAYTYPE_GROUP = 0x00000005,
                RESOURCEDISPLAYTYPE_NETWORK = 0x00000006,
                RESOURCEDISPLAYTYPE_ROOT = 0x00000007,
                RESOURCEDISPLAYTYPE_SHAREADMIN = 0x00000008,
                RESOURCEDISPLAYTYPE_DIRECTORY = 0x00000009,
                RESOURCEDISPLAYTYPE_TREE = 0x0000000a,
                RESOURCEDISPLAYTYPE_NDSCONTAINER = 0x0000000b
            }
            /// <summary>
            /// Field order and types follow the Win32 NETRESOURCE layout, since C# structs are
            /// marshalled sequentially by default. The strings are passed as ANSI pointers to match
            /// the "A" entry points, and any field left unset stays 0 or null.
            /// </summary>
            private struct NETRESOURCE
            {
                public int dwScope;
                public int dwType;
                public int dwDisplayType;
                public int dwUsage;
                [MarshalAs(UnmanagedType.LPStr)]
                public string lpLocalName;
                [MarshalAs(UnmanagedType.LPStr)]
                public string lpRemoteName;
                [MarshalAs(UnmanagedType.LPStr)]
                public string lpComment;
                [MarshalAs(UnmanagedType.LPStr)]
                public string lpProvider;
            }
            /// <summary>
            /// A one-element array makes the marshaller pass a pointer to its first element, which
            /// is what lpNetResource expects. Note that the password comes before the user name.
            /// </summary>
            [DllImport("mpr.dll", CharSet = CharSet.Auto)]
            private static extern int WNetAddConnection2A([MarshalAs(UnmanagedType.LPArray)] NETRESOURCE[] lpNetResource, [MarshalAs(UnmanagedType.LPStr)] string lpPassword, [MarshalAs(UnmanagedType.LPStr)] string lpUserName, int dwFlags);
            [DllImport("mpr.dll", CharSet = CharSet.Auto)]
            private static extern int WNetCancelConnection2A([MarshalAs(UnmanagedType.LPStr)] string lpName, int dwFlags, int fForce);
            /// <summary>
            /// length works both ways: on entry it is the buffer size in characters, and it is
            /// updated when the buffer is too small.
            /// </summary>
            [DllImport("mpr.dll", CharSet = CharSet.Auto)]
            private static extern int WNetGetConnection([MarshalAs(UnmanagedType.LPTStr)] string localName, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName, ref int length);

            /// <summary>
            /// Turns the Net arguments into one WNetAddConnection2A call. Empty device strings
            /// become null, the user becomes "Domain\User" when a domain is given, and the device
            /// type is chosen from the shape of LocalDevice.
            /// </summary>
            internal static int NetUse(string LocalDevice, string ShareName, string Domain, string User, string Password, bool Persistent)
            {
                //Same as NET USE command
                //Local device can be "" or null
                //If ShareName contains IPC$, device type is automatically set to Any and NULL device is used
                //If pwd is "" then use the password in cache

                int ReturnCode = 0;
                int DeviceType;
                int ConnectFlags;
                string netUser = null;

                // Turning "" into null lets the null checks in the device-type tests below treat
                // an empty device the same as no device.
                if (LocalDevice != null && LocalDevice == "")
                {
                    LocalDevice = null;
                }

                // For example, Domain "D1" with User "svc" gives "D1\svc". With no domain, a
                // non-empty User is used on its own, and with neither, netUser stays null.
                if (Domain != null && Domain != "")
                {
                    netUser = Domain + "\\" + User;
                }
                else if (User != null && User != "")
                {
                    netUser = User;
                }

                if (Password != null && Password == "")
                {
                    Password = null;
                }

                // Determine if mapping a local drive or local printer port
                Regex DiskPattern = new Regex("^[A-Z]+:|^[a-z]+:");
                // DiskPattern matches names that start with letters of a single case followed by a
                // colon, such as "Z:" or "z:". LPTPattern matches names beginning like "LPT1" to
                // "LPT3".
                Regex LPTPattern = new Regex("^LPT+[1-3]");
                if (LocalDevice != null && DiskPattern.IsMatch(LocalDevice))
                {
                    // Convert.ToInt32 on the enum yields its underlying value, 1 for disk or 2 for
                    // print, which goes into dwType.
                    DeviceType = Convert.ToInt32(RESOURCE_TYPE.RESOURCETYPE_DISK);
                }
                else if (LocalDevice != null && LPTPattern.IsMatch(LocalDevice))
                {
                    DeviceType = Convert.ToInt32(RESOURCE_TYPE.RESOURCETYPE_PRINT);
                }
                else if (LocalDevice == null && (ShareName.IndexOf("IPC$") >= 0 || ShareName.IndexOf("ipc$") >= 0))
                {
                    // A share path such as "\\srv\IPC$" with no local device is connected as type
                    // ANY without redirection. Only the exact spellings "IPC$" and "ipc$" are
                    // recognised.
                    DeviceType = Convert.ToInt32(RESOURCE_TYPE.RESOURCETYPE_ANY);
                }
                else
                {
                    // Any other device name, or a non-IPC share with no device, is also sent as
                    // type ANY.
                    DeviceType = Convert.ToInt32(RESOURCE_TYPE.RESOURCETYPE_ANY);
                }

                // ConnectFlags is passed as dwFlags. A value of 1 is CONNECT_UPDATE_PROFILE, which
                // makes Windows restore the mapping at the next logon. A value of 0 leaves the
                // mapping for the current session only.
                if (Persistent == true)
                {
                    // Passed as dwFlags. A value of 1 is CONNECT_UPDATE_PROFILE, which records the
                    // mapping in the user profile so Windows restores it at the next logon.
                    ConnectFlags = 1;
                }
                else
                {
                    ConnectFlags = 0;
                }

                //***Create NETRESOURCE structure
                NETRESOURCE[] RemoteResource = new NETRESOURCE[1];
                // Only the remote name, local name and type are filled in; scope, usage, comment
                // and provider keep their default 0 or null.
                RemoteResource[0].lpRemoteName = ShareName;
                RemoteResource[0].lpLocalName = LocalDevice;
                RemoteResource[0].dwType = DeviceType;

                //lpNetResource  Pointer to a structure that specifies the details of the proposed connection.
                //lpUserName     Pointer to a string that specifies the user name under which the connection is to be made.
                //lpPassword     Pointer to a string specifying the password to use when making the connection.

                if (netUser == null && Password == null)
                {
                    // With no user and no password, both go through as null, so the connection is
                    // made with the caller's current credentials.
                    ReturnCode = WNetAddConnection2A(RemoteResource, null, null, ConnectFlags);
                }
                else if (Password == "")
                {
                    ReturnCode = WNetAddConnection2A(RemoteResource, null, netUser,ConnectFlags);
                }
                else
                {
                    // Reached whenever a user name is set, or when a password is given without a
                    // user. A null password is passed through unchanged.
                    ReturnCode = WNetAddConnection2A(RemoteResource, Password,netUser,ConnectFlags);
                }

                return (ReturnCode);
            }

            internal static int NetUseDelete(string ShareName)
            {
                //Same as NET USE DELETE command

                int ReturnCode = 0;
                // dwFlags 0 leaves any remembered mapping in the user profile, so it can come back
                // at the next logon. fForce 1 disconnects even when files or print jobs on the
                // connection are open.
                ReturnCode = WNetCancelConnection2A(ShareName, 0, 1);

                return(ReturnCode);
            }

            /// <summary>
            /// Looks up the remote path behind a local device such as "Z:". Any non-zero result
            /// returns null, whether the drive is not mapped, the buffer is too small or the
            /// network is unavailable.
            /// </summary>
            internal static string NetGetDrivePath(string Drive)
            {
                // Returns drive path for mapped network drives
                StringBuilder SharedFolder = new StringBuilder(512);
                // A StringBuilder created with 512 has a Capacity of 512 characters, and that
                // figure is sent as the buffer length.
                int length = SharedFolder.Capacity;
                
                // Calls the WNetGetConnection method to determine the remote Path of that mapped drive
                if (WNetGetConnection(Drive, SharedFolder, ref length) == 0)
                {
                    // Returns the remote path for that drive
                    return SharedFolder.ToString();
                }
                
                // Returns null if not mapped
                return (null);
            }
        }
    }
