/*
 * Encrypts strings with Triple DES in ECB mode and PKCS7 padding, keyed by the UTF-8 bytes of the
 * key string, and returns Base64 text; DecryptString reverses this with the same key.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace IRIS.Common {
	/// <summary>
	/// Class that encapsulates most Encryption in encrypting and decrypting strings.
	/// </summary>
	class Encryption {
		public static string EncryptString(string input, string key) {
			byte[] inBytes = UTF8Encoding.UTF8.GetBytes(input);
			TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
			tdes.Key = UTF8Encoding.UTF8.GetBytes(key);
			tdes.Mode = CipherMode.ECB;
			tdes.Padding = PaddingMode.PKCS7;

			// The whole input goes through one final-block call, padded to a multiple of 8 bytes:
			// a 5-byte string becomes 8 bytes, or 12 Base64 characters.
			ICryptoTransform cTransform = tdes.CreateEncryptor();
			byte[] resultArray =
			  cTransform.TransformFinalBlock(inBytes, 0, inBytes.Length);
			tdes.Clear();
			return Convert.ToBase64String(resultArray, 0, resultArray.Length);
		}

		public static string DecryptString(string input, string key) {
			if ("" == input) {
				return "";
			}
			// Any failure here, such as bad Base64 or a key that fails decryption, yields an empty
			// string.
			try {
				byte[] inBytes = Convert.FromBase64String(input);
				using TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
				tdes.Key = UTF8Encoding.UTF8.GetBytes(key);
				tdes.Mode = CipherMode.ECB;
				tdes.Padding = PaddingMode.PKCS7;

				ICryptoTransform cTransform = tdes.CreateDecryptor();
				byte[] resultArray =
				cTransform.TransformFinalBlock(inBytes, 0, inBytes.Length);
				tdes.Clear();
				return UTF8Encoding.UTF8.GetString(resultArray);
			} catch {
				return "";
			}
		}
	}
}
