using IRIS.Common;
using IRIS.Common.Export;

namespace GoogleContacts {
	/// <summary>
	/// Google config singleton class for storing program settings locally / retrieving them programmatically
	/// </summary>
	public class Config : ConfigAbstract {

		private static Config _instance;

		/// <summary>
		/// Private constructor for the singleton (only Instance should be used elsewhere to create or get the current status)
		/// </summary>
		private Config(string cryptoKey) : base(cryptoKey) {
		}
		/// <summary>
		/// Gets the singleton instance
		/// </summary>
		public static Config GetInstance(string cryptoKey) {
			// The first call fixes the key for the process; later calls return that same instance
			// and ignore their cryptoKey argument.
			if (_instance == null) {
				_instance = new Config(cryptoKey);
			}
			return _instance;
		}
		/// <summary>
		/// Load password into configuration object
		/// </summary>
		protected override void _loadPassword() {
			//encrypted password set to no password
			if (Encryption.DecryptString(GoogleContacts.Properties.Settings.Default.password, _cryptoKey) != _notRemember) {
				// An empty or undecryptable stored value decrypts to "", which is kept, so
				// Configured then returns false.
				_password = Encryption.DecryptString(GoogleContacts.Properties.Settings.Default.password, _cryptoKey);
			}
		}
		/// <summary>
		/// Saves password with encryption and possibly storage from configuration object
		/// </summary>
		protected override void _savePassword() {
			if (RememberPsw) {
				GoogleContacts.Properties.Settings.Default.password = Encryption.EncryptString(_password, _cryptoKey);
			} else {
				// The encrypted sentinel is stored instead of the password, so _loadPassword can
				// recognise a declined password and leave _password unchanged.
				GoogleContacts.Properties.Settings.Default.password = Encryption.EncryptString(_notRemember, _cryptoKey);
			}
		}
		/// <summary>
		/// Saves the config to disk
		/// </summary>
		public override void Save() {
			GoogleContacts.Properties.Settings.Default.username = _username;
			GoogleContacts.Properties.Settings.Default.rememberPsw = RememberPsw;
			_savePassword();
			// Settings.Default is persisted only here, so every field assignment above must come
			// first.
			GoogleContacts.Properties.Settings.Default.Save();
		}
		/// <summary>
		/// Validates if all the configuration settings needed have been set
		/// </summary>
		public override bool Configured() {
			return (0 < _password.Length && 0 < _username.Length);
		}
		/// <summary>
		/// Loads configuration settings from disk
		/// </summary>
		public override void Load() {
			_username = GoogleContacts.Properties.Settings.Default.username;
			this.RememberPsw = GoogleContacts.Properties.Settings.Default.rememberPsw;
			// This does not check RememberPsw; it relies on the sentinel written by _savePassword.
			_loadPassword();
		}
	}
}
