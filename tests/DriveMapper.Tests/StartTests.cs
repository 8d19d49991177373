/*
 * Launches the built DriveMapper.exe under mono as its own process, with HOME pointed at a folder
 * made for the test, then finds and works its window with the xdotool command. Every launch in one
 * test shares that folder, so settings the first run saves are the ones the second run starts
 * with. Dispose kills any launch still running, then lets Machine clean up, and deletes the home
 * folder last.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DriveMapper.Tests
{
    /// <summary>
    /// The program started as a user starts it, in a home of its own, seen and used through X.
    /// </summary>
    public class StartTests : Machine
    {
        private readonly List<Process> programs = new List<Process>();
        private readonly string home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "drvmap-home-" + Guid.NewGuid().ToString("N"))).FullName;

        private Process Start()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriveMapper.exe") + "\"");
            start.UseShellExecute = false;
            start.EnvironmentVariables["HOME"] = home;
            programs.Add(Process.Start(start));
            return programs[programs.Count - 1];
        }

        private static string Xdotool(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process xdotool = Process.Start(start))
            {
                // Output is read to its end before waiting, so a full pipe cannot stall xdotool;
                // Trim drops the trailing newline so a window id can be pasted into the next
                // command.
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                return output.Trim();
            }
        }

        private static string MainWindow()
        {
            // --sync blocks until a visible window titled exactly Drive Mapper exists, so this
            // call also waits out the program's startup.
            return Xdotool("search --sync --onlyvisible --name \"^Drive Mapper$\"");
        }

        [Fact]
        public void TheWindowOpensAndEscapeExits()
        {
            Process program = Start();

            string window = MainWindow();
            Xdotool("windowfocus --sync " + window + " key Escape");

            Assert.True(program.WaitForExit(20000));
            Assert.Equal(0, program.ExitCode);
        }

        [Fact]
        public void TrayIconOnStartSavedStartsWithoutTheWindow()
        {
            Process program = Start();
            string window = MainWindow();
            // Checks "Save on Exit" and "Tray Icon on Start", placed as the designer places them.
            string[] geometry = Xdotool("getwindowgeometry --shell " + window).Split('\n');
            // Lines four and five of the --shell output are WIDTH= and HEIGHT=; dividing the width
            // by 721 scales the fixed offsets, so a window 1442 wide gives scale 2, clicks at x 28
            // and 254, and y 30 above the bottom edge.
            double scale = int.Parse(geometry[3].Substring(6)) / 721.0;
            int y = (int)(int.Parse(geometry[4].Substring(7)) - 15 * scale);
            Xdotool("mousemove --window " + window + " " + (int)(14 * scale) + " " + y + " click 1");
            Xdotool("mousemove --window " + window + " " + (int)(127 * scale) + " " + y + " click 1");
            Xdotool("windowfocus --sync " + window + " key Escape");
            Assert.True(program.WaitForExit(20000));

            Process second = Start();
            // Eight seconds leaves the second run time to show its window if it were going to; it
            // must still be running, yet no visible window may match.
            Thread.Sleep(8000);

            Assert.False(second.HasExited);
            Assert.Equal("", Xdotool("search --onlyvisible --name \"^Drive Mapper$\""));
        }

        public override void Dispose()
        {
            programs.FindAll(program => !program.HasExited).ForEach(program => program.Kill());
            base.Dispose();
            Directory.Delete(home, true);
        }
    }
}
