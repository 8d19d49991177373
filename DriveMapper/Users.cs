using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace DriveMapper
{
	/// <summary>
	/// The Accounts dialog. Index i of the accounts, users and passwords settings is one account,
	/// as DrvMap.GetAccountIndex and Map read them. Every change is saved at once, whether or not
	/// "Save on Exit" is checked.
	/// </summary>
	public partial class Users : Form
	{
		private StringCollection accounts;
		private StringCollection users;
		private StringCollection passwords;

		public Users()
		{
			InitializeComponent();
		}

		private void Users_Load(object sender, EventArgs e)
		{
			accounts = Properties.Settings.Default.accounts ?? new StringCollection();
			users = Properties.Settings.Default.users ?? new StringCollection();
			passwords = Properties.Settings.Default.passwords ?? new StringCollection();
			RefreshAccounts(-1);
		}

		/// <summary>
		/// Refills the list from the stored accounts and selects the given position (-1: none).
		/// </summary>
		private void RefreshAccounts(int Index)
		{
			lstAccounts.Items.Clear();
			foreach (string account in accounts)
			{
				lstAccounts.Items.Add(account);
			}
			lstAccounts.SelectedIndex = Index;
		}

		private void SaveAccounts(int Index)
		{
			Properties.Settings.Default.accounts = accounts;
			Properties.Settings.Default.users = users;
			Properties.Settings.Default.passwords = passwords;
			Properties.Settings.Default.Save();
			RefreshAccounts(Index);
		}

		private void lstAccounts_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i = lstAccounts.SelectedIndex;
			btnChange.Enabled = i >= 0;
			btnRemove.Enabled = i >= 0;
			if (i >= 0)
			{
				txtAccount.Text = accounts[i];
				txtUser.Text = users[i];
				txtPassword.Text = passwords[i];
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (txtAccount.Text == string.Empty) return;
			accounts.Add(txtAccount.Text);
			users.Add(txtUser.Text);
			passwords.Add(txtPassword.Text);
			SaveAccounts(accounts.Count - 1);
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			int i = lstAccounts.SelectedIndex;
			if (i < 0 || txtAccount.Text == string.Empty) return;
			accounts[i] = txtAccount.Text;
			users[i] = txtUser.Text;
			passwords[i] = txtPassword.Text;
			SaveAccounts(i);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			int i = lstAccounts.SelectedIndex;
			if (i < 0) return;
			accounts.RemoveAt(i);
			users.RemoveAt(i);
			passwords.RemoveAt(i);
			txtAccount.Text = txtUser.Text = txtPassword.Text = string.Empty;
			SaveAccounts(-1);
		}
	}
}
