/*
 * Drives a real DrvMap window through its own controls, reached by field name through helpers of
 * the Machine base. Each test checks what the rows show and what the mapping table and saved
 * settings hold afterwards. Each test opens its own window, and mappings made directly with
 * Net.NetUse stand for mappings made outside the program. A row is read as its link text plus the
 * enabled state of five controls. Dialogs are answered through WhenShown, which is always
 * registered before the click that opens them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NetLib;
using SystemInfoLib;
using Xunit;

namespace DriveMapper.Tests
{
    /// <summary>
    /// The main window's jobs, through its own buttons, menu items and links.
    /// </summary>
    public class DrvMapTests : Machine
    {
        private const string Share = @"\\srv\share";

        /// <summary>
        /// Show raises Load, and DoEvents then runs the queued messages, so later reads see the
        /// window as a user would.
        /// </summary>
        private static DrvMap Open()
        {
            DrvMap window = new DrvMap();
            window.Show();
            Application.DoEvents();
            return window;
        }

        /// <summary>
        /// Row controls are named by a prefix followed by the lower-case letter: "l" plus 'e' is
        /// the field le, the link of row E.
        /// </summary>
        private static string Link(DrvMap window, char letter)
        {
            return Field<LinkLabel>(window, "l" + letter).Text;
        }

        private static bool[] Enabled(DrvMap window, char letter)
        {
            // The order is fixed: link, unmap, map, path box, account box. For example, {false,
            // false, true, true, true} is a free row whose map button is live.
            return new[] { "l", "unmap", "map", "unc", "user" }.Select(name => Field<Control>(window, name + letter).Enabled).ToArray();
        }

        /// <summary>
        /// Typing a path and then clicking map is the user's path through the row; no account is
        /// used unless the test selected one first.
        /// </summary>
        private void MapRow(DrvMap window, char letter, string path)
        {
            Field<ComboBox>(window, "unc" + letter).Text = path;
            Click(window, "map" + letter);
        }

        [Fact]
        public void StartShowsEachLettersState()
        {
            // Makes the Management stub report D as a fixed drive, and F is mapped before the
            // window opens.
            Environment.SetEnvironmentVariable("WIN32_STUB_FIXED", "CD");
            new Net().NetUse("F:", Share, null, null, null, false);

            DrvMap window = Open();

            Assert.Equal("Fixed", Link(window, 'd'));
            // A local drive's row is entirely disabled.
            Assert.Equal(new[] { false, false, false, false, false }, Enabled(window, 'd'));
            Assert.Equal("", Link(window, 'e'));
            // On a free letter, only the path and account boxes are live, and map stays off until
            // a path is typed, as the next two lines check.
            Assert.Equal(new[] { false, false, false, true, true }, Enabled(window, 'e'));
            Field<ComboBox>(window, "unce").Text = Share;
            Assert.True(Field<Button>(window, "mape").Enabled);
            Assert.Equal(Share, Link(window, 'f'));
            // On a mapped row, the link and unmap are live, map is off, and the path and account
            // boxes stay editable.
            Assert.Equal(new[] { true, true, false, true, true }, Enabled(window, 'f'));
        }

        [Fact]
        public void MapConnectsTheLetterAsTheRowsAccount()
        {
            // Stored account names fill every row's account box; selecting "work" maps row E with
            // that account's user.
            StoreAccount("work", @"CORP\bob", "secret");
            DrvMap window = Open();
            Field<ComboBox>(window, "usere").SelectedItem = "work";

            MapRow(window, 'e', Share);

            Assert.Equal(Share, Link(window, 'e'));
            Assert.Equal(new[] { true, true, false, true, true }, Enabled(window, 'e'));
            // Mapped holds one line per mapping: the letter, the path and the user, separated by
            // tabs.
            Assert.Equal("E\t" + Share + "\tCORP\\bob\n", Mapped);
            // The drive-type query also sees the new mapping and answers Remote for the letter.
            Assert.Equal("Remote", new SysInfo().DriveType("E:"));
        }

        [Fact]
        public void MapFailureShowsItsMessageInTheLink()
        {
            DrvMap window = Open();

            // A failure shows in braces in the link, which stays disabled, and nothing is recorded
            // as mapped.
            MapRow(window, 'e', @"\\nosrv\share");
            Assert.Equal("{Bad UNC name}", Link(window, 'e'));
            Assert.False(Field<LinkLabel>(window, "le").Enabled);

            MapRow(window, 'e', @"\\srv\noshare");
            Assert.Equal("{Cannot connect, error 67}", Link(window, 'e'));
            Assert.Equal("", Mapped);
        }

        [Fact]
        public void UnmapFreesTheLetter()
        {
            DrvMap window = Open();
            MapRow(window, 'e', Share);

            // After unmapping, the row returns to the free state, and map is live again.
            Click(window, "unmape");

            Assert.Equal("", Link(window, 'e'));
            Assert.Equal(new[] { false, false, true, true, true }, Enabled(window, 'e'));
            Assert.Equal("", Mapped);
        }

        [Fact]
        public void UnmapFailureShowsItsError()
        {
            DrvMap window = Open();
            MapRow(window, 'e', Share);
            // The stand-in writes its table to .mapped.tmp first; a folder there makes that fail.
            Directory.CreateDirectory(Path.Combine(Shares, ".mapped.tmp"));

            Click(window, "unmape");

            // The failure text replaces the link, the link is disabled, and unmap stays live.
            Assert.Equal("{Cannot disconnect, error 1205}", Link(window, 'e'));
            Assert.False(Field<LinkLabel>(window, "le").Enabled);
            Assert.True(Field<Button>(window, "unmape").Enabled);
        }

        [Fact]
        public void RefreshShowsAMappingMadeElsewhere()
        {
            DrvMap window = Open();
            new Net().NetUse("G:", Share, null, null, null, false);
            // The window does not watch for mappings, so G stays empty until Refresh rereads them.
            Assert.Equal("", Link(window, 'g'));

            Click(window, "btnRefresh");

            Assert.Equal(Share, Link(window, 'g'));
        }

        [Fact]
        public void ClickingAMappedLinkOpensItInExplorer()
        {
            DrvMap window = Open();
            MapRow(window, 'e', Share);
            LinkLabel link = Field<LinkLabel>(window, "le");

            // LinkLabel has no public click method, so LinkClicked is raised through the protected
            // OnLinkClicked, as a mouse click would raise it.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

            // The opener writes to Opened asynchronously, so the file is polled up to 100 times at
            // 50 ms intervals, five seconds in all, until the listing appears.
            for (int i = 0; i < 100 && !ReadOrEmpty(Opened).Contains("readme.txt"); i++) Thread.Sleep(50);
            Assert.Equal("explorer.exe: " + Share + "\nreadme.txt\n", ReadOrEmpty(Opened));
        }

        [Fact]
        public void TrayIconHidesTheWindowAndOpenShowsItReread()
        {
            DrvMap window = Open();

            // The window hides while H is mapped behind it; Open must reread the drives for H to
            // show.
            Click(window, "btnTrayIcon");
            Assert.False(window.Visible);
            new Net().NetUse("H:", Share, null, null, null, false);
            Field<ToolStripMenuItem>(window, "mnuOpen").PerformClick();
            Assert.True(window.Visible);
            Assert.Equal(Share, Link(window, 'h'));

            Click(window, "btnTrayIcon");
            // The double-click handler is private, so it is invoked by reflection with a null
            // sender.
            typeof(DrvMap).GetMethod("notifyIcon1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(window, new object[] { null, EventArgs.Empty });
            Assert.True(window.Visible);
        }

        [Fact]
        public void SaveOnExitRestoresTheRowsAtTheNextStart()
        {
            StoreAccount("work", @"CORP\bob", "secret");
            DrvMap window = Open();
            Field<ComboBox>(window, "uncj").Text = Share;
            Field<ComboBox>(window, "userj").SelectedItem = "work";
            Field<CheckBox>(window, "chkTrayIcon").Checked = true;
            Field<CheckBox>(window, "chkSave").Checked = true;
            window.Close();
            // Reload drops the settings held in memory, so the next window reads only what Close
            // saved.
            Properties.Settings.Default.Reload();

            DrvMap next = Open();

            Assert.Equal(Share, Field<ComboBox>(next, "uncj").Text);
            Assert.Equal("work", Field<ComboBox>(next, "userj").Text);
            Assert.True(Field<CheckBox>(next, "chkSave").Checked);
            Assert.True(Field<CheckBox>(next, "chkTrayIcon").Checked);

            // Unchecked, what was saved is dropped: the start after that restores nothing.
            Field<CheckBox>(next, "chkSave").Checked = false;
            next.Close();
            Properties.Settings.Default.Reload();
            DrvMap last = Open();
            Assert.Equal("", Field<ComboBox>(last, "uncj").Text);
            Assert.False(Field<CheckBox>(last, "chkSave").Checked);
            Assert.False(Field<CheckBox>(last, "chkTrayIcon").Checked);
        }

        [Fact]
        public void ExitSavesAndClosesFromTheButtonTheTrayMenuAndTheWindow()
        {
            // Three ways out; with Save on Exit checked, each one must save the rows and dispose
            // of the window.
            Action<DrvMap>[] exits =
            {
                window => Click(window, "btnExit"),
                window => Field<ToolStripMenuItem>(window, "mnuExit").PerformClick(),
                window => window.Close(),
            };
            foreach (Action<DrvMap> exit in exits)
            {
                DrvMap window = Open();
                // The index gives each pass its own path, for example \\srv\share2 for
                // window.Close, so a value left by an earlier pass would not match.
                string path = @"\\srv\share" + Array.IndexOf(exits, exit);
                Field<ComboBox>(window, "unck").Text = path;
                Field<CheckBox>(window, "chkSave").Checked = true;

                exit(window);

                Assert.True(window.IsDisposed);
                Properties.Settings.Default.Reload();
                // Row K is index 7 of mappaths, since the rows run from D at index 0.
                Assert.Equal(path, Properties.Settings.Default.mappaths[7]);
            }
        }

        [Fact]
        public void AboutShowsTheProgramFromTheButtonAndTheTrayMenu()
        {
            DrvMap window = Open();
            string[] shown = null;
            FormStartPosition position = FormStartPosition.Manual;
            Action<Form> read = about =>
            {
                // The labels are read while the dialog is still open, since they are gone once it
                // closes.
                shown = new[] { "lblTitle", "lblVersion", "lblCopyright" }.Select(label => Field<Label>(about, label).Text).ToArray();
                position = about.StartPosition;
            };

            WhenShown(form => form is Common.Forms.About, read);
            Click(window, "btnAbout");
            Assert.Equal(new[] { "Drive Mapper", "Version 1.0.0.0", "Copyright © Drive Mapper contributors" }, shown);
            Assert.Equal(FormStartPosition.CenterParent, position);

            shown = null;
            WhenShown(form => form is Common.Forms.About, read);
            Field<ToolStripMenuItem>(window, "mnuAbout").PerformClick();
            Assert.Equal("Drive Mapper", shown[0]);
            // Opened from the tray menu, About starts at CenterScreen instead of CenterParent.
            Assert.Equal(FormStartPosition.CenterScreen, position);
        }

        [Fact]
        public void HelpWithoutItsFileShowsTheHelpFileError()
        {
            // Precondition: there is no help.html beside the program, so Help must fail and show
            // its error box.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "help.html")));
            DrvMap window = Open();
            string caption = null;

            // The error box is recognised by its caption alone.
            WhenShown(form => form.Text == "Help File Error", box => caption = box.Text);
            Field<ToolStripMenuItem>(window, "mnuHelp").PerformClick();

            Assert.Equal("Help File Error", caption);
        }

        [Fact]
        public void AccountsAddedInTheDialogFillEveryRowsList()
        {
            StoreAccount("home", "bob", "pw");
            DrvMap window = Open();
            Field<ComboBox>(window, "userm").SelectedItem = "home";

            WhenShown(form => form is Users, dialog =>
            {
                Field<TextBox>(dialog, "txtAccount").Text = "work";
                Field<TextBox>(dialog, "txtUser").Text = @"CORP\bob";
                Click(dialog, "btnAdd");
            });
            Click(window, "btnUsers");

            // Every row from D to Z gets an empty first entry for no account, followed by the
            // stored accounts in order.
            foreach (char letter in "defghijklmnopqrstuvwxyz")
            {
                Assert.Equal(new object[] { "", "home", "work" }, Field<ComboBox>(window, "user" + letter).Items.Cast<object>());
            }
            // Refilling the lists keeps each row's existing selection.
            Assert.Equal("home", Field<ComboBox>(window, "userm").Text);
        }
    }
}
