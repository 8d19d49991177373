using System.ComponentModel;
using System.Windows.Forms;

namespace DriveMapper
{
	partial class DrvMap
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrvMap));
			this.btnExit = new Button();
			this.btnTrayIcon = new Button();
			this.btnAbout = new Button();
			this.drvd = new Label();
			this.ld = new LinkLabel();
			this.unmapd = new Button();
			this.mapd = new Button();
			this.uncd = new ComboBox();
			this.userd = new ComboBox();
			this.btnUsers = new Button();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.usere = new ComboBox();
			this.unce = new ComboBox();
			this.mape = new Button();
			this.unmape = new Button();
			this.le = new LinkLabel();
			this.drve = new Label();
			this.userf = new ComboBox();
			this.uncf = new ComboBox();
			this.mapf = new Button();
			this.unmapf = new Button();
			this.lf = new LinkLabel();
			this.drvf = new Label();
			this.userg = new ComboBox();
			this.uncg = new ComboBox();
			this.mapg = new Button();
			this.unmapg = new Button();
			this.lg = new LinkLabel();
			this.drvg = new Label();
			this.userk = new ComboBox();
			this.unck = new ComboBox();
			this.mapk = new Button();
			this.unmapk = new Button();
			this.lk = new LinkLabel();
			this.drvk = new Label();
			this.userj = new ComboBox();
			this.uncj = new ComboBox();
			this.mapj = new Button();
			this.unmapj = new Button();
			this.lj = new LinkLabel();
			this.drvj = new Label();
			this.useri = new ComboBox();
			this.unci = new ComboBox();
			this.mapi = new Button();
			this.unmapi = new Button();
			this.li = new LinkLabel();
			this.drvi = new Label();
			this.userh = new ComboBox();
			this.unch = new ComboBox();
			this.maph = new Button();
			this.unmaph = new Button();
			this.lh = new LinkLabel();
			this.drvh = new Label();
			this.usero = new ComboBox();
			this.unco = new ComboBox();
			this.mapo = new Button();
			this.unmapo = new Button();
			this.lo = new LinkLabel();
			this.drvo = new Label();
			this.usern = new ComboBox();
			this.uncn = new ComboBox();
			this.mapn = new Button();
			this.unmapn = new Button();
			this.ln = new LinkLabel();
			this.drvn = new Label();
			this.userm = new ComboBox();
			this.uncm = new ComboBox();
			this.mapm = new Button();
			this.unmapm = new Button();
			this.lm = new LinkLabel();
			this.drvm = new Label();
			this.userl = new ComboBox();
			this.uncl = new ComboBox();
			this.mapl = new Button();
			this.unmapl = new Button();
			this.ll = new LinkLabel();
			this.drvl = new Label();
			this.users = new ComboBox();
			this.uncs = new ComboBox();
			this.maps = new Button();
			this.unmaps = new Button();
			this.ls = new LinkLabel();
			this.drvs = new Label();
			this.userr = new ComboBox();
			this.uncr = new ComboBox();
			this.mapr = new Button();
			this.unmapr = new Button();
			this.lr = new LinkLabel();
			this.drvr = new Label();
			this.userq = new ComboBox();
			this.uncq = new ComboBox();
			this.mapq = new Button();
			this.unmapq = new Button();
			this.lq = new LinkLabel();
			this.drvq = new Label();
			this.userp = new ComboBox();
			this.uncp = new ComboBox();
			this.mapp = new Button();
			this.unmapp = new Button();
			this.lp = new LinkLabel();
			this.drvp = new Label();
			this.userw = new ComboBox();
			this.uncw = new ComboBox();
			this.mapw = new Button();
			this.unmapw = new Button();
			this.lw = new LinkLabel();
			this.drvw = new Label();
			this.userv = new ComboBox();
			this.uncv = new ComboBox();
			this.mapv = new Button();
			this.unmapv = new Button();
			this.lv = new LinkLabel();
			this.drvv = new Label();
			this.useru = new ComboBox();
			this.uncu = new ComboBox();
			this.mapu = new Button();
			this.unmapu = new Button();
			this.lu = new LinkLabel();
			this.drvu = new Label();
			this.usert = new ComboBox();
			this.unct = new ComboBox();
			this.mapt = new Button();
			this.unmapt = new Button();
			this.lt = new LinkLabel();
			this.drvt = new Label();
			this.userz = new ComboBox();
			this.uncz = new ComboBox();
			this.mapz = new Button();
			this.unmapz = new Button();
			this.lz = new LinkLabel();
			this.drvz = new Label();
			this.usery = new ComboBox();
			this.uncy = new ComboBox();
			this.mapy = new Button();
			this.unmapy = new Button();
			this.ly = new LinkLabel();
			this.drvy = new Label();
			this.userx = new ComboBox();
			this.uncx = new ComboBox();
			this.mapx = new Button();
			this.unmapx = new Button();
			this.lx = new LinkLabel();
			this.drvx = new Label();
			this.chkSave = new CheckBox();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.chkTrayIcon = new System.Windows.Forms.CheckBox();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.btnRefresh = new Button();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnExit.DialogResult = DialogResult.Cancel;
			this.btnExit.Location = new System.Drawing.Point(642, 553);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 23);
			this.btnExit.TabIndex = 98;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnTrayIcon
			// 
			this.btnTrayIcon.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnTrayIcon.Location = new System.Drawing.Point(561, 553);
			this.btnTrayIcon.Name = "btnTrayIcon";
			this.btnTrayIcon.Size = new System.Drawing.Size(75, 23);
			this.btnTrayIcon.TabIndex = 97;
			this.btnTrayIcon.Text = "Tray Icon";
			this.btnTrayIcon.UseVisualStyleBackColor = true;
			this.btnTrayIcon.Click += new System.EventHandler(this.btnTrayIcon_Click);
			// 
			// btnAbout
			// 
			this.btnAbout.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnAbout.Location = new System.Drawing.Point(318, 553);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(75, 23);
			this.btnAbout.TabIndex = 94;
			this.btnAbout.Text = "About...";
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// drvd
			// 
			this.drvd.AutoSize = true;
			this.drvd.BackColor = System.Drawing.SystemColors.Control;
			this.drvd.Location = new System.Drawing.Point(3, 23);
			this.drvd.Name = "drvd";
			this.drvd.Size = new System.Drawing.Size(18, 13);
			this.drvd.TabIndex = 6;
			this.drvd.Text = "D:";
			// 
			// ld
			// 
			this.ld.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.ld.BackColor = System.Drawing.SystemColors.Control;
			this.ld.Location = new System.Drawing.Point(19, 23);
			this.ld.Name = "ld";
			this.ld.Size = new System.Drawing.Size(211, 13);
			this.ld.TabIndex = 7;
			this.ld.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ld_LinkClicked);
			// 
			// unmapd
			// 
			this.unmapd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapd.Image = ((System.Drawing.Image)(resources.GetObject("unmapd.Image")));
			this.unmapd.Location = new System.Drawing.Point(237, 19);
			this.unmapd.Name = "unmapd";
			this.unmapd.Size = new System.Drawing.Size(32, 22);
			this.unmapd.TabIndex = 0;
			this.unmapd.UseVisualStyleBackColor = true;
			this.unmapd.Click += new System.EventHandler(this.unmapd_Click);
			// 
			// mapd
			// 
			this.mapd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapd.Image = ((System.Drawing.Image)(resources.GetObject("mapd.Image")));
			this.mapd.Location = new System.Drawing.Point(274, 19);
			this.mapd.Name = "mapd";
			this.mapd.Size = new System.Drawing.Size(32, 22);
			this.mapd.TabIndex = 1;
			this.mapd.UseVisualStyleBackColor = true;
			this.mapd.Click += new System.EventHandler(this.mapd_Click);
			// 
			// uncd
			// 
			this.uncd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncd.FormattingEnabled = true;
			this.uncd.Location = new System.Drawing.Point(312, 20);
			this.uncd.Name = "uncd";
			this.uncd.Size = new System.Drawing.Size(232, 21);
			this.uncd.TabIndex = 2;
			this.uncd.TextChanged += new System.EventHandler(this.uncd_TextChanged);
			// 
			// userd
			// 
			this.userd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userd.FormattingEnabled = true;
			this.userd.Location = new System.Drawing.Point(550, 20);
			this.userd.Name = "userd";
			this.userd.Size = new System.Drawing.Size(167, 21);
			this.userd.TabIndex = 3;
			// 
			// btnUsers
			// 
			this.btnUsers.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnUsers.Location = new System.Drawing.Point(399, 553);
			this.btnUsers.Name = "btnUsers";
			this.btnUsers.Size = new System.Drawing.Size(75, 23);
			this.btnUsers.TabIndex = 95;
			this.btnUsers.Text = "Accounts...";
			this.btnUsers.UseVisualStyleBackColor = true;
			this.btnUsers.Click += new System.EventHandler(this.btnUsers_Click);
			// 
			// label2
			// 
			this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.SystemColors.Control;
			this.label2.Location = new System.Drawing.Point(309, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Drive Map (UNC)";
			// 
			// label3
			// 
			this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.Location = new System.Drawing.Point(547, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "User Account";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.SystemColors.Control;
			this.label4.Location = new System.Drawing.Point(3, 4);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(62, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Drive Letter";
			// 
			// usere
			// 
			this.usere.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.usere.DropDownStyle = ComboBoxStyle.DropDownList;
			this.usere.FormattingEnabled = true;
			this.usere.Location = new System.Drawing.Point(550, 43);
			this.usere.Name = "usere";
			this.usere.Size = new System.Drawing.Size(167, 21);
			this.usere.TabIndex = 7;
			// 
			// unce
			// 
			this.unce.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unce.FormattingEnabled = true;
			this.unce.Location = new System.Drawing.Point(312, 43);
			this.unce.Name = "unce";
			this.unce.Size = new System.Drawing.Size(232, 21);
			this.unce.TabIndex = 6;
			this.unce.TextChanged += new System.EventHandler(this.unce_TextChanged);
			// 
			// mape
			// 
			this.mape.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mape.Image = ((System.Drawing.Image)(resources.GetObject("mape.Image")));
			this.mape.Location = new System.Drawing.Point(274, 42);
			this.mape.Name = "mape";
			this.mape.Size = new System.Drawing.Size(32, 22);
			this.mape.TabIndex = 5;
			this.mape.UseVisualStyleBackColor = true;
			this.mape.Click += new System.EventHandler(this.mape_Click);
			// 
			// unmape
			// 
			this.unmape.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmape.Image = ((System.Drawing.Image)(resources.GetObject("unmape.Image")));
			this.unmape.Location = new System.Drawing.Point(237, 42);
			this.unmape.Name = "unmape";
			this.unmape.Size = new System.Drawing.Size(32, 22);
			this.unmape.TabIndex = 4;
			this.unmape.UseVisualStyleBackColor = true;
			this.unmape.Click += new System.EventHandler(this.unmape_Click);
			// 
			// le
			// 
			this.le.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.le.BackColor = System.Drawing.SystemColors.Control;
			this.le.Location = new System.Drawing.Point(19, 46);
			this.le.Name = "le";
			this.le.Size = new System.Drawing.Size(211, 13);
			this.le.TabIndex = 17;
			this.le.LinkClicked += new LinkLabelLinkClickedEventHandler(this.le_LinkClicked);
			// 
			// drve
			// 
			this.drve.AutoSize = true;
			this.drve.BackColor = System.Drawing.SystemColors.Control;
			this.drve.Location = new System.Drawing.Point(3, 46);
			this.drve.Name = "drve";
			this.drve.Size = new System.Drawing.Size(17, 13);
			this.drve.TabIndex = 16;
			this.drve.Text = "E:";
			// 
			// userf
			// 
			this.userf.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userf.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userf.FormattingEnabled = true;
			this.userf.Location = new System.Drawing.Point(550, 66);
			this.userf.Name = "userf";
			this.userf.Size = new System.Drawing.Size(167, 21);
			this.userf.TabIndex = 11;
			// 
			// uncf
			// 
			this.uncf.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncf.FormattingEnabled = true;
			this.uncf.Location = new System.Drawing.Point(312, 66);
			this.uncf.Name = "uncf";
			this.uncf.Size = new System.Drawing.Size(232, 21);
			this.uncf.TabIndex = 10;
			this.uncf.TextChanged += new System.EventHandler(this.uncf_TextChanged);
			// 
			// mapf
			// 
			this.mapf.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapf.Image = ((System.Drawing.Image)(resources.GetObject("mapf.Image")));
			this.mapf.Location = new System.Drawing.Point(274, 65);
			this.mapf.Name = "mapf";
			this.mapf.Size = new System.Drawing.Size(32, 22);
			this.mapf.TabIndex = 9;
			this.mapf.UseVisualStyleBackColor = true;
			this.mapf.Click += new System.EventHandler(this.mapf_Click);
			// 
			// unmapf
			// 
			this.unmapf.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapf.Image = ((System.Drawing.Image)(resources.GetObject("unmapf.Image")));
			this.unmapf.Location = new System.Drawing.Point(237, 65);
			this.unmapf.Name = "unmapf";
			this.unmapf.Size = new System.Drawing.Size(32, 22);
			this.unmapf.TabIndex = 8;
			this.unmapf.UseVisualStyleBackColor = true;
			this.unmapf.Click += new System.EventHandler(this.unmapf_Click);
			// 
			// lf
			// 
			this.lf.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lf.BackColor = System.Drawing.SystemColors.Control;
			this.lf.Location = new System.Drawing.Point(19, 69);
			this.lf.Name = "lf";
			this.lf.Size = new System.Drawing.Size(211, 13);
			this.lf.TabIndex = 23;
			this.lf.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lf_LinkClicked);
			// 
			// drvf
			// 
			this.drvf.AutoSize = true;
			this.drvf.BackColor = System.Drawing.SystemColors.Control;
			this.drvf.Location = new System.Drawing.Point(3, 69);
			this.drvf.Name = "drvf";
			this.drvf.Size = new System.Drawing.Size(16, 13);
			this.drvf.TabIndex = 22;
			this.drvf.Text = "F:";
			// 
			// userg
			// 
			this.userg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userg.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userg.FormattingEnabled = true;
			this.userg.Location = new System.Drawing.Point(550, 89);
			this.userg.Name = "userg";
			this.userg.Size = new System.Drawing.Size(167, 21);
			this.userg.TabIndex = 15;
			// 
			// uncg
			// 
			this.uncg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncg.FormattingEnabled = true;
			this.uncg.Location = new System.Drawing.Point(312, 89);
			this.uncg.Name = "uncg";
			this.uncg.Size = new System.Drawing.Size(232, 21);
			this.uncg.TabIndex = 14;
			this.uncg.TextChanged += new System.EventHandler(this.uncg_TextChanged);
			// 
			// mapg
			// 
			this.mapg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapg.Image = ((System.Drawing.Image)(resources.GetObject("mapg.Image")));
			this.mapg.Location = new System.Drawing.Point(274, 88);
			this.mapg.Name = "mapg";
			this.mapg.Size = new System.Drawing.Size(32, 22);
			this.mapg.TabIndex = 13;
			this.mapg.UseVisualStyleBackColor = true;
			this.mapg.Click += new System.EventHandler(this.mapg_Click);
			// 
			// unmapg
			// 
			this.unmapg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapg.Image = ((System.Drawing.Image)(resources.GetObject("unmapg.Image")));
			this.unmapg.Location = new System.Drawing.Point(237, 88);
			this.unmapg.Name = "unmapg";
			this.unmapg.Size = new System.Drawing.Size(32, 22);
			this.unmapg.TabIndex = 12;
			this.unmapg.UseVisualStyleBackColor = true;
			this.unmapg.Click += new System.EventHandler(this.unmapg_Click);
			// 
			// lg
			// 
			this.lg.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lg.BackColor = System.Drawing.SystemColors.Control;
			this.lg.Location = new System.Drawing.Point(19, 92);
			this.lg.Name = "lg";
			this.lg.Size = new System.Drawing.Size(211, 13);
			this.lg.TabIndex = 29;
			this.lg.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lg_LinkClicked);
			// 
			// drvg
			// 
			this.drvg.AutoSize = true;
			this.drvg.BackColor = System.Drawing.SystemColors.Control;
			this.drvg.Location = new System.Drawing.Point(3, 92);
			this.drvg.Name = "drvg";
			this.drvg.Size = new System.Drawing.Size(18, 13);
			this.drvg.TabIndex = 28;
			this.drvg.Text = "G:";
			// 
			// userk
			// 
			this.userk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userk.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userk.FormattingEnabled = true;
			this.userk.Location = new System.Drawing.Point(550, 181);
			this.userk.Name = "userk";
			this.userk.Size = new System.Drawing.Size(167, 21);
			this.userk.TabIndex = 31;
			// 
			// unck
			// 
			this.unck.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unck.FormattingEnabled = true;
			this.unck.Location = new System.Drawing.Point(312, 181);
			this.unck.Name = "unck";
			this.unck.Size = new System.Drawing.Size(232, 21);
			this.unck.TabIndex = 30;
			this.unck.TextChanged += new System.EventHandler(this.unck_TextChanged);
			// 
			// mapk
			// 
			this.mapk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapk.Image = ((System.Drawing.Image)(resources.GetObject("mapk.Image")));
			this.mapk.Location = new System.Drawing.Point(274, 180);
			this.mapk.Name = "mapk";
			this.mapk.Size = new System.Drawing.Size(32, 22);
			this.mapk.TabIndex = 29;
			this.mapk.UseVisualStyleBackColor = true;
			this.mapk.Click += new System.EventHandler(this.mapk_Click);
			// 
			// unmapk
			// 
			this.unmapk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapk.Image = ((System.Drawing.Image)(resources.GetObject("unmapk.Image")));
			this.unmapk.Location = new System.Drawing.Point(237, 180);
			this.unmapk.Name = "unmapk";
			this.unmapk.Size = new System.Drawing.Size(32, 22);
			this.unmapk.TabIndex = 28;
			this.unmapk.UseVisualStyleBackColor = true;
			this.unmapk.Click += new System.EventHandler(this.unmapk_Click);
			// 
			// lk
			// 
			this.lk.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lk.BackColor = System.Drawing.SystemColors.Control;
			this.lk.Location = new System.Drawing.Point(19, 184);
			this.lk.Name = "lk";
			this.lk.Size = new System.Drawing.Size(211, 13);
			this.lk.TabIndex = 53;
			this.lk.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lk_LinkClicked);
			// 
			// drvk
			// 
			this.drvk.AutoSize = true;
			this.drvk.BackColor = System.Drawing.SystemColors.Control;
			this.drvk.Location = new System.Drawing.Point(3, 184);
			this.drvk.Name = "drvk";
			this.drvk.Size = new System.Drawing.Size(17, 13);
			this.drvk.TabIndex = 52;
			this.drvk.Text = "K:";
			// 
			// userj
			// 
			this.userj.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userj.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userj.FormattingEnabled = true;
			this.userj.Location = new System.Drawing.Point(550, 158);
			this.userj.Name = "userj";
			this.userj.Size = new System.Drawing.Size(167, 21);
			this.userj.TabIndex = 27;
			// 
			// uncj
			// 
			this.uncj.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncj.FormattingEnabled = true;
			this.uncj.Location = new System.Drawing.Point(312, 158);
			this.uncj.Name = "uncj";
			this.uncj.Size = new System.Drawing.Size(232, 21);
			this.uncj.TabIndex = 26;
			this.uncj.TextChanged += new System.EventHandler(this.uncj_TextChanged);
			// 
			// mapj
			// 
			this.mapj.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapj.Image = ((System.Drawing.Image)(resources.GetObject("mapj.Image")));
			this.mapj.Location = new System.Drawing.Point(274, 157);
			this.mapj.Name = "mapj";
			this.mapj.Size = new System.Drawing.Size(32, 22);
			this.mapj.TabIndex = 25;
			this.mapj.UseVisualStyleBackColor = true;
			this.mapj.Click += new System.EventHandler(this.mapj_Click);
			// 
			// unmapj
			// 
			this.unmapj.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapj.Image = ((System.Drawing.Image)(resources.GetObject("unmapj.Image")));
			this.unmapj.Location = new System.Drawing.Point(237, 157);
			this.unmapj.Name = "unmapj";
			this.unmapj.Size = new System.Drawing.Size(32, 22);
			this.unmapj.TabIndex = 24;
			this.unmapj.UseVisualStyleBackColor = true;
			this.unmapj.Click += new System.EventHandler(this.unmapj_Click);
			// 
			// lj
			// 
			this.lj.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lj.BackColor = System.Drawing.SystemColors.Control;
			this.lj.Location = new System.Drawing.Point(19, 161);
			this.lj.Name = "lj";
			this.lj.Size = new System.Drawing.Size(211, 13);
			this.lj.TabIndex = 47;
			this.lj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lj_LinkClicked);
			// 
			// drvj
			// 
			this.drvj.AutoSize = true;
			this.drvj.BackColor = System.Drawing.SystemColors.Control;
			this.drvj.Location = new System.Drawing.Point(3, 161);
			this.drvj.Name = "drvj";
			this.drvj.Size = new System.Drawing.Size(15, 13);
			this.drvj.TabIndex = 46;
			this.drvj.Text = "J:";
			// 
			// useri
			// 
			this.useri.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.useri.DropDownStyle = ComboBoxStyle.DropDownList;
			this.useri.FormattingEnabled = true;
			this.useri.Location = new System.Drawing.Point(550, 135);
			this.useri.Name = "useri";
			this.useri.Size = new System.Drawing.Size(167, 21);
			this.useri.TabIndex = 23;
			// 
			// unci
			// 
			this.unci.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unci.FormattingEnabled = true;
			this.unci.Location = new System.Drawing.Point(312, 135);
			this.unci.Name = "unci";
			this.unci.Size = new System.Drawing.Size(232, 21);
			this.unci.TabIndex = 22;
			this.unci.TextChanged += new System.EventHandler(this.unci_TextChanged);
			// 
			// mapi
			// 
			this.mapi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapi.Image = ((System.Drawing.Image)(resources.GetObject("mapi.Image")));
			this.mapi.Location = new System.Drawing.Point(274, 134);
			this.mapi.Name = "mapi";
			this.mapi.Size = new System.Drawing.Size(32, 22);
			this.mapi.TabIndex = 21;
			this.mapi.UseVisualStyleBackColor = true;
			this.mapi.Click += new System.EventHandler(this.mapi_Click);
			// 
			// unmapi
			// 
			this.unmapi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapi.Image = ((System.Drawing.Image)(resources.GetObject("unmapi.Image")));
			this.unmapi.Location = new System.Drawing.Point(237, 134);
			this.unmapi.Name = "unmapi";
			this.unmapi.Size = new System.Drawing.Size(32, 22);
			this.unmapi.TabIndex = 20;
			this.unmapi.UseVisualStyleBackColor = true;
			this.unmapi.Click += new System.EventHandler(this.unmapi_Click);
			// 
			// li
			// 
			this.li.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.li.BackColor = System.Drawing.SystemColors.Control;
			this.li.Location = new System.Drawing.Point(19, 138);
			this.li.Name = "li";
			this.li.Size = new System.Drawing.Size(211, 13);
			this.li.TabIndex = 41;
			this.li.LinkClicked += new LinkLabelLinkClickedEventHandler(this.li_LinkClicked);
			// 
			// drvi
			// 
			this.drvi.AutoSize = true;
			this.drvi.BackColor = System.Drawing.SystemColors.Control;
			this.drvi.Location = new System.Drawing.Point(3, 138);
			this.drvi.Name = "drvi";
			this.drvi.Size = new System.Drawing.Size(13, 13);
			this.drvi.TabIndex = 40;
			this.drvi.Text = "I:";
			// 
			// userh
			// 
			this.userh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userh.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userh.FormattingEnabled = true;
			this.userh.Location = new System.Drawing.Point(550, 112);
			this.userh.Name = "userh";
			this.userh.Size = new System.Drawing.Size(167, 21);
			this.userh.TabIndex = 19;
			// 
			// unch
			// 
			this.unch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unch.FormattingEnabled = true;
			this.unch.Location = new System.Drawing.Point(312, 112);
			this.unch.Name = "unch";
			this.unch.Size = new System.Drawing.Size(232, 21);
			this.unch.TabIndex = 18;
			this.unch.TextChanged += new System.EventHandler(this.unch_TextChanged);
			// 
			// maph
			// 
			this.maph.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.maph.Image = ((System.Drawing.Image)(resources.GetObject("maph.Image")));
			this.maph.Location = new System.Drawing.Point(274, 111);
			this.maph.Name = "maph";
			this.maph.Size = new System.Drawing.Size(32, 22);
			this.maph.TabIndex = 17;
			this.maph.UseVisualStyleBackColor = true;
			this.maph.Click += new System.EventHandler(this.maph_Click);
			// 
			// unmaph
			// 
			this.unmaph.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmaph.Image = ((System.Drawing.Image)(resources.GetObject("unmaph.Image")));
			this.unmaph.Location = new System.Drawing.Point(237, 111);
			this.unmaph.Name = "unmaph";
			this.unmaph.Size = new System.Drawing.Size(32, 22);
			this.unmaph.TabIndex = 16;
			this.unmaph.UseVisualStyleBackColor = true;
			this.unmaph.Click += new System.EventHandler(this.unmaph_Click);
			// 
			// lh
			// 
			this.lh.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lh.BackColor = System.Drawing.SystemColors.Control;
			this.lh.Location = new System.Drawing.Point(19, 115);
			this.lh.Name = "lh";
			this.lh.Size = new System.Drawing.Size(211, 13);
			this.lh.TabIndex = 35;
			this.lh.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lh_LinkClicked);
			// 
			// drvh
			// 
			this.drvh.AutoSize = true;
			this.drvh.BackColor = System.Drawing.SystemColors.Control;
			this.drvh.Location = new System.Drawing.Point(3, 115);
			this.drvh.Name = "drvh";
			this.drvh.Size = new System.Drawing.Size(18, 13);
			this.drvh.TabIndex = 34;
			this.drvh.Text = "H:";
			// 
			// usero
			// 
			this.usero.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.usero.DropDownStyle = ComboBoxStyle.DropDownList;
			this.usero.FormattingEnabled = true;
			this.usero.Location = new System.Drawing.Point(550, 273);
			this.usero.Name = "usero";
			this.usero.Size = new System.Drawing.Size(167, 21);
			this.usero.TabIndex = 47;
			// 
			// unco
			// 
			this.unco.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unco.FormattingEnabled = true;
			this.unco.Location = new System.Drawing.Point(312, 273);
			this.unco.Name = "unco";
			this.unco.Size = new System.Drawing.Size(232, 21);
			this.unco.TabIndex = 46;
			this.unco.TextChanged += new System.EventHandler(this.unco_TextChanged);
			// 
			// mapo
			// 
			this.mapo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapo.Image = ((System.Drawing.Image)(resources.GetObject("mapo.Image")));
			this.mapo.Location = new System.Drawing.Point(274, 272);
			this.mapo.Name = "mapo";
			this.mapo.Size = new System.Drawing.Size(32, 22);
			this.mapo.TabIndex = 45;
			this.mapo.UseVisualStyleBackColor = true;
			this.mapo.Click += new System.EventHandler(this.mapo_Click);
			// 
			// unmapo
			// 
			this.unmapo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapo.Image = ((System.Drawing.Image)(resources.GetObject("unmapo.Image")));
			this.unmapo.Location = new System.Drawing.Point(237, 272);
			this.unmapo.Name = "unmapo";
			this.unmapo.Size = new System.Drawing.Size(32, 22);
			this.unmapo.TabIndex = 44;
			this.unmapo.UseVisualStyleBackColor = true;
			this.unmapo.Click += new System.EventHandler(this.unmapo_Click);
			// 
			// lo
			// 
			this.lo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lo.BackColor = System.Drawing.SystemColors.Control;
			this.lo.Location = new System.Drawing.Point(19, 276);
			this.lo.Name = "lo";
			this.lo.Size = new System.Drawing.Size(211, 13);
			this.lo.TabIndex = 77;
			this.lo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lo_LinkClicked);
			// 
			// drvo
			// 
			this.drvo.AutoSize = true;
			this.drvo.BackColor = System.Drawing.SystemColors.Control;
			this.drvo.Location = new System.Drawing.Point(3, 276);
			this.drvo.Name = "drvo";
			this.drvo.Size = new System.Drawing.Size(18, 13);
			this.drvo.TabIndex = 76;
			this.drvo.Text = "O:";
			// 
			// usern
			// 
			this.usern.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.usern.DropDownStyle = ComboBoxStyle.DropDownList;
			this.usern.FormattingEnabled = true;
			this.usern.Location = new System.Drawing.Point(550, 250);
			this.usern.Name = "usern";
			this.usern.Size = new System.Drawing.Size(167, 21);
			this.usern.TabIndex = 43;
			// 
			// uncn
			// 
			this.uncn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncn.FormattingEnabled = true;
			this.uncn.Location = new System.Drawing.Point(312, 250);
			this.uncn.Name = "uncn";
			this.uncn.Size = new System.Drawing.Size(232, 21);
			this.uncn.TabIndex = 42;
			this.uncn.TextChanged += new System.EventHandler(this.uncn_TextChanged);
			// 
			// mapn
			// 
			this.mapn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapn.Image = ((System.Drawing.Image)(resources.GetObject("mapn.Image")));
			this.mapn.Location = new System.Drawing.Point(274, 249);
			this.mapn.Name = "mapn";
			this.mapn.Size = new System.Drawing.Size(32, 22);
			this.mapn.TabIndex = 41;
			this.mapn.UseVisualStyleBackColor = true;
			this.mapn.Click += new System.EventHandler(this.mapn_Click);
			// 
			// unmapn
			// 
			this.unmapn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapn.Image = ((System.Drawing.Image)(resources.GetObject("unmapn.Image")));
			this.unmapn.Location = new System.Drawing.Point(237, 249);
			this.unmapn.Name = "unmapn";
			this.unmapn.Size = new System.Drawing.Size(32, 22);
			this.unmapn.TabIndex = 40;
			this.unmapn.UseVisualStyleBackColor = true;
			this.unmapn.Click += new System.EventHandler(this.unmapn_Click);
			// 
			// ln
			// 
			this.ln.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.ln.BackColor = System.Drawing.SystemColors.Control;
			this.ln.Location = new System.Drawing.Point(19, 253);
			this.ln.Name = "ln";
			this.ln.Size = new System.Drawing.Size(211, 13);
			this.ln.TabIndex = 71;
			this.ln.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ln_LinkClicked);
			// 
			// drvn
			// 
			this.drvn.AutoSize = true;
			this.drvn.BackColor = System.Drawing.SystemColors.Control;
			this.drvn.Location = new System.Drawing.Point(3, 253);
			this.drvn.Name = "drvn";
			this.drvn.Size = new System.Drawing.Size(18, 13);
			this.drvn.TabIndex = 70;
			this.drvn.Text = "N:";
			// 
			// userm
			// 
			this.userm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userm.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userm.FormattingEnabled = true;
			this.userm.Location = new System.Drawing.Point(550, 227);
			this.userm.Name = "userm";
			this.userm.Size = new System.Drawing.Size(167, 21);
			this.userm.TabIndex = 39;
			// 
			// uncm
			// 
			this.uncm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncm.FormattingEnabled = true;
			this.uncm.Location = new System.Drawing.Point(312, 227);
			this.uncm.Name = "uncm";
			this.uncm.Size = new System.Drawing.Size(232, 21);
			this.uncm.TabIndex = 38;
			this.uncm.TextChanged += new System.EventHandler(this.uncm_TextChanged);
			// 
			// mapm
			// 
			this.mapm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapm.Image = ((System.Drawing.Image)(resources.GetObject("mapm.Image")));
			this.mapm.Location = new System.Drawing.Point(274, 226);
			this.mapm.Name = "mapm";
			this.mapm.Size = new System.Drawing.Size(32, 22);
			this.mapm.TabIndex = 37;
			this.mapm.UseVisualStyleBackColor = true;
			this.mapm.Click += new System.EventHandler(this.mapm_Click);
			// 
			// unmapm
			// 
			this.unmapm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapm.Image = ((System.Drawing.Image)(resources.GetObject("unmapm.Image")));
			this.unmapm.Location = new System.Drawing.Point(237, 226);
			this.unmapm.Name = "unmapm";
			this.unmapm.Size = new System.Drawing.Size(32, 22);
			this.unmapm.TabIndex = 36;
			this.unmapm.UseVisualStyleBackColor = true;
			this.unmapm.Click += new System.EventHandler(this.unmapm_Click);
			// 
			// lm
			// 
			this.lm.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lm.BackColor = System.Drawing.SystemColors.Control;
			this.lm.Location = new System.Drawing.Point(19, 230);
			this.lm.Name = "lm";
			this.lm.Size = new System.Drawing.Size(211, 13);
			this.lm.TabIndex = 65;
			this.lm.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lm_LinkClicked);
			// 
			// drvm
			// 
			this.drvm.AutoSize = true;
			this.drvm.BackColor = System.Drawing.SystemColors.Control;
			this.drvm.Location = new System.Drawing.Point(3, 230);
			this.drvm.Name = "drvm";
			this.drvm.Size = new System.Drawing.Size(19, 13);
			this.drvm.TabIndex = 64;
			this.drvm.Text = "M:";
			// 
			// userl
			// 
			this.userl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userl.FormattingEnabled = true;
			this.userl.Location = new System.Drawing.Point(550, 204);
			this.userl.Name = "userl";
			this.userl.Size = new System.Drawing.Size(167, 21);
			this.userl.TabIndex = 35;
			// 
			// uncl
			// 
			this.uncl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncl.FormattingEnabled = true;
			this.uncl.Location = new System.Drawing.Point(312, 204);
			this.uncl.Name = "uncl";
			this.uncl.Size = new System.Drawing.Size(232, 21);
			this.uncl.TabIndex = 34;
			this.uncl.TextChanged += new System.EventHandler(this.uncl_TextChanged);
			// 
			// mapl
			// 
			this.mapl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapl.Image = ((System.Drawing.Image)(resources.GetObject("mapl.Image")));
			this.mapl.Location = new System.Drawing.Point(274, 203);
			this.mapl.Name = "mapl";
			this.mapl.Size = new System.Drawing.Size(32, 22);
			this.mapl.TabIndex = 33;
			this.mapl.UseVisualStyleBackColor = true;
			this.mapl.Click += new System.EventHandler(this.mapl_Click);
			// 
			// unmapl
			// 
			this.unmapl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapl.Image = ((System.Drawing.Image)(resources.GetObject("unmapl.Image")));
			this.unmapl.Location = new System.Drawing.Point(237, 203);
			this.unmapl.Name = "unmapl";
			this.unmapl.Size = new System.Drawing.Size(32, 22);
			this.unmapl.TabIndex = 32;
			this.unmapl.UseVisualStyleBackColor = true;
			this.unmapl.Click += new System.EventHandler(this.unmapl_Click);
			// 
			// ll
			// 
			this.ll.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.ll.BackColor = System.Drawing.SystemColors.Control;
			this.ll.Location = new System.Drawing.Point(19, 207);
			this.ll.Name = "ll";
			this.ll.Size = new System.Drawing.Size(211, 13);
			this.ll.TabIndex = 59;
			this.ll.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ll_LinkClicked);
			// 
			// drvl
			// 
			this.drvl.AutoSize = true;
			this.drvl.BackColor = System.Drawing.SystemColors.Control;
			this.drvl.Location = new System.Drawing.Point(3, 207);
			this.drvl.Name = "drvl";
			this.drvl.Size = new System.Drawing.Size(16, 13);
			this.drvl.TabIndex = 58;
			this.drvl.Text = "L:";
			// 
			// users
			// 
			this.users.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.users.DropDownStyle = ComboBoxStyle.DropDownList;
			this.users.FormattingEnabled = true;
			this.users.Location = new System.Drawing.Point(550, 365);
			this.users.Name = "users";
			this.users.Size = new System.Drawing.Size(167, 21);
			this.users.TabIndex = 63;
			// 
			// uncs
			// 
			this.uncs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncs.FormattingEnabled = true;
			this.uncs.Location = new System.Drawing.Point(312, 365);
			this.uncs.Name = "uncs";
			this.uncs.Size = new System.Drawing.Size(232, 21);
			this.uncs.TabIndex = 62;
			this.uncs.TextChanged += new System.EventHandler(this.uncs_TextChanged);
			// 
			// maps
			// 
			this.maps.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.maps.Image = ((System.Drawing.Image)(resources.GetObject("maps.Image")));
			this.maps.Location = new System.Drawing.Point(274, 364);
			this.maps.Name = "maps";
			this.maps.Size = new System.Drawing.Size(32, 22);
			this.maps.TabIndex = 61;
			this.maps.UseVisualStyleBackColor = true;
			this.maps.Click += new System.EventHandler(this.maps_Click);
			// 
			// unmaps
			// 
			this.unmaps.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmaps.Image = ((System.Drawing.Image)(resources.GetObject("unmaps.Image")));
			this.unmaps.Location = new System.Drawing.Point(237, 364);
			this.unmaps.Name = "unmaps";
			this.unmaps.Size = new System.Drawing.Size(32, 22);
			this.unmaps.TabIndex = 60;
			this.unmaps.UseVisualStyleBackColor = true;
			this.unmaps.Click += new System.EventHandler(this.unmaps_Click);
			// 
			// ls
			// 
			this.ls.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.ls.BackColor = System.Drawing.SystemColors.Control;
			this.ls.Location = new System.Drawing.Point(19, 368);
			this.ls.Name = "ls";
			this.ls.Size = new System.Drawing.Size(211, 13);
			this.ls.TabIndex = 101;
			this.ls.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ls_LinkClicked);
			// 
			// drvs
			// 
			this.drvs.AutoSize = true;
			this.drvs.BackColor = System.Drawing.SystemColors.Control;
			this.drvs.Location = new System.Drawing.Point(3, 368);
			this.drvs.Name = "drvs";
			this.drvs.Size = new System.Drawing.Size(17, 13);
			this.drvs.TabIndex = 100;
			this.drvs.Text = "S:";
			// 
			// userr
			// 
			this.userr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userr.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userr.FormattingEnabled = true;
			this.userr.Location = new System.Drawing.Point(550, 342);
			this.userr.Name = "userr";
			this.userr.Size = new System.Drawing.Size(167, 21);
			this.userr.TabIndex = 59;
			// 
			// uncr
			// 
			this.uncr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncr.FormattingEnabled = true;
			this.uncr.Location = new System.Drawing.Point(312, 342);
			this.uncr.Name = "uncr";
			this.uncr.Size = new System.Drawing.Size(232, 21);
			this.uncr.TabIndex = 58;
			this.uncr.TextChanged += new System.EventHandler(this.uncr_TextChanged);
			// 
			// mapr
			// 
			this.mapr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapr.Image = ((System.Drawing.Image)(resources.GetObject("mapr.Image")));
			this.mapr.Location = new System.Drawing.Point(274, 341);
			this.mapr.Name = "mapr";
			this.mapr.Size = new System.Drawing.Size(32, 22);
			this.mapr.TabIndex = 57;
			this.mapr.UseVisualStyleBackColor = true;
			this.mapr.Click += new System.EventHandler(this.mapr_Click);
			// 
			// unmapr
			// 
			this.unmapr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapr.Image = ((System.Drawing.Image)(resources.GetObject("unmapr.Image")));
			this.unmapr.Location = new System.Drawing.Point(237, 341);
			this.unmapr.Name = "unmapr";
			this.unmapr.Size = new System.Drawing.Size(32, 22);
			this.unmapr.TabIndex = 56;
			this.unmapr.UseVisualStyleBackColor = true;
			this.unmapr.Click += new System.EventHandler(this.unmapr_Click);
			// 
			// lr
			// 
			this.lr.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lr.BackColor = System.Drawing.SystemColors.Control;
			this.lr.Location = new System.Drawing.Point(19, 345);
			this.lr.Name = "lr";
			this.lr.Size = new System.Drawing.Size(211, 13);
			this.lr.TabIndex = 95;
			this.lr.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lr_LinkClicked);
			// 
			// drvr
			// 
			this.drvr.AutoSize = true;
			this.drvr.BackColor = System.Drawing.SystemColors.Control;
			this.drvr.Location = new System.Drawing.Point(3, 345);
			this.drvr.Name = "drvr";
			this.drvr.Size = new System.Drawing.Size(18, 13);
			this.drvr.TabIndex = 94;
			this.drvr.Text = "R:";
			// 
			// userq
			// 
			this.userq.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userq.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userq.FormattingEnabled = true;
			this.userq.Location = new System.Drawing.Point(550, 319);
			this.userq.Name = "userq";
			this.userq.Size = new System.Drawing.Size(167, 21);
			this.userq.TabIndex = 55;
			// 
			// uncq
			// 
			this.uncq.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncq.FormattingEnabled = true;
			this.uncq.Location = new System.Drawing.Point(312, 319);
			this.uncq.Name = "uncq";
			this.uncq.Size = new System.Drawing.Size(232, 21);
			this.uncq.TabIndex = 54;
			this.uncq.TextChanged += new System.EventHandler(this.uncq_TextChanged);
			// 
			// mapq
			// 
			this.mapq.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapq.Image = ((System.Drawing.Image)(resources.GetObject("mapq.Image")));
			this.mapq.Location = new System.Drawing.Point(274, 318);
			this.mapq.Name = "mapq";
			this.mapq.Size = new System.Drawing.Size(32, 22);
			this.mapq.TabIndex = 53;
			this.mapq.UseVisualStyleBackColor = true;
			this.mapq.Click += new System.EventHandler(this.mapq_Click);
			// 
			// unmapq
			// 
			this.unmapq.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapq.Image = ((System.Drawing.Image)(resources.GetObject("unmapq.Image")));
			this.unmapq.Location = new System.Drawing.Point(237, 318);
			this.unmapq.Name = "unmapq";
			this.unmapq.Size = new System.Drawing.Size(32, 22);
			this.unmapq.TabIndex = 52;
			this.unmapq.UseVisualStyleBackColor = true;
			this.unmapq.Click += new System.EventHandler(this.unmapq_Click);
			// 
			// lq
			// 
			this.lq.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lq.BackColor = System.Drawing.SystemColors.Control;
			this.lq.Location = new System.Drawing.Point(19, 322);
			this.lq.Name = "lq";
			this.lq.Size = new System.Drawing.Size(211, 13);
			this.lq.TabIndex = 89;
			this.lq.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lq_LinkClicked);
			// 
			// drvq
			// 
			this.drvq.AutoSize = true;
			this.drvq.BackColor = System.Drawing.SystemColors.Control;
			this.drvq.Location = new System.Drawing.Point(3, 322);
			this.drvq.Name = "drvq";
			this.drvq.Size = new System.Drawing.Size(18, 13);
			this.drvq.TabIndex = 88;
			this.drvq.Text = "Q:";
			// 
			// userp
			// 
			this.userp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userp.FormattingEnabled = true;
			this.userp.Location = new System.Drawing.Point(550, 296);
			this.userp.Name = "userp";
			this.userp.Size = new System.Drawing.Size(167, 21);
			this.userp.TabIndex = 51;
			// 
			// uncp
			// 
			this.uncp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncp.FormattingEnabled = true;
			this.uncp.Location = new System.Drawing.Point(312, 296);
			this.uncp.Name = "uncp";
			this.uncp.Size = new System.Drawing.Size(232, 21);
			this.uncp.TabIndex = 50;
			this.uncp.TextChanged += new System.EventHandler(this.uncp_TextChanged);
			// 
			// mapp
			// 
			this.mapp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapp.Image = ((System.Drawing.Image)(resources.GetObject("mapp.Image")));
			this.mapp.Location = new System.Drawing.Point(274, 295);
			this.mapp.Name = "mapp";
			this.mapp.Size = new System.Drawing.Size(32, 22);
			this.mapp.TabIndex = 49;
			this.mapp.UseVisualStyleBackColor = true;
			this.mapp.Click += new System.EventHandler(this.mapp_Click);
			// 
			// unmapp
			// 
			this.unmapp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapp.Image = ((System.Drawing.Image)(resources.GetObject("unmapp.Image")));
			this.unmapp.Location = new System.Drawing.Point(237, 295);
			this.unmapp.Name = "unmapp";
			this.unmapp.Size = new System.Drawing.Size(32, 22);
			this.unmapp.TabIndex = 48;
			this.unmapp.UseVisualStyleBackColor = true;
			this.unmapp.Click += new System.EventHandler(this.unmapp_Click);
			// 
			// lp
			// 
			this.lp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lp.BackColor = System.Drawing.SystemColors.Control;
			this.lp.Location = new System.Drawing.Point(19, 299);
			this.lp.Name = "lp";
			this.lp.Size = new System.Drawing.Size(211, 13);
			this.lp.TabIndex = 83;
			this.lp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lp_LinkClicked);
			// 
			// drvp
			// 
			this.drvp.AutoSize = true;
			this.drvp.BackColor = System.Drawing.SystemColors.Control;
			this.drvp.Location = new System.Drawing.Point(3, 299);
			this.drvp.Name = "drvp";
			this.drvp.Size = new System.Drawing.Size(17, 13);
			this.drvp.TabIndex = 82;
			this.drvp.Text = "P:";
			// 
			// userw
			// 
			this.userw.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userw.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userw.FormattingEnabled = true;
			this.userw.Location = new System.Drawing.Point(550, 457);
			this.userw.Name = "userw";
			this.userw.Size = new System.Drawing.Size(167, 21);
			this.userw.TabIndex = 79;
			// 
			// uncw
			// 
			this.uncw.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncw.FormattingEnabled = true;
			this.uncw.Location = new System.Drawing.Point(312, 457);
			this.uncw.Name = "uncw";
			this.uncw.Size = new System.Drawing.Size(232, 21);
			this.uncw.TabIndex = 78;
			this.uncw.TextChanged += new System.EventHandler(this.uncw_TextChanged);
			// 
			// mapw
			// 
			this.mapw.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapw.Image = ((System.Drawing.Image)(resources.GetObject("mapw.Image")));
			this.mapw.Location = new System.Drawing.Point(274, 456);
			this.mapw.Name = "mapw";
			this.mapw.Size = new System.Drawing.Size(32, 22);
			this.mapw.TabIndex = 77;
			this.mapw.UseVisualStyleBackColor = true;
			this.mapw.Click += new System.EventHandler(this.mapw_Click);
			// 
			// unmapw
			// 
			this.unmapw.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapw.Image = ((System.Drawing.Image)(resources.GetObject("unmapw.Image")));
			this.unmapw.Location = new System.Drawing.Point(237, 456);
			this.unmapw.Name = "unmapw";
			this.unmapw.Size = new System.Drawing.Size(32, 22);
			this.unmapw.TabIndex = 76;
			this.unmapw.UseVisualStyleBackColor = true;
			this.unmapw.Click += new System.EventHandler(this.unmapw_Click);
			// 
			// lw
			// 
			this.lw.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lw.BackColor = System.Drawing.SystemColors.Control;
			this.lw.Location = new System.Drawing.Point(19, 460);
			this.lw.Name = "lw";
			this.lw.Size = new System.Drawing.Size(211, 13);
			this.lw.TabIndex = 125;
			this.lw.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lw_LinkClicked);
			// 
			// drvw
			// 
			this.drvw.AutoSize = true;
			this.drvw.BackColor = System.Drawing.SystemColors.Control;
			this.drvw.Location = new System.Drawing.Point(3, 460);
			this.drvw.Name = "drvw";
			this.drvw.Size = new System.Drawing.Size(21, 13);
			this.drvw.TabIndex = 124;
			this.drvw.Text = "W:";
			// 
			// userv
			// 
			this.userv.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userv.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userv.FormattingEnabled = true;
			this.userv.Location = new System.Drawing.Point(550, 434);
			this.userv.Name = "userv";
			this.userv.Size = new System.Drawing.Size(167, 21);
			this.userv.TabIndex = 75;
			// 
			// uncv
			// 
			this.uncv.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncv.FormattingEnabled = true;
			this.uncv.Location = new System.Drawing.Point(312, 434);
			this.uncv.Name = "uncv";
			this.uncv.Size = new System.Drawing.Size(232, 21);
			this.uncv.TabIndex = 74;
			this.uncv.TextChanged += new System.EventHandler(this.uncv_TextChanged);
			// 
			// mapv
			// 
			this.mapv.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapv.Image = ((System.Drawing.Image)(resources.GetObject("mapv.Image")));
			this.mapv.Location = new System.Drawing.Point(274, 433);
			this.mapv.Name = "mapv";
			this.mapv.Size = new System.Drawing.Size(32, 22);
			this.mapv.TabIndex = 73;
			this.mapv.UseVisualStyleBackColor = true;
			this.mapv.Click += new System.EventHandler(this.mapv_Click);
			// 
			// unmapv
			// 
			this.unmapv.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapv.Image = ((System.Drawing.Image)(resources.GetObject("unmapv.Image")));
			this.unmapv.Location = new System.Drawing.Point(237, 433);
			this.unmapv.Name = "unmapv";
			this.unmapv.Size = new System.Drawing.Size(32, 22);
			this.unmapv.TabIndex = 72;
			this.unmapv.UseVisualStyleBackColor = true;
			this.unmapv.Click += new System.EventHandler(this.unmapv_Click);
			// 
			// lv
			// 
			this.lv.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lv.BackColor = System.Drawing.SystemColors.Control;
			this.lv.Location = new System.Drawing.Point(19, 437);
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(211, 13);
			this.lv.TabIndex = 119;
			this.lv.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lv_LinkClicked);
			// 
			// drvv
			// 
			this.drvv.AutoSize = true;
			this.drvv.BackColor = System.Drawing.SystemColors.Control;
			this.drvv.Location = new System.Drawing.Point(3, 437);
			this.drvv.Name = "drvv";
			this.drvv.Size = new System.Drawing.Size(17, 13);
			this.drvv.TabIndex = 118;
			this.drvv.Text = "V:";
			// 
			// useru
			// 
			this.useru.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.useru.DropDownStyle = ComboBoxStyle.DropDownList;
			this.useru.FormattingEnabled = true;
			this.useru.Location = new System.Drawing.Point(550, 411);
			this.useru.Name = "useru";
			this.useru.Size = new System.Drawing.Size(167, 21);
			this.useru.TabIndex = 71;
			// 
			// uncu
			// 
			this.uncu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncu.FormattingEnabled = true;
			this.uncu.Location = new System.Drawing.Point(312, 411);
			this.uncu.Name = "uncu";
			this.uncu.Size = new System.Drawing.Size(232, 21);
			this.uncu.TabIndex = 70;
			this.uncu.TextChanged += new System.EventHandler(this.uncu_TextChanged);
			// 
			// mapu
			// 
			this.mapu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapu.Image = ((System.Drawing.Image)(resources.GetObject("mapu.Image")));
			this.mapu.Location = new System.Drawing.Point(274, 410);
			this.mapu.Name = "mapu";
			this.mapu.Size = new System.Drawing.Size(32, 22);
			this.mapu.TabIndex = 69;
			this.mapu.UseVisualStyleBackColor = true;
			this.mapu.Click += new System.EventHandler(this.mapu_Click);
			// 
			// unmapu
			// 
			this.unmapu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapu.Image = ((System.Drawing.Image)(resources.GetObject("unmapu.Image")));
			this.unmapu.Location = new System.Drawing.Point(237, 410);
			this.unmapu.Name = "unmapu";
			this.unmapu.Size = new System.Drawing.Size(32, 22);
			this.unmapu.TabIndex = 68;
			this.unmapu.UseVisualStyleBackColor = true;
			this.unmapu.Click += new System.EventHandler(this.unmapu_Click);
			// 
			// lu
			// 
			this.lu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lu.BackColor = System.Drawing.SystemColors.Control;
			this.lu.Location = new System.Drawing.Point(19, 414);
			this.lu.Name = "lu";
			this.lu.Size = new System.Drawing.Size(211, 13);
			this.lu.TabIndex = 113;
			this.lu.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lu_LinkClicked);
			// 
			// drvu
			// 
			this.drvu.AutoSize = true;
			this.drvu.BackColor = System.Drawing.SystemColors.Control;
			this.drvu.Location = new System.Drawing.Point(3, 414);
			this.drvu.Name = "drvu";
			this.drvu.Size = new System.Drawing.Size(18, 13);
			this.drvu.TabIndex = 112;
			this.drvu.Text = "U:";
			// 
			// usert
			// 
			this.usert.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.usert.DropDownStyle = ComboBoxStyle.DropDownList;
			this.usert.FormattingEnabled = true;
			this.usert.Location = new System.Drawing.Point(550, 388);
			this.usert.Name = "usert";
			this.usert.Size = new System.Drawing.Size(167, 21);
			this.usert.TabIndex = 67;
			// 
			// unct
			// 
			this.unct.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unct.FormattingEnabled = true;
			this.unct.Location = new System.Drawing.Point(312, 388);
			this.unct.Name = "unct";
			this.unct.Size = new System.Drawing.Size(232, 21);
			this.unct.TabIndex = 66;
			this.unct.TextChanged += new System.EventHandler(this.unct_TextChanged);
			// 
			// mapt
			// 
			this.mapt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapt.Image = ((System.Drawing.Image)(resources.GetObject("mapt.Image")));
			this.mapt.Location = new System.Drawing.Point(274, 387);
			this.mapt.Name = "mapt";
			this.mapt.Size = new System.Drawing.Size(32, 22);
			this.mapt.TabIndex = 65;
			this.mapt.UseVisualStyleBackColor = true;
			this.mapt.Click += new System.EventHandler(this.mapt_Click);
			// 
			// unmapt
			// 
			this.unmapt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapt.Image = ((System.Drawing.Image)(resources.GetObject("unmapt.Image")));
			this.unmapt.Location = new System.Drawing.Point(237, 387);
			this.unmapt.Name = "unmapt";
			this.unmapt.Size = new System.Drawing.Size(32, 22);
			this.unmapt.TabIndex = 64;
			this.unmapt.UseVisualStyleBackColor = true;
			this.unmapt.Click += new System.EventHandler(this.unmapt_Click);
			// 
			// lt
			// 
			this.lt.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lt.BackColor = System.Drawing.SystemColors.Control;
			this.lt.Location = new System.Drawing.Point(19, 391);
			this.lt.Name = "lt";
			this.lt.Size = new System.Drawing.Size(211, 13);
			this.lt.TabIndex = 107;
			this.lt.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lt_LinkClicked);
			// 
			// drvt
			// 
			this.drvt.AutoSize = true;
			this.drvt.BackColor = System.Drawing.SystemColors.Control;
			this.drvt.Location = new System.Drawing.Point(3, 391);
			this.drvt.Name = "drvt";
			this.drvt.Size = new System.Drawing.Size(17, 13);
			this.drvt.TabIndex = 106;
			this.drvt.Text = "T:";
			// 
			// userz
			// 
			this.userz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userz.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userz.FormattingEnabled = true;
			this.userz.Location = new System.Drawing.Point(550, 526);
			this.userz.Name = "userz";
			this.userz.Size = new System.Drawing.Size(167, 21);
			this.userz.TabIndex = 91;
			// 
			// uncz
			// 
			this.uncz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncz.FormattingEnabled = true;
			this.uncz.Location = new System.Drawing.Point(312, 526);
			this.uncz.Name = "uncz";
			this.uncz.Size = new System.Drawing.Size(232, 21);
			this.uncz.TabIndex = 90;
			this.uncz.TextChanged += new System.EventHandler(this.uncz_TextChanged);
			// 
			// mapz
			// 
			this.mapz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapz.Image = ((System.Drawing.Image)(resources.GetObject("mapz.Image")));
			this.mapz.Location = new System.Drawing.Point(274, 525);
			this.mapz.Name = "mapz";
			this.mapz.Size = new System.Drawing.Size(32, 22);
			this.mapz.TabIndex = 89;
			this.mapz.UseVisualStyleBackColor = true;
			this.mapz.Click += new System.EventHandler(this.mapz_Click);
			// 
			// unmapz
			// 
			this.unmapz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapz.Image = ((System.Drawing.Image)(resources.GetObject("unmapz.Image")));
			this.unmapz.Location = new System.Drawing.Point(237, 525);
			this.unmapz.Name = "unmapz";
			this.unmapz.Size = new System.Drawing.Size(32, 22);
			this.unmapz.TabIndex = 88;
			this.unmapz.UseVisualStyleBackColor = true;
			this.unmapz.Click += new System.EventHandler(this.unmapz_Click);
			// 
			// lz
			// 
			this.lz.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lz.BackColor = System.Drawing.SystemColors.Control;
			this.lz.Location = new System.Drawing.Point(19, 529);
			this.lz.Name = "lz";
			this.lz.Size = new System.Drawing.Size(211, 13);
			this.lz.TabIndex = 143;
			this.lz.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lz_LinkClicked);
			// 
			// drvz
			// 
			this.drvz.AutoSize = true;
			this.drvz.BackColor = System.Drawing.SystemColors.Control;
			this.drvz.Location = new System.Drawing.Point(3, 529);
			this.drvz.Name = "drvz";
			this.drvz.Size = new System.Drawing.Size(17, 13);
			this.drvz.TabIndex = 142;
			this.drvz.Text = "Z:";
			// 
			// usery
			// 
			this.usery.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.usery.DropDownStyle = ComboBoxStyle.DropDownList;
			this.usery.FormattingEnabled = true;
			this.usery.Location = new System.Drawing.Point(550, 503);
			this.usery.Name = "usery";
			this.usery.Size = new System.Drawing.Size(167, 21);
			this.usery.TabIndex = 87;
			// 
			// uncy
			// 
			this.uncy.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncy.FormattingEnabled = true;
			this.uncy.Location = new System.Drawing.Point(312, 503);
			this.uncy.Name = "uncy";
			this.uncy.Size = new System.Drawing.Size(232, 21);
			this.uncy.TabIndex = 86;
			this.uncy.TextChanged += new System.EventHandler(this.uncy_TextChanged);
			// 
			// mapy
			// 
			this.mapy.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapy.Image = ((System.Drawing.Image)(resources.GetObject("mapy.Image")));
			this.mapy.Location = new System.Drawing.Point(274, 502);
			this.mapy.Name = "mapy";
			this.mapy.Size = new System.Drawing.Size(32, 22);
			this.mapy.TabIndex = 85;
			this.mapy.UseVisualStyleBackColor = true;
			this.mapy.Click += new System.EventHandler(this.mapy_Click);
			// 
			// unmapy
			// 
			this.unmapy.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapy.Image = ((System.Drawing.Image)(resources.GetObject("unmapy.Image")));
			this.unmapy.Location = new System.Drawing.Point(237, 502);
			this.unmapy.Name = "unmapy";
			this.unmapy.Size = new System.Drawing.Size(32, 22);
			this.unmapy.TabIndex = 84;
			this.unmapy.UseVisualStyleBackColor = true;
			this.unmapy.Click += new System.EventHandler(this.unmapy_Click);
			// 
			// ly
			// 
			this.ly.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.ly.BackColor = System.Drawing.SystemColors.Control;
			this.ly.Location = new System.Drawing.Point(19, 506);
			this.ly.Name = "ly";
			this.ly.Size = new System.Drawing.Size(211, 13);
			this.ly.TabIndex = 137;
			this.ly.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ly_LinkClicked);
			// 
			// drvy
			// 
			this.drvy.AutoSize = true;
			this.drvy.BackColor = System.Drawing.SystemColors.Control;
			this.drvy.Location = new System.Drawing.Point(3, 506);
			this.drvy.Name = "drvy";
			this.drvy.Size = new System.Drawing.Size(17, 13);
			this.drvy.TabIndex = 136;
			this.drvy.Text = "Y:";
			// 
			// userx
			// 
			this.userx.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.userx.DropDownStyle = ComboBoxStyle.DropDownList;
			this.userx.FormattingEnabled = true;
			this.userx.Location = new System.Drawing.Point(550, 480);
			this.userx.Name = "userx";
			this.userx.Size = new System.Drawing.Size(167, 21);
			this.userx.TabIndex = 83;
			// 
			// uncx
			// 
			this.uncx.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.uncx.FormattingEnabled = true;
			this.uncx.Location = new System.Drawing.Point(312, 480);
			this.uncx.Name = "uncx";
			this.uncx.Size = new System.Drawing.Size(232, 21);
			this.uncx.TabIndex = 82;
			this.uncx.TextChanged += new System.EventHandler(this.uncx_TextChanged);
			// 
			// mapx
			// 
			this.mapx.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.mapx.Image = ((System.Drawing.Image)(resources.GetObject("mapx.Image")));
			this.mapx.Location = new System.Drawing.Point(274, 479);
			this.mapx.Name = "mapx";
			this.mapx.Size = new System.Drawing.Size(32, 22);
			this.mapx.TabIndex = 81;
			this.mapx.UseVisualStyleBackColor = true;
			this.mapx.Click += new System.EventHandler(this.mapx_Click);
			// 
			// unmapx
			// 
			this.unmapx.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.unmapx.Image = ((System.Drawing.Image)(resources.GetObject("unmapx.Image")));
			this.unmapx.Location = new System.Drawing.Point(237, 479);
			this.unmapx.Name = "unmapx";
			this.unmapx.Size = new System.Drawing.Size(32, 22);
			this.unmapx.TabIndex = 80;
			this.unmapx.UseVisualStyleBackColor = true;
			this.unmapx.Click += new System.EventHandler(this.unmapx_Click);
			// 
			// lx
			// 
			this.lx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lx.BackColor = System.Drawing.SystemColors.Control;
			this.lx.Location = new System.Drawing.Point(19, 483);
			this.lx.Name = "lx";
			this.lx.Size = new System.Drawing.Size(211, 13);
			this.lx.TabIndex = 131;
			this.lx.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lx_LinkClicked);
			// 
			// drvx
			// 
			this.drvx.AutoSize = true;
			this.drvx.BackColor = System.Drawing.SystemColors.Control;
			this.drvx.Location = new System.Drawing.Point(3, 483);
			this.drvx.Name = "drvx";
			this.drvx.Size = new System.Drawing.Size(17, 13);
			this.drvx.TabIndex = 130;
			this.drvx.Text = "X:";
			// 
			// chkSave
			// 
			this.chkSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.chkSave.AutoSize = true;
			this.chkSave.Location = new System.Drawing.Point(6, 557);
			this.chkSave.Name = "chkSave";
			this.chkSave.Size = new System.Drawing.Size(86, 17);
			this.chkSave.TabIndex = 92;
			this.chkSave.Text = "Save on Exit";
			this.chkSave.UseVisualStyleBackColor = true;
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
			this.notifyIcon1.Text = "Drive Mapper";
			this.notifyIcon1.Visible = true;
			this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpen,
            this.mnuHelp,
            this.mnuAbout,
            this.toolStripMenuItem2,
            this.mnuExit});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(116, 98);
			// 
			// mnuOpen
			// 
			this.mnuOpen.Name = "mnuOpen";
			this.mnuOpen.Size = new System.Drawing.Size(115, 22);
			this.mnuOpen.Text = "Open...";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuAbout
			// 
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Size = new System.Drawing.Size(115, 22);
			this.mnuAbout.Text = "About...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(112, 6);
			// 
			// mnuExit
			// 
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Size = new System.Drawing.Size(115, 22);
			this.mnuExit.Text = "Exit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// chkTrayIcon
			// 
			this.chkTrayIcon.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.chkTrayIcon.AutoSize = true;
			this.chkTrayIcon.Location = new System.Drawing.Point(119, 557);
			this.chkTrayIcon.Name = "chkTrayIcon";
			this.chkTrayIcon.Size = new System.Drawing.Size(111, 17);
			this.chkTrayIcon.TabIndex = 93;
			this.chkTrayIcon.Text = "Tray Icon on Start";
			this.chkTrayIcon.UseVisualStyleBackColor = true;
			// 
			// mnuHelp
			// 
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(115, 22);
			this.mnuHelp.Text = "Help...";
			this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(480, 553);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 96;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// DrvMap
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(721, 580);
			this.Controls.Add(this.chkTrayIcon);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.chkSave);
			this.Controls.Add(this.userz);
			this.Controls.Add(this.uncz);
			this.Controls.Add(this.mapz);
			this.Controls.Add(this.unmapz);
			this.Controls.Add(this.lz);
			this.Controls.Add(this.drvz);
			this.Controls.Add(this.usery);
			this.Controls.Add(this.uncy);
			this.Controls.Add(this.mapy);
			this.Controls.Add(this.unmapy);
			this.Controls.Add(this.ly);
			this.Controls.Add(this.drvy);
			this.Controls.Add(this.userx);
			this.Controls.Add(this.uncx);
			this.Controls.Add(this.mapx);
			this.Controls.Add(this.unmapx);
			this.Controls.Add(this.lx);
			this.Controls.Add(this.drvx);
			this.Controls.Add(this.userw);
			this.Controls.Add(this.uncw);
			this.Controls.Add(this.mapw);
			this.Controls.Add(this.unmapw);
			this.Controls.Add(this.lw);
			this.Controls.Add(this.drvw);
			this.Controls.Add(this.userv);
			this.Controls.Add(this.uncv);
			this.Controls.Add(this.mapv);
			this.Controls.Add(this.unmapv);
			this.Controls.Add(this.lv);
			this.Controls.Add(this.drvv);
			this.Controls.Add(this.useru);
			this.Controls.Add(this.uncu);
			this.Controls.Add(this.mapu);
			this.Controls.Add(this.unmapu);
			this.Controls.Add(this.lu);
			this.Controls.Add(this.drvu);
			this.Controls.Add(this.usert);
			this.Controls.Add(this.unct);
			this.Controls.Add(this.mapt);
			this.Controls.Add(this.unmapt);
			this.Controls.Add(this.lt);
			this.Controls.Add(this.drvt);
			this.Controls.Add(this.users);
			this.Controls.Add(this.uncs);
			this.Controls.Add(this.maps);
			this.Controls.Add(this.unmaps);
			this.Controls.Add(this.ls);
			this.Controls.Add(this.drvs);
			this.Controls.Add(this.userr);
			this.Controls.Add(this.uncr);
			this.Controls.Add(this.mapr);
			this.Controls.Add(this.unmapr);
			this.Controls.Add(this.lr);
			this.Controls.Add(this.drvr);
			this.Controls.Add(this.userq);
			this.Controls.Add(this.uncq);
			this.Controls.Add(this.mapq);
			this.Controls.Add(this.unmapq);
			this.Controls.Add(this.lq);
			this.Controls.Add(this.drvq);
			this.Controls.Add(this.userp);
			this.Controls.Add(this.uncp);
			this.Controls.Add(this.mapp);
			this.Controls.Add(this.unmapp);
			this.Controls.Add(this.lp);
			this.Controls.Add(this.drvp);
			this.Controls.Add(this.usero);
			this.Controls.Add(this.unco);
			this.Controls.Add(this.mapo);
			this.Controls.Add(this.unmapo);
			this.Controls.Add(this.lo);
			this.Controls.Add(this.drvo);
			this.Controls.Add(this.usern);
			this.Controls.Add(this.uncn);
			this.Controls.Add(this.mapn);
			this.Controls.Add(this.unmapn);
			this.Controls.Add(this.ln);
			this.Controls.Add(this.drvn);
			this.Controls.Add(this.userm);
			this.Controls.Add(this.uncm);
			this.Controls.Add(this.mapm);
			this.Controls.Add(this.unmapm);
			this.Controls.Add(this.lm);
			this.Controls.Add(this.drvm);
			this.Controls.Add(this.userl);
			this.Controls.Add(this.uncl);
			this.Controls.Add(this.mapl);
			this.Controls.Add(this.unmapl);
			this.Controls.Add(this.ll);
			this.Controls.Add(this.drvl);
			this.Controls.Add(this.userk);
			this.Controls.Add(this.unck);
			this.Controls.Add(this.mapk);
			this.Controls.Add(this.unmapk);
			this.Controls.Add(this.lk);
			this.Controls.Add(this.drvk);
			this.Controls.Add(this.userj);
			this.Controls.Add(this.uncj);
			this.Controls.Add(this.mapj);
			this.Controls.Add(this.unmapj);
			this.Controls.Add(this.lj);
			this.Controls.Add(this.drvj);
			this.Controls.Add(this.useri);
			this.Controls.Add(this.unci);
			this.Controls.Add(this.mapi);
			this.Controls.Add(this.unmapi);
			this.Controls.Add(this.li);
			this.Controls.Add(this.drvi);
			this.Controls.Add(this.userh);
			this.Controls.Add(this.unch);
			this.Controls.Add(this.maph);
			this.Controls.Add(this.unmaph);
			this.Controls.Add(this.lh);
			this.Controls.Add(this.drvh);
			this.Controls.Add(this.userg);
			this.Controls.Add(this.uncg);
			this.Controls.Add(this.mapg);
			this.Controls.Add(this.unmapg);
			this.Controls.Add(this.lg);
			this.Controls.Add(this.drvg);
			this.Controls.Add(this.userf);
			this.Controls.Add(this.uncf);
			this.Controls.Add(this.mapf);
			this.Controls.Add(this.unmapf);
			this.Controls.Add(this.lf);
			this.Controls.Add(this.drvf);
			this.Controls.Add(this.usere);
			this.Controls.Add(this.unce);
			this.Controls.Add(this.mape);
			this.Controls.Add(this.unmape);
			this.Controls.Add(this.le);
			this.Controls.Add(this.drve);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.userd);
			this.Controls.Add(this.uncd);
			this.Controls.Add(this.mapd);
			this.Controls.Add(this.btnUsers);
			this.Controls.Add(this.unmapd);
			this.Controls.Add(this.ld);
			this.Controls.Add(this.drvd);
			this.Controls.Add(this.btnTrayIcon);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnAbout);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DrvMap";
			this.Text = "Drive Mapper";
			this.FormClosing += new FormClosingEventHandler(this.DrvMap_FormClosing);
			this.Load += new System.EventHandler(this.DrvMap_Load);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Button btnExit;
		private Button btnTrayIcon;
		private Button btnAbout;
		private Label drvd;
		private LinkLabel ld;
		private Button unmapd;
		private Button mapd;
		private ComboBox uncd;
		private ComboBox userd;
		private Button btnUsers;
		private Label label2;
		private Label label3;
		private Label label4;
		private ComboBox usere;
		private ComboBox unce;
		private Button mape;
		private Button unmape;
		private LinkLabel le;
		private Label drve;
		private ComboBox userf;
		private ComboBox uncf;
		private Button mapf;
		private Button unmapf;
		private LinkLabel lf;
		private Label drvf;
		private ComboBox userg;
		private ComboBox uncg;
		private Button mapg;
		private Button unmapg;
		private LinkLabel lg;
		private Label drvg;
		private ComboBox userk;
		private ComboBox unck;
		private Button mapk;
		private Button unmapk;
		private LinkLabel lk;
		private Label drvk;
		private ComboBox userj;
		private ComboBox uncj;
		private Button mapj;
		private Button unmapj;
		private LinkLabel lj;
		private Label drvj;
		private ComboBox useri;
		private ComboBox unci;
		private Button mapi;
		private Button unmapi;
		private LinkLabel li;
		private Label drvi;
		private ComboBox userh;
		private ComboBox unch;
		private Button maph;
		private Button unmaph;
		private LinkLabel lh;
		private Label drvh;
		private ComboBox usero;
		private ComboBox unco;
		private Button mapo;
		private Button unmapo;
		private LinkLabel lo;
		private Label drvo;
		private ComboBox usern;
		private ComboBox uncn;
		private Button mapn;
		private Button unmapn;
		private LinkLabel ln;
		private Label drvn;
		private ComboBox userm;
		private ComboBox uncm;
		private Button mapm;
		private Button unmapm;
		private LinkLabel lm;
		private Label drvm;
		private ComboBox userl;
		private ComboBox uncl;
		private Button mapl;
		private Button unmapl;
		private LinkLabel ll;
		private Label drvl;
		private ComboBox users;
		private ComboBox uncs;
		private Button maps;
		private Button unmaps;
		private LinkLabel ls;
		private Label drvs;
		private ComboBox userr;
		private ComboBox uncr;
		private Button mapr;
		private Button unmapr;
		private LinkLabel lr;
		private Label drvr;
		private ComboBox userq;
		private ComboBox uncq;
		private Button mapq;
		private Button unmapq;
		private LinkLabel lq;
		private Label drvq;
		private ComboBox userp;
		private ComboBox uncp;
		private Button mapp;
		private Button unmapp;
		private LinkLabel lp;
		private Label drvp;
		private ComboBox userw;
		private ComboBox uncw;
		private Button mapw;
		private Button unmapw;
		private LinkLabel lw;
		private Label drvw;
		private ComboBox userv;
		private ComboBox uncv;
		private Button mapv;
		private Button unmapv;
		private LinkLabel lv;
		private Label drvv;
		private ComboBox useru;
		private ComboBox uncu;
		private Button mapu;
		private Button unmapu;
		private LinkLabel lu;
		private Label drvu;
		private ComboBox usert;
		private ComboBox unct;
		private Button mapt;
		private Button unmapt;
		private LinkLabel lt;
		private Label drvt;
		private ComboBox userz;
		private ComboBox uncz;
		private Button mapz;
		private Button unmapz;
		private LinkLabel lz;
		private Label drvz;
		private ComboBox usery;
		private ComboBox uncy;
		private Button mapy;
		private Button unmapy;
		private LinkLabel ly;
		private Label drvy;
		private ComboBox userx;
		private ComboBox uncx;
		private Button mapx;
		private Button unmapx;
		private LinkLabel lx;
		private Label drvx;
		private CheckBox chkSave;
		private NotifyIcon notifyIcon1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem mnuOpen;
		private ToolStripMenuItem mnuAbout;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem mnuExit;
		private CheckBox chkTrayIcon;
		private ToolStripMenuItem mnuHelp;
		private Button btnRefresh;
	}
}
