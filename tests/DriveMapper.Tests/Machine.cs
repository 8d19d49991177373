using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DriveMapper.Tests
{
    /// <summary>
    /// Each test gets a fresh share folder for the mpr.dll stand-in (\\srv\share, holding
    /// readme.txt), a log folder, a file where explorer.exe's stand-in notes what it opened, and
    /// settings with nothing stored.
    /// </summary>
    public class Machine : IDisposable
    {
        protected readonly string Shares = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "drvmap-" + Guid.NewGuid().ToString("N"), "shares")).FullName;
        protected readonly string Logs;
        protected readonly string Opened;

        public Machine()
        {
            Directory.CreateDirectory(Path.Combine(Shares, "srv", "share"));
            File.WriteAllText(Path.Combine(Shares, "srv", "share", "readme.txt"), "hello");
            Logs = Directory.CreateDirectory(Path.Combine(Shares, "..", "logs")).FullName;
            Opened = Path.Combine(Logs, "opened.txt");
            Environment.SetEnvironmentVariable("WIN32_STUB_SHARES", Shares);
            Environment.SetEnvironmentVariable("WIN32_STUB_FIXED", null);
            Environment.SetEnvironmentVariable("WIN32_STUB_EMPTY", null);
            Environment.SetEnvironmentVariable("STUB_OPEN_LOG", Opened);
            Properties.Settings.Default.Reset();
        }

        /// <summary>The stand-in's table of mapped letters.</summary>
        protected string Mapped
        {
            get { return ReadOrEmpty(Path.Combine(Shares, ".mapped")); }
        }

        protected string Log
        {
            get { return ReadOrEmpty(Path.Combine(Logs, "SysEvent.log")); }
        }

        protected static string ReadOrEmpty(string file)
        {
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        protected static void StoreAccount(string account, string user, string password)
        {
            Properties.Settings.Default.accounts = new System.Collections.Specialized.StringCollection { account };
            Properties.Settings.Default.users = new System.Collections.Specialized.StringCollection { user };
            Properties.Settings.Default.passwords = new System.Collections.Specialized.StringCollection { password };
        }

        /// <summary>A control or other private field of a form.</summary>
        protected static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Once the modal loop that the next call starts shows a form that matches, hands it to
        /// the action, then closes it.
        /// </summary>
        protected static void WhenShown(Func<Form, bool> match, Action<Form> action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null) return;
                timer.Dispose();
                action(form);
                form.Close();
            };
            timer.Start();
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // Takes the quit message that Application.Exit posts on closing the window, as the
            // ended program would, so that the next test's dialogs get their own loop.
            Application.DoEvents();
            Directory.Delete(Path.Combine(Shares, ".."), true);
        }
    }
}
