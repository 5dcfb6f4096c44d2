using System;
using GoogleContacts;

namespace Example {
	/// <summary>
	/// Caller of the Google config: loads it, saves user name, password and remember flag when given, and prints them
	/// </summary>
	class Program {
		static void Main(string[] args) {
			Config config = Config.GetInstance("example-crypto-key-24chr");
			config.Load();
			if (args.Length == 3) {
				config.Username = args[0];
				config.Password = args[1];
				config.RememberPsw = bool.Parse(args[2]);
				config.Save();
			}
			Console.WriteLine("Username: " + config.Username);
			Console.WriteLine("RememberPsw: " + config.RememberPsw);
			Console.WriteLine("Password: " + config.Password);
			Console.WriteLine("Configured: " + config.Configured());
		}
	}
}
