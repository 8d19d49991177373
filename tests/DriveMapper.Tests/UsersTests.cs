/*
 * Opens the Users dialog without a modal loop and works its private text boxes, list and buttons
 * by reflection, checking after each click what the saved settings hold. The accounts, users and
 * passwords lists must keep the same length and order, so that one index names one whole account.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DriveMapper.Tests
{
    /// <summary>
    /// The Accounts dialog, through its own boxes and buttons.
    /// </summary>
    public class UsersTests : Machine
    {
        private static Users Open()
        {
            Users dialog = new Users();
            dialog.Show();
            // Pumps messages so the dialog's load handling runs before the test touches its
            // controls.
            Application.DoEvents();
            return dialog;
        }

        private static void Enter(Users dialog, string account, string user, string password)
        {
            Field<TextBox>(dialog, "txtAccount").Text = account;
            Field<TextBox>(dialog, "txtUser").Text = user;
            Field<TextBox>(dialog, "txtPassword").Text = password;
        }

        /// <summary>The stored accounts as they are read back from the saved settings.</summary>
        private static string[] Saved()
        {
            // Reload rereads the persisted settings, so only what the dialog actually saved is
            // seen; each index joins the three lists as account|user|password.
            Properties.Settings.Default.Reload();
            Properties.Settings s = Properties.Settings.Default;
            return Enumerable.Range(0, s.accounts.Count).Select(i => s.accounts[i] + "|" + s.users[i] + "|" + s.passwords[i]).ToArray();
        }

        [Fact]
        public void AddRenameAndRemoveKeepTheListsParallel()
        {
            Users dialog = Open();
            Enter(dialog, "home", "bob", "pw1");
            Click(dialog, "btnAdd");
            Enter(dialog, "work", @"CORP\bob", "pw2");
            Click(dialog, "btnAdd");
            Assert.Equal(new[] { "home|bob|pw1", @"work|CORP\bob|pw2" }, Saved());

            Field<ListBox>(dialog, "lstAccounts").SelectedIndex = 0;
            // Selecting an entry fills the boxes from it; Change then overwrites that entry, and
            // Remove deletes the one still selected, the renamed house.
            Assert.Equal("pw1", Field<TextBox>(dialog, "txtPassword").Text);
            Enter(dialog, "house", "alice", "pw3");
            Click(dialog, "btnChange");
            Assert.Equal(new[] { "house|alice|pw3", @"work|CORP\bob|pw2" }, Saved());

            Click(dialog, "btnRemove");
            Assert.Equal(new[] { @"work|CORP\bob|pw2" }, Saved());
            Assert.Equal(new object[] { "work" }, Field<ListBox>(dialog, "lstAccounts").Items.Cast<object>());
        }

        [Fact]
        public void AnAccountWithAnEmptyNameIsNotAdded()
        {
            Users dialog = Open();
            Enter(dialog, "", "bob", "pw");

            Click(dialog, "btnAdd");

            Assert.Empty(Field<ListBox>(dialog, "lstAccounts").Items);
            // Machine reset the settings, so a refused add leaves the accounts list null rather
            // than empty.
            Assert.Null(Properties.Settings.Default.accounts);
        }
    }
}
