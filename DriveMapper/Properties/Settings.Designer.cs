using System.Collections.Specialized;
using System.Configuration;

namespace DriveMapper.Properties
{
	/// <summary>
	/// The user's settings: the rows saved on exit, the tray option, the stored accounts (three
	/// parallel lists) and the recent paths.
	/// </summary>
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[UserScopedSetting()]
		public StringCollection mappaths
		{
			get { return ((StringCollection)(this["mappaths"])); }
			set { this["mappaths"] = value; }
		}

		[UserScopedSetting()]
		public StringCollection mapaccounts
		{
			get { return ((StringCollection)(this["mapaccounts"])); }
			set { this["mapaccounts"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("False")]
		public bool trayiconstart
		{
			get { return ((bool)(this["trayiconstart"])); }
			set { this["trayiconstart"] = value; }
		}

		[UserScopedSetting()]
		public StringCollection accounts
		{
			get { return ((StringCollection)(this["accounts"])); }
			set { this["accounts"] = value; }
		}

		[UserScopedSetting()]
		public StringCollection users
		{
			get { return ((StringCollection)(this["users"])); }
			set { this["users"] = value; }
		}

		[UserScopedSetting()]
		public StringCollection passwords
		{
			get { return ((StringCollection)(this["passwords"])); }
			set { this["passwords"] = value; }
		}

		[UserScopedSetting()]
		public StringCollection paths
		{
			get { return ((StringCollection)(this["paths"])); }
			set { this["paths"] = value; }
		}
	}
}
