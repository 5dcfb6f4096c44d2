using System;

namespace IRIS.Common.Export {
	/// <summary>
	/// Base class for common config program settings between export modules.
	/// </summary>
	public abstract class ConfigAbstract {

		#region Constants
		/// <summary>
		/// GUID that will be placed as the password if the user has chosen not to save his password
		/// </summary>
		protected const string _notRemember = "59abd910-3575-4376-9fe0-09d359709bc0";
		#endregion

		#region Member variables

		// Stored configuration variables
		protected bool _rememberPsw;
		/// <summary>
		/// These start empty rather than null so Configured's Length checks work; the property
		/// setters never store null.
		/// </summary>
		protected string _password = "";
		protected string _securityToken = "";
		protected string _username = "";
		protected string _cryptoKey = "";

		#endregion

		#region Constructor

		/// <summary>
		/// initializes the configuration with presets
		/// </summary>
		protected ConfigAbstract(string cryptoKey) {
			_cryptoKey = cryptoKey;
		}

		/// <summary>
		/// Initializes the configuration with presets
		/// </summary>
		protected ConfigAbstract(string password, string username, bool rememberPsw, string cryptoKey) : this(cryptoKey) {
			// Assigning through the properties applies their null check and trimming;
			// this(cryptoKey) has already set _cryptoKey.
			Password = password;
			Username = username;
			RememberPsw = rememberPsw;
		}

		protected ConfigAbstract(string password, string securitytoken, string username, bool rememberPsw, string cryptoKey) : this(password, username, rememberPsw, cryptoKey) {
			// This runs after the chained constructor, so the password, username and flag are
			// already set.
			SecurityToken = securitytoken;
		}
		#endregion
		#region Properties

		/// <summary>
		/// Saves or loads the password
		/// </summary>
		protected abstract void _savePassword();
		protected abstract void _loadPassword();

		/// <summary>
		/// save this settings to filesystem
		/// </summary>
		public abstract void Save();

		/// <summary>
		/// load this settings from filesystem
		/// </summary>
		public abstract void Load();
		/// <summary>
		/// check if this settings has got the all configuration data needed
		/// </summary>
		public abstract bool Configured();

		//Properties

		/// <summary>
		/// Wether to remember the password
		/// </summary>
		public bool RememberPsw {
			get {
				return _rememberPsw;
			}
			set {
				_rememberPsw = value;
			}
		}
		/// <summary>
		/// User given password
		/// </summary>
		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				// A null value is ignored and the previous password is kept; other values are
				// stored trimmed, e.g. " abc " becomes "abc".
				if (value != null) {
					_password = value.Trim();
				}
			}
		}
		public string SecurityToken {
			get {
				return _securityToken;
			}
			set {
				if (value != null) {
					_securityToken = value.Trim();
				}
			}
		}
		/// <summary>
		/// User given username
		/// </summary>
		public string Username
		{
			get {
				return _username;
			}
			set {
				if (value != null) {
					_username = value.Trim();
				}
			}
		}
		#endregion


	}
}
