/*
 * Checks how user name, password and remember flag travel between the object from
 * Config.GetInstance and the shared Settings.Default store. Each test sets Config values, then
 * either calls Save or writes Settings directly, and calls Load to see what comes back.
 */
using GoogleContacts.Properties;
using IRIS.Common;
using Xunit;

namespace GoogleContacts.Tests {
	/// <summary>
	/// Save, load and configured checks through the Config singleton and its user settings
	/// </summary>
	public class ConfigTests {

		private const string _key = "test-crypto-key-24-chars";

		private Config _config = Config.GetInstance(_key);

		[Fact]
		public void SavedSettingsLoadBackFromDisk() {
			_config.Username = "alice";
			_config.Password = "s3cret";
			_config.RememberPsw = true;
			_config.Save();
			_config.Username = "";
			_config.Password = "";
			_config.RememberPsw = false;

			// Reload rereads stored settings, so Load sees what Save persisted rather than values
			// still held in memory.
			Settings.Default.Reload();
			_config.Load();

			Assert.Equal("alice", _config.Username);
			Assert.True(_config.RememberPsw);
			Assert.Equal("s3cret", _config.Password);
			Assert.True(_config.Configured());
		}

		[Fact]
		public void NotRememberedPasswordIsNotStored() {
			_config.Username = "bob";
			_config.Password = "pw";
			_config.RememberPsw = false;
			_config.Save();
			_config.Password = "";

			Settings.Default.Reload();
			_config.Load();

			// Decrypting with the key given to GetInstance shows the stored value is not the
			// password when the flag is false.
			Assert.NotEqual("pw", Encryption.DecryptString(Settings.Default.password, _key));
			Assert.Equal("bob", _config.Username);
			Assert.False(_config.RememberPsw);
			Assert.Equal("", _config.Password);
		}

		[Fact]
		public void BlankUsernameIsNotConfigured() {
			_config.Username = "";
			_config.Password = "pw";

			Assert.False(_config.Configured());
		}

		[Fact]
		public void UndecryptablePasswordLoadsEmpty() {
			Settings.Default.password = "not base64!";
			_config.Password = "pw";

			// A stored value that is not base64 makes Load clear Password instead of throwing.
			_config.Load();

			Assert.Equal("", _config.Password);
		}
	}
}
