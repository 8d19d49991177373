/*
 * Drives NetLib.Net directly against the share folder and log folder that Machine sets up for each
 * test, checking the codes its calls return and the tab-separated lines it appends to
 * SysEvent.log. A Net built without a log path writes nothing, while one built with a user and a
 * folder logs its errors, and logs successful calls too only when its third argument is true.
 */
using NetLib;
using Xunit;

namespace DriveMapper.Tests
{
    /// <summary>
    /// NetLib.Net as callers use it, with its error codes and log lines.
    /// </summary>
    public class NetTests : Machine
    {
        [Fact]
        public void NetUseMapsAndNetUseDeleteFreesALetter()
        {
            Net net = new Net();

            // Maps E: to the one share Machine creates; 0 means success, and the mapping can then
            // be read back by letter until NetUseDelete frees it, after which the path is null.
            Assert.Equal(0, net.NetUse("E:", @"\\srv\share", null, null, null, false));
            Assert.Equal(@"\\srv\share", net.NetGetDrivePath("E:"));
            Assert.Equal(0, net.NetUseDelete("E:"));
            Assert.Null(net.NetGetDrivePath("E:"));
        }

        [Fact]
        public void ErrorsAreReturnedAndLogged()
        {
            Net net = new Net("tester", Logs);
            net.NetUse("E:", @"\\srv\share", null, null, null, false);

            // Four failures in turn: an unknown server, an unknown share on a known server, the
            // letter E: already mapped above, and a letter never mapped; 53 and 85 are both logged
            // under the bare name ERROR.
            Assert.Equal(53, net.NetUse("F:", @"\\nosrv\share", null, null, null, false));
            Assert.Equal(67, net.NetUse("F:", @"\\srv\noshare", null, null, null, false));
            Assert.Equal(85, net.NetUse("E:", @"\\srv\share", null, null, null, false));
            Assert.Equal(2250, net.NetUseDelete("G:"));

            // The successful mapping of E: just before adds no line, so exactly the four failures
            // appear, in the order they happened.
            string[] lines = Log.TrimEnd('\n').Split('\n');
            Assert.Equal(4, lines.Length);
            Assert.EndsWith("\tERR\ttester\tNet.NetUse\tLocalDevice=F:, ShareName=\\\\nosrv\\share, ERROR", lines[0]);
            Assert.EndsWith("\tNet.NetUse\tLocalDevice=F:, ShareName=\\\\srv\\noshare, BAD_NET_NAME", lines[1]);
            Assert.EndsWith("\tNet.NetUse\tLocalDevice=E:, ShareName=\\\\srv\\share, ERROR", lines[2]);
            Assert.EndsWith("\tNet.NetUseDelete\tShareName=G:, ERROR_NOT_CONNECTED", lines[3]);
        }

        [Fact]
        public void InformationLinesAreWrittenOnlyWhenCapturedAndNothingWithoutALogPath()
        {
            // With capture off nothing is written for a success, and with it on the same kind of
            // call leaves an INF line; a Net with no user and an empty log path writes nothing
            // even for the failure on G:.
            new Net("tester", Logs, false).NetUse("E:", @"\\srv\share", null, null, null, false);
            Assert.Equal("", Log);
            new Net("tester", Logs, true).NetUseDelete("E:");
            Assert.EndsWith("\tINF\ttester\tNet.NetUseDelete\tShareName=E:\n", Log);

            new Net(null, "").NetUseDelete("G:");
            Assert.DoesNotContain("G:", Log);
        }

        [Fact]
        public void PingAnswersForThisMachineAndNotForAnUnknownHost()
        {
            Net net = new Net("tester", Logs);
            string address;
            long time;

            Assert.True(net.Ping("localhost"));
            Assert.True(net.Ping("localhost", out address, out time));
            Assert.Equal("127.0.0.1", address);
            Assert.InRange(time, 0, 1000);
            Assert.InRange(net.PingTripTime("127.0.0.1"), 0, 1000);
            Assert.Equal("127.0.0.1", net.HostIPAddress("localhost"));

            Assert.False(net.Ping("no-such-host.invalid", out address, out time));
            Assert.Null(address);
            Assert.Equal(-1, time);
            Assert.Equal(-1, net.PingTripTime("no-such-host.invalid"));
            Assert.Contains("\tERR\ttester\tNet.PingTripTime\tHostName=no-such-host.invalid, ", Log);
        }
    }
}
