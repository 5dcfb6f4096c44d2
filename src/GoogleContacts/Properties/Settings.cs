using System.Configuration;

namespace GoogleContacts.Properties {
	/// <summary>
	/// User settings of the Google export module, stored in user.config
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase {

		private static Settings _defaultInstance = (Settings)Synchronized(new Settings());

		/// <summary>
		/// Gets the shared settings instance
		/// </summary>
		public static Settings Default {
			get {
				return _defaultInstance;
			}
		}
		/// <summary>
		/// Stored user name
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string username {
			get {
				return (string)this["username"];
			}
			set {
				this["username"] = value;
			}
		}
		/// <summary>
		/// Stored password, encrypted
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string password {
			get {
				return (string)this["password"];
			}
			set {
				this["password"] = value;
			}
		}
		/// <summary>
		/// Stored "remember password" flag
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("False")]
		public bool rememberPsw {
			get {
				return (bool)this["rememberPsw"];
			}
			set {
				this["rememberPsw"] = value;
			}
		}
	}
}
