/*
 * Shows one row for each drive letter from D to Z and lets the user connect, disconnect and open
 * network drives through the Net wrapper. Each row has a link, an unmap button, a map button, a
 * path combo and an account combo. Rows are addressed by an index from 0 to 22 that becomes a
 * letter through character code index + 68, and the Get* lookups turn that letter into the row's
 * controls. DrvMap_Load fills the rows in a fixed order: drive state, path lists, account lists,
 * then saved settings. Map and UnMap finish by re-reading their single row with RefreshMapInfo.
 * Accounts, credentials, recent paths and the per-row choices all live in
 * Properties.Settings.Default, and SaveSettings writes them back when the form closes.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows.Forms;
using NetLib;
using SystemInfoLib;

namespace DriveMapper
{
	public partial class DrvMap : Form
	{
		/// <summary>
		/// Remote paths collected by the most recent RefreshMapInfo call. RefreshPathInfo falls
		/// back to this list when the "paths" setting is null. RefreshMapInfo replaces it on every
		/// call, so a refresh of one row leaves at most that row's path here.
		/// </summary>
		private StringCollection premappaths = new StringCollection();

		public DrvMap()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Maps a one-letter drive name, ignoring case, to that row's link label. "D:" with a
		/// colon, letters A to C and any other text return null, and a null argument throws on
		/// ToUpper. The other four Get* lookups use the same letter table for their own kind of
		/// control.
		/// </summary>
		private LinkLabel GetLinkLabel(string Drive)
		{
			if (Drive.ToUpper() == "D") return ld;
			else if (Drive.ToUpper() == "E") return le;
			else if (Drive.ToUpper() == "F") return lf;
			else if (Drive.ToUpper() == "G") return lg;
			else if (Drive.ToUpper() == "H") return lh;
			else if (Drive.ToUpper() == "I") return li;
			else if (Drive.ToUpper() == "J") return lj;
			else if (Drive.ToUpper() == "K") return lk;
			else if (Drive.ToUpper() == "L") return ll;
			else if (Drive.ToUpper() == "M") return lm;
			else if (Drive.ToUpper() == "N") return ln;
			else if (Drive.ToUpper() == "O") return lo;
			else if (Drive.ToUpper() == "P") return lp;
			else if (Drive.ToUpper() == "Q") return lq;
			else if (Drive.ToUpper() == "R") return lr;
			else if (Drive.ToUpper() == "S") return ls;
			else if (Drive.ToUpper() == "T") return lt;
			else if (Drive.ToUpper() == "U") return lu;
			else if (Drive.ToUpper() == "V") return lv;
			else if (Drive.ToUpper() == "W") return lw;
			else if (Drive.ToUpper() == "X") return lx;
			else if (Drive.ToUpper() == "Y") return ly;
			else if (Drive.ToUpper() == "Z") return lz;
			else return null;
		}

		/// <summary>
		/// Same letter table as GetLinkLabel, returning the row's disconnect button, or null
		/// outside D to Z.
		/// </summary>
		private Button GetUnmapBtn(string Drive)
		{
			if (Drive.ToUpper() == "D") return unmapd;
			else if (Drive.ToUpper() == "E") return unmape;
			else if (Drive.ToUpper() == "F") return unmapf;
			else if (Drive.ToUpper() == "G") return unmapg;
			else if (Drive.ToUpper() == "H") return unmaph;
			else if (Drive.ToUpper() == "I") return unmapi;
			else if (Drive.ToUpper() == "J") return unmapj;
			else if (Drive.ToUpper() == "K") return unmapk;
			else if (Drive.ToUpper() == "L") return unmapl;
			else if (Drive.ToUpper() == "M") return unmapm;
			else if (Drive.ToUpper() == "N") return unmapn;
			else if (Drive.ToUpper() == "O") return unmapo;
			else if (Drive.ToUpper() == "P") return unmapp;
			else if (Drive.ToUpper() == "Q") return unmapq;
			else if (Drive.ToUpper() == "R") return unmapr;
			else if (Drive.ToUpper() == "S") return unmaps;
			else if (Drive.ToUpper() == "T") return unmapt;
			else if (Drive.ToUpper() == "U") return unmapu;
			else if (Drive.ToUpper() == "V") return unmapv;
			else if (Drive.ToUpper() == "W") return unmapw;
			else if (Drive.ToUpper() == "X") return unmapx;
			else if (Drive.ToUpper() == "Y") return unmapy;
			else if (Drive.ToUpper() == "Z") return unmapz;
			else return null;
		}

		/// <summary>
		/// Same letter table, returning the row's connect button; the path combos' TextChanged
		/// handlers and RefreshMapInfo set its Enabled state.
		/// </summary>
		private Button GetMapBtn(string Drive)
		{
			if (Drive.ToUpper() == "D") return mapd;
			else if (Drive.ToUpper() == "E") return mape;
			else if (Drive.ToUpper() == "F") return mapf;
			else if (Drive.ToUpper() == "G") return mapg;
			else if (Drive.ToUpper() == "H") return maph;
			else if (Drive.ToUpper() == "I") return mapi;
			else if (Drive.ToUpper() == "J") return mapj;
			else if (Drive.ToUpper() == "K") return mapk;
			else if (Drive.ToUpper() == "L") return mapl;
			else if (Drive.ToUpper() == "M") return mapm;
			else if (Drive.ToUpper() == "N") return mapn;
			else if (Drive.ToUpper() == "O") return mapo;
			else if (Drive.ToUpper() == "P") return mapp;
			else if (Drive.ToUpper() == "Q") return mapq;
			else if (Drive.ToUpper() == "R") return mapr;
			else if (Drive.ToUpper() == "S") return maps;
			else if (Drive.ToUpper() == "T") return mapt;
			else if (Drive.ToUpper() == "U") return mapu;
			else if (Drive.ToUpper() == "V") return mapv;
			else if (Drive.ToUpper() == "W") return mapw;
			else if (Drive.ToUpper() == "X") return mapx;
			else if (Drive.ToUpper() == "Y") return mapy;
			else if (Drive.ToUpper() == "Z") return mapz;
			else return null;
		}

		/// <summary>
		/// Same letter table, returning the editable combo whose Text is the path that Map passes
		/// to NetUse.
		/// </summary>
		private ComboBox GetUncCmb(string Drive)
		{
			if (Drive.ToUpper() == "D") return uncd;
			else if (Drive.ToUpper() == "E") return unce;
			else if (Drive.ToUpper() == "F") return uncf;
			else if (Drive.ToUpper() == "G") return uncg;
			else if (Drive.ToUpper() == "H") return unch;
			else if (Drive.ToUpper() == "I") return unci;
			else if (Drive.ToUpper() == "J") return uncj;
			else if (Drive.ToUpper() == "K") return unck;
			else if (Drive.ToUpper() == "L") return uncl;
			else if (Drive.ToUpper() == "M") return uncm;
			else if (Drive.ToUpper() == "N") return uncn;
			else if (Drive.ToUpper() == "O") return unco;
			else if (Drive.ToUpper() == "P") return uncp;
			else if (Drive.ToUpper() == "Q") return uncq;
			else if (Drive.ToUpper() == "R") return uncr;
			else if (Drive.ToUpper() == "S") return uncs;
			else if (Drive.ToUpper() == "T") return unct;
			else if (Drive.ToUpper() == "U") return uncu;
			else if (Drive.ToUpper() == "V") return uncv;
			else if (Drive.ToUpper() == "W") return uncw;
			else if (Drive.ToUpper() == "X") return uncx;
			else if (Drive.ToUpper() == "Y") return uncy;
			else if (Drive.ToUpper() == "Z") return uncz;
			else return null;
		}

		/// <summary>
		/// Same letter table, returning the drop-down-list combo of account names that Map resolves
		/// through GetAccountIndex.
		/// </summary>
		private ComboBox GetUserCmb(string Drive)
		{
			if (Drive.ToUpper() == "D") return userd;
			else if (Drive.ToUpper() == "E") return usere;
			else if (Drive.ToUpper() == "F") return userf;
			else if (Drive.ToUpper() == "G") return userg;
			else if (Drive.ToUpper() == "H") return userh;
			else if (Drive.ToUpper() == "I") return useri;
			else if (Drive.ToUpper() == "J") return userj;
			else if (Drive.ToUpper() == "K") return userk;
			else if (Drive.ToUpper() == "L") return userl;
			else if (Drive.ToUpper() == "M") return userm;
			else if (Drive.ToUpper() == "N") return usern;
			else if (Drive.ToUpper() == "O") return usero;
			else if (Drive.ToUpper() == "P") return userp;
			else if (Drive.ToUpper() == "Q") return userq;
			else if (Drive.ToUpper() == "R") return userr;
			else if (Drive.ToUpper() == "S") return users;
			else if (Drive.ToUpper() == "T") return usert;
			else if (Drive.ToUpper() == "U") return useru;
			else if (Drive.ToUpper() == "V") return userv;
			else if (Drive.ToUpper() == "W") return userw;
			else if (Drive.ToUpper() == "X") return userx;
			else if (Drive.ToUpper() == "Y") return usery;
			else if (Drive.ToUpper() == "Z") return userz;
			else return null;
		}

		/// <summary>
		/// Writes one UNC path and one account name per drive, D to Z, when "Save on Exit" is
		/// checked, and clears them when it is not. Any exception is swallowed, so a failed save
		/// leaves the earlier settings in place.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				if (chkSave.Checked)
				{
					// Both lists are positional: entry r belongs to letter r + 68. LoadSettings
					// reads them back by the same index, so the D-to-Z order must not change.
					StringCollection mappaths = new StringCollection();

					StringCollection mapaccounts = new StringCollection();

					ComboBox cmbunc;
					ComboBox cmbuser;

					// Runs 23 times: r = 0 gives 'D' (68) and r = 22 gives 'Z' (90). Empty rows
					// are still added as empty strings so later positions stay aligned.
					for (int r = 0; r <= 22; r++)
					{
						cmbunc = GetUncCmb(Convert.ToChar(r + 68).ToString());
						mappaths.Add(cmbunc.Text);
						cmbuser = GetUserCmb(Convert.ToChar(r + 68).ToString());
						mapaccounts.Add(cmbuser.Text);
					}

					// The tray-start flag is stored only on this branch; the other branch forces
					// it to false.
					Properties.Settings.Default.trayiconstart = chkTrayIcon.Checked;
					Properties.Settings.Default.mappaths = mappaths;
					Properties.Settings.Default.mapaccounts = mapaccounts;
					Properties.Settings.Default.Save();
				}
				else
				{
					// Nothing saved earlier is restored at the next start, and with no saved path
					// list LoadSettings leaves "Save on Exit" unchecked.
					Properties.Settings.Default.trayiconstart = false;
					Properties.Settings.Default.mappaths = null;
					Properties.Settings.Default.mapaccounts = null;
					Properties.Settings.Default.Save();
				}
			}
			catch { }
		}

		private void LoadSettings()
		{
			try
			{
				StringCollection mappaths = Properties.Settings.Default.mappaths;

				StringCollection mapaccounts = Properties.Settings.Default.mapaccounts;

				// A null or empty path list means nothing was saved, so the rows keep what the
				// refresh methods set and only the tray flag below is read.
				if (mappaths != null && mappaths.Count > 0)
				{
					chkSave.Checked = true;
					ComboBox cmbunc;
					ComboBox cmbuser;

					// Reads index r of both lists for r from 0 to 22. A list shorter than 23
					// entries, or a null account list, throws; the catch then ends loading with
					// only the earlier rows filled and chkTrayIcon not set.
					for (int r = 0; r <= 22; r++)
					{
						cmbunc = GetUncCmb(Convert.ToChar(r + 68).ToString());
						cmbunc.Text = mappaths[r];
						// The text enables Map through TextChanged; a row that RefreshMapInfo found mapped
						// or locked keeps it disabled.
						if (GetLinkLabel(Convert.ToChar(r + 68).ToString()).Text != string.Empty) GetMapBtn(Convert.ToChar(r + 68).ToString()).Enabled = false;
						cmbuser = GetUserCmb(Convert.ToChar(r + 68).ToString());
						// The account combo is a DropDownList, so this text only takes effect when
						// an item with that text is already listed. This is why DrvMap_Load runs
						// RefreshAccountInfo before LoadSettings.
						cmbuser.Text = mapaccounts[r];
					}
				}

				chkTrayIcon.Checked = Properties.Settings.Default.trayiconstart;
			}
			catch { }
		}

		/// <summary>
		/// Searches the "accounts" setting case-insensitively and returns the first matching
		/// position, or -1 when there is no match or the setting is null. Map uses this position to
		/// index the "users" and "passwords" settings, so all three lists must stay aligned by
		/// index.
		/// </summary>
		private int GetAccountIndex(string Name)
		{
			int ndx = -1;
			bool found = false;
			int i = 0;

			StringCollection accounts = Properties.Settings.Default.accounts;

			if (accounts != null)
			{
				// Example: with accounts {"Work", "Home"} and Name "home", the loop stops at i = 1
				// and the method returns 1.
				for (i = 0; i < accounts.Count; i++)
				{
					if (Name.ToUpper() == accounts[i].ToUpper())
					{
						found = true;
						break;
					}
				}

				// The flag is needed because a loop that finds no match ends with i equal to
				// Count, which is not a valid position.
				if (found)
				{
					ndx = i;
				}
			}

			return ndx;
		}

		/// <summary>
		/// Disconnects the letter for Index with a colon appended: Index 4 gives "H:".
		/// </summary>
		private void UnMap(int Index)
		{
			Net net = new Net();
			LinkLabel lnkdrv = GetLinkLabel(Convert.ToChar(Index + 68).ToString());
			Button btnunmap = GetUnmapBtn(Convert.ToChar(Index + 68).ToString());
			Cursor.Current = Cursors.WaitCursor;
			int returnCode = net.NetUseDelete(Convert.ToChar(Index + 68).ToString() + ":");
			Cursor.Current = Cursors.Default;
			// Return codes 0 and 2250 are both treated as done, and the row is re-read. Any other
			// code keeps the unmap button enabled for another try, writes the code into the link,
			// and disables the link so explorer is not given that text.
			if ((returnCode == 0) || (returnCode == 2250))
			{
				RefreshMapInfo(Index, Index);
			}
			else
			{
				btnunmap.Enabled = true;
				lnkdrv.Text = "{Cannot disconnect, error " + returnCode.ToString() + "}";
				lnkdrv.Enabled = false;
			}
		}

		private void Map(int Index)
		{
			Net net = new Net();
			// These lists are read by the position GetAccountIndex returns from the "accounts"
			// setting, not by the account name.
			StringCollection Users = Properties.Settings.Default.users;
			StringCollection Passwords = Properties.Settings.Default.passwords;

			LinkLabel lnkdrv = GetLinkLabel(Convert.ToChar(Index + 68).ToString());
			Button btnunmap = GetUnmapBtn(Convert.ToChar(Index + 68).ToString());
			ComboBox cmbunc = GetUncCmb(Convert.ToChar(Index + 68).ToString());
			ComboBox cmbuser = GetUserCmb(Convert.ToChar(Index + 68).ToString());

			string domain = null;
			string username = null;
			string password = null;
			string[] userparts;

			// With no account selected, domain, username and password all stay null and are passed
			// to NetUse that way.
			if (cmbuser.Text != string.Empty)
			{
				username = Users[GetAccountIndex(cmbuser.Text)];
				password = Passwords[GetAccountIndex(cmbuser.Text)];
				if (username.Contains("\\"))
				{
					userparts = username.Split("\\".ToCharArray());
					domain = userparts[0];
					username = userparts[1];
				}
			}

			Cursor.Current = Cursors.WaitCursor;

			// A non-empty link means RefreshMapInfo found a remote path, or an earlier attempt
			// left error text, so the existing connection is dropped first. UnMap's result is not
			// checked here; whatever this connect attempt produces replaces that row's state.
			if (lnkdrv.Text != string.Empty) UnMap(Index);

			int returnCode = net.NetUse(Convert.ToChar(Index + 68).ToString() + ":", cmbunc.Text, domain, username, password, false);
			Cursor.Current = Cursors.Default;
			// On success the row is re-read, so the link shows the path the system reports rather
			// than the typed text.
			if (returnCode == 0)
			{
				RefreshMapInfo(Index, Index);
			}
			else
			{
				btnunmap.Enabled = true;
				// Turns the return codes the switch lists into short link text; 53 and 1200 share
				// one text, as do 1205 and 1206. Any unlisted code is shown with its number.
				switch (returnCode)
				{
					case 5:
						lnkdrv.Text = "{Access denied}";
						break;
					case 53:
						lnkdrv.Text = "{Bad UNC name}";
						break;
					case 1200:
						lnkdrv.Text = "{Bad UNC name}";
						break;
					case 1222:
						lnkdrv.Text = "{No network}";
						break;
					case 1201:
						lnkdrv.Text = "{Connection unavail}";
						break;
					case 1202:
						lnkdrv.Text = "{Device remembered}";
						break;
					case 1203:
						lnkdrv.Text = "{Bad path}";
						break;
					case 1205:
						lnkdrv.Text = "{Bad profile}";
						break;
					case 1206:
						lnkdrv.Text = "{Bad profile}";
						break;
					case 1209:
						lnkdrv.Text = "{Invalid group}";
						break;
					case 1210:
						lnkdrv.Text = "{Invalid computer}";
						break;
					case 1211:
						lnkdrv.Text = "{Invalid event}";
						break;
					case 1212:
						lnkdrv.Text = "{Invalid domain}";
						break;
					case 1213:
						lnkdrv.Text = "{Invalid service}";
						break;
					case 1214:
						lnkdrv.Text = "{Invalid net name}";
						break;
					case 1215:
						lnkdrv.Text = "{Invalid share}";
						break;
					case 1216:
						lnkdrv.Text = "{Invalid password}";
						break;
					case 1326:
						lnkdrv.Text = "{Logon failure}";
						break;
					default:
						lnkdrv.Text = "{Cannot connect, error " + returnCode.ToString() + "}";
						break;
				}
				// Disabled so a click cannot hand the error text to OpenPath.
				lnkdrv.Enabled = false;
			}
		}

		/// <summary>
		/// Starts explorer.exe with the path wrapped in double quotes, so a path containing spaces
		/// stays one argument. Its only callers are the link handlers, which pass the label text.
		/// </summary>
		private void OpenPath(string Path)
		{
			Process proc = new Process();
			proc.StartInfo.FileName = "explorer.exe";
			proc.StartInfo.Arguments = "\"" + Path + "\"";
			proc.Start();
		}

		/// <summary>
		/// Begin and End are row indexes (0 is D), and both ends are included. Each row in range is
		/// refilled with a blank first item followed by every recent path, in list order.
		/// </summary>
		private void RefreshPathInfo(int Begin, int End)
		{
			ComboBox cmb;
			StringCollection mruconnections = Properties.Settings.Default.paths;

			for (int r = Begin + 68; r <= End + 68; r++)
			{
				cmb = GetUncCmb(Convert.ToChar(r).ToString());
				cmb.Items.Clear();
				cmb.Items.Add(string.Empty);
			}
			
			// When no "paths" setting exists, the remote paths found by the last RefreshMapInfo
			// are offered instead. This is why RefreshMapInfo runs first on load.
			if (mruconnections == null)
				mruconnections = premappaths;

			if (mruconnections != null)
			{
				// The outer loop walks the paths and the inner loop walks the rows, so every row
				// gets the same order; a path listed twice appears twice.
				foreach (string mruconnection in mruconnections)
				{
					for (int i = Begin + 68; i <= End + 68; i++)
					{
						cmb = GetUncCmb(Convert.ToChar(i).ToString());
						cmb.Items.Add(mruconnection);
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the account lists for rows Begin to End and then restores each row's previous
		/// choice by its text. btnUsers_Click calls it after the accounts dialog, so list changes
		/// appear without losing choices.
		/// </summary>
		private void RefreshAccountInfo(int Begin, int End)
		{
			// One slot per row in range: for 0 to 22 the array holds 23 entries, and r = 68 maps
			// to slot 0 while r = 90 maps to slot 22.
			string[] usersaved = new string[End - Begin + 1];
			ComboBox cmb;
			StringCollection accounts = Properties.Settings.Default.accounts;

			for (int r = Begin + 68; r <= End + 68; r++)
			{
				cmb = GetUserCmb(Convert.ToChar(r).ToString());
				usersaved[r - Begin - 68] = cmb.Text;
				cmb.Items.Clear();
				cmb.Items.Add(string.Empty);
			}

			if (accounts != null)
			{
				foreach (string account in accounts)
				{
					for (int i = Begin + 68; i <= End + 68; i++)
					{
						cmb = GetUserCmb(Convert.ToChar(i).ToString());
						cmb.Items.Add(account);
					}
				}
			}

			for (int r = Begin + 68; r <= End + 68; r++)
			{
				cmb = GetUserCmb(Convert.ToChar(r).ToString());
				try
				{
					// FindString picks the first item whose text begins with the saved text,
					// ignoring case, and returns -1 when nothing matches, which leaves the row
					// with no selection.
					cmb.SelectedIndex = cmb.FindString(usersaved[r - Begin - 68]);
				}
				catch
				{
					cmb.SelectedIndex = 0;
				}
			}
		}

		/// <summary>
		/// Asks SysInfo for the type of each letter in range, given with a colon, and sets the
		/// whole row from one of three outcomes.
		/// </summary>
		private void RefreshMapInfo(int Begin, int End)
		{
			SysInfo sysinfo = new SysInfo();
			Net net = new Net();

			// Replaced rather than appended to, so it only ever holds remote paths from the rows
			// in this call's range.
			premappaths = new StringCollection();

			string drive;
			LinkLabel lnkdrv;
			Button btnunmap, btnmap;
			ComboBox cmbunc, cmbuser;
			for (int r = Begin + 68; r <= End + 68; r++)
			{
				drive = sysinfo.DriveType(Convert.ToChar(r).ToString() + ":");
				lnkdrv = GetLinkLabel(Convert.ToChar(r).ToString());
				btnunmap = GetUnmapBtn(Convert.ToChar(r).ToString());
				btnmap = GetMapBtn(Convert.ToChar(r).ToString());
				cmbunc = GetUncCmb(Convert.ToChar(r).ToString());
				cmbuser = GetUserCmb(Convert.ToChar(r).ToString());

				// Uppercased so the case of the returned type string does not matter. Any type
				// other than UNKNOWN or REMOTE falls to the default branch, which shows the type
				// text and locks the row.
				switch (drive.ToUpper())
				{
					case "UNKNOWN":
						lnkdrv.Text = string.Empty;
						lnkdrv.Enabled = false;
						btnunmap.Enabled = false;
						// A letter reported as UNKNOWN can only be mapped once a path has been
						// typed or chosen.
						btnmap.Enabled = cmbunc.Text.Length > 0;
						cmbunc.Enabled = true;
						cmbuser.Enabled = true;
						break;
					case "REMOTE":
						// The link shows the network path the Net wrapper reports for the letter;
						// this text is what OpenPath opens and what Map checks before connecting.
						lnkdrv.Text = net.NetGetDrivePath(Convert.ToChar(r).ToString() + ":");
						lnkdrv.Enabled = true;
						premappaths.Add(lnkdrv.Text);
						btnunmap.Enabled = true;
						btnmap.Enabled = false;
						cmbunc.Enabled = true;
						cmbuser.Enabled = true;
						break;
					default:
						lnkdrv.Text = drive;
						lnkdrv.Enabled = false;
						btnunmap.Enabled = false;
						btnmap.Enabled = false;
						cmbunc.Enabled = false;
						cmbuser.Enabled = false;
						break;
				}

			}

		}

		/// <summary>
		/// The order matters. RefreshMapInfo fills premappaths for the path fallback and marks rows
		/// that are in use. Account lists must exist before LoadSettings sets account text.
		/// LoadSettings runs last so that saved path text enables Map through TextChanged and is
		/// then turned off on rows whose link is not empty.
		/// </summary>
		private void DrvMap_Load(object sender, EventArgs e)
		{
			RefreshMapInfo(0, 22);
			RefreshPathInfo(0, 22);
			RefreshAccountInfo(0, 22);
			LoadSettings();
		}

		private void DrvMap_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Settings are written on every close route: the Exit button, Escape through
			// CancelButton, the title-bar close and the tray Exit item.
			SaveSettings();
			// Application.Exit raises FormClosing again; a runtime that does not guard against
			// that re-entry would loop here forever.
			if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
		}

		/// <summary>
		/// Shows the accounts dialog modally and then lists the accounts again on all 23 rows.
		/// </summary>
		private void btnUsers_Click(object sender, EventArgs e)
		{
			Users usersform = new Users();
			usersform.ShowDialog();
			RefreshAccountInfo(0, 22);
		}

		/// <summary>
		/// Only re-reads drive state; the path and account lists are left as they are.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			RefreshMapInfo(0, 22);
			Cursor.Current = Cursors.Default;
		}

		private void btnAbout_Click(object sender, EventArgs e)
		{
			Common.Forms.About frmabout = new Common.Forms.About();
			frmabout.ShowDialog();
		}

		private void btnTrayIcon_Click(object sender, EventArgs e)
		{
			// Only hides the form. The tray icon, which the designer sets to Visible, stays, and a
			// double-click or its Open item brings the form back.
			this.Hide();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void notifyIcon1_DoubleClick(object sender, EventArgs e)
		{
			// A tray double-click behaves like the Open menu item, including the refresh.
			mnuOpen_Click(sender, new EventArgs());
		}

		private void uncd_TextChanged(object sender, EventArgs e)
		{
			// Map is enabled whenever the path box holds text, whatever the drive's state.
			// RefreshMapInfo and LoadSettings turn it off again for rows that are in use. The
			// other 22 handlers do the same for their own row.
			mapd.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void unce_TextChanged(object sender, EventArgs e)
		{
			mape.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncf_TextChanged(object sender, EventArgs e)
		{
			mapf.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncg_TextChanged(object sender, EventArgs e)
		{
			mapg.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void unch_TextChanged(object sender, EventArgs e)
		{
			maph.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void unci_TextChanged(object sender, EventArgs e)
		{
			mapi.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncj_TextChanged(object sender, EventArgs e)
		{
			mapj.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void unck_TextChanged(object sender, EventArgs e)
		{
			mapk.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncl_TextChanged(object sender, EventArgs e)
		{
			mapl.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncm_TextChanged(object sender, EventArgs e)
		{
			mapm.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncn_TextChanged(object sender, EventArgs e)
		{
			mapn.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void unco_TextChanged(object sender, EventArgs e)
		{
			mapo.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncp_TextChanged(object sender, EventArgs e)
		{
			mapp.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncq_TextChanged(object sender, EventArgs e)
		{
			mapq.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncr_TextChanged(object sender, EventArgs e)
		{
			mapr.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncs_TextChanged(object sender, EventArgs e)
		{
			maps.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void unct_TextChanged(object sender, EventArgs e)
		{
			mapt.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncu_TextChanged(object sender, EventArgs e)
		{
			mapu.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncv_TextChanged(object sender, EventArgs e)
		{
			mapv.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncw_TextChanged(object sender, EventArgs e)
		{
			mapw.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncx_TextChanged(object sender, EventArgs e)
		{
			mapx.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncy_TextChanged(object sender, EventArgs e)
		{
			mapy.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void uncz_TextChanged(object sender, EventArgs e)
		{
			mapz.Enabled = ((ComboBox)sender).Text.Length > 0;
		}

		private void ld_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Links are enabled only for rows RefreshMapInfo found remote, so this text is a
			// network path and not an error message.
			OpenPath(((LinkLabel)sender).Text);
		}

		private void le_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void li_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void ll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void ln_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void ls_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lv_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lw_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void ly_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void lz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenPath(((LinkLabel)sender).Text);
		}

		private void unmapd_Click(object sender, EventArgs e)
		{
			// Each disconnect handler passes its letter's offset from D: unmapd passes 0 and
			// unmapz passes 22.
			UnMap(0);
		}

		private void unmape_Click(object sender, EventArgs e)
		{
			UnMap(1);
		}

		private void unmapf_Click(object sender, EventArgs e)
		{
			UnMap(2);
		}

		private void unmapg_Click(object sender, EventArgs e)
		{
			UnMap(3);
		}

		private void unmaph_Click(object sender, EventArgs e)
		{
			UnMap(4);
		}

		private void unmapi_Click(object sender, EventArgs e)
		{
			UnMap(5);
		}

		private void unmapj_Click(object sender, EventArgs e)
		{
			UnMap(6);
		}

		private void unmapk_Click(object sender, EventArgs e)
		{
			UnMap(7);
		}

		private void unmapl_Click(object sender, EventArgs e)
		{
			UnMap(8);
		}

		private void unmapm_Click(object sender, EventArgs e)
		{
			UnMap(9);
		}

		private void unmapn_Click(object sender, EventArgs e)
		{
			UnMap(10);
		}

		private void unmapo_Click(object sender, EventArgs e)
		{
			UnMap(11);
		}

		private void unmapp_Click(object sender, EventArgs e)
		{
			UnMap(12);
		}

		private void unmapq_Click(object sender, EventArgs e)
		{
			UnMap(13);
		}

		private void unmapr_Click(object sender, EventArgs e)
		{
			UnMap(14);
		}

		private void unmaps_Click(object sender, EventArgs e)
		{
			UnMap(15);
		}

		private void unmapt_Click(object sender, EventArgs e)
		{
			UnMap(16);
		}

		private void unmapu_Click(object sender, EventArgs e)
		{
			UnMap(17);
		}

		private void unmapv_Click(object sender, EventArgs e)
		{
			UnMap(18);
		}

		private void unmapw_Click(object sender, EventArgs e)
		{
			UnMap(19);
		}

		private void unmapx_Click(object sender, EventArgs e)
		{
			UnMap(20);
		}

		private void unmapy_Click(object sender, EventArgs e)
		{
			UnMap(21);
		}

		private void unmapz_Click(object sender, EventArgs e)
		{
			UnMap(22);
		}

		private void mapd_Click(object sender, EventArgs e)
		{
			// Each connect handler passes the same offset from D that the matching disconnect
			// handler uses.
			Map(0);
		}

		private void mape_Click(object sender, EventArgs e)
		{
			Map(1);
		}

		private void mapf_Click(object sender, EventArgs e)
		{
			Map(2);
		}

		private void mapg_Click(object sender, EventArgs e)
		{
			Map(3);
		}

		private void maph_Click(object sender, EventArgs e)
		{
			Map(4);
		}

		private void mapi_Click(object sender, EventArgs e)
		{
			Map(5);
		}

		private void mapj_Click(object sender, EventArgs e)
		{
			Map(6);
		}

		private void mapk_Click(object sender, EventArgs e)
		{
			Map(7);
		}

		private void mapl_Click(object sender, EventArgs e)
		{
			Map(8);
		}

		private void mapm_Click(object sender, EventArgs e)
		{
			Map(9);
		}

		private void mapn_Click(object sender, EventArgs e)
		{
			Map(10);
		}

		private void mapo_Click(object sender, EventArgs e)
		{
			Map(11);
		}

		private void mapp_Click(object sender, EventArgs e)
		{
			Map(12);
		}

		private void mapq_Click(object sender, EventArgs e)
		{
			Map(13);
		}

		private void mapr_Click(object sender, EventArgs e)
		{
			Map(14);
		}

		private void maps_Click(object sender, EventArgs e)
		{
			Map(15);
		}

		private void mapt_Click(object sender, EventArgs e)
		{
			Map(16);
		}

		private void mapu_Click(object sender, EventArgs e)
		{
			Map(17);
		}

		private void mapv_Click(object sender, EventArgs e)
		{
			Map(18);
		}

		private void mapw_Click(object sender, EventArgs e)
		{
			Map(19);
		}

		private void mapx_Click(object sender, EventArgs e)
		{
			Map(20);
		}

		private void mapy_Click(object sender, EventArgs e)
		{
			Map(21);
		}

		private void mapz_Click(object sender, EventArgs e)
		{
			Map(22);
		}

		private void mnuOpen_Click(object sender, EventArgs e)
		{
			// Re-reads every row before showing the form, so the rows reflect connections made or
			// removed while it was hidden.
			RefreshMapInfo(0, 22);
			this.Show();
			this.WindowState = FormWindowState.Normal;
			this.Focus();
			this.BringToFront();
		}

		private void mnuHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens help.html from the program's startup folder with its default handler. A
				// failure is shown in a message box instead of being thrown.
				System.Diagnostics.Process.Start(Application.StartupPath + "\\help.html");
			}
			catch (Exception ex)
			{
				MessageBox.Show("Cannot open help file, "+ex.Message, "Help File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuAbout_Click(object sender, EventArgs e)
		{
			// Uses the About constructor that takes a start position and centres it on the screen;
			// btnAbout_Click uses the parameterless one.
			Common.Forms.About frmabout = new Common.Forms.About(FormStartPosition.CenterScreen);
			frmabout.ShowDialog();
		}

		private void mnuExit_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, which saves settings before Application.Exit runs.
			this.Close();
			Application.Exit();
		}
	}
}
