// Stand-in for the page runtime: reversible text encryption (AES with a random IV,
// authenticated with HMAC-SHA256, carried as base64 text).
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		// Used only when web/Web.config has no GX_SERVER_KEY; for development.
		const string DevelopmentServerKey = "resumenpendiente-development-server-key";
		const int IvLength = 16;
		const int TagLength = 32;

		public static string GetServerKey()
		{
			string key = null;
			try
			{
				key = ConfigurationManager.AppSettings["GX_SERVER_KEY"];
			}
			catch (Exception)
			{
				// Mono's web configuration fails when HttpContext.Current is a hand-built context
				// outside a hosted application; such callers get the development key.
			}
			return string.IsNullOrEmpty(key) ? DevelopmentServerKey : key;
		}

		// A new random key, as 32 hex digits.
		public static string GetEncryptionKey()
		{
			byte[] bytes = new byte[16];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
				rng.GetBytes(bytes);
			StringBuilder sb = new StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
				sb.Append(b.ToString("X2"));
			return sb.ToString();
		}

		// base64( IV | AES-CBC ciphertext | HMAC-SHA256 over IV and ciphertext )
		public static string Encrypt64(string text, string key)
		{
			byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
			using (Aes aes = Aes.Create())
			{
				aes.Key = CipherKey(key);
				aes.GenerateIV();
				byte[] cipher;
				using (ICryptoTransform enc = aes.CreateEncryptor())
					cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
				byte[] data = new byte[IvLength + cipher.Length + TagLength];
				Buffer.BlockCopy(aes.IV, 0, data, 0, IvLength);
				Buffer.BlockCopy(cipher, 0, data, IvLength, cipher.Length);
				byte[] tag = Tag(key, data, IvLength + cipher.Length);
				Buffer.BlockCopy(tag, 0, data, IvLength + cipher.Length, TagLength);
				return Convert.ToBase64String(data);
			}
		}

		// The plain text, or "" when the text is not something Encrypt64 made with this key.
		public static string Decrypt64(string text, string key)
		{
			if (string.IsNullOrEmpty(text))
				return "";
			byte[] data;
			try
			{
				data = Convert.FromBase64String(text.Trim());
			}
			catch (FormatException)
			{
				return "";
			}
			int cipherLength = data.Length - IvLength - TagLength;
			if (cipherLength <= 0 || cipherLength % 16 != 0)
				return "";
			byte[] tag = Tag(key, data, IvLength + cipherLength);
			int diff = 0;
			for (int i = 0; i < TagLength; i++)
				diff |= tag[i] ^ data[IvLength + cipherLength + i];
			if (diff != 0)
				return "";
			try
			{
				using (Aes aes = Aes.Create())
				{
					aes.Key = CipherKey(key);
					byte[] iv = new byte[IvLength];
					Buffer.BlockCopy(data, 0, iv, 0, IvLength);
					aes.IV = iv;
					using (ICryptoTransform dec = aes.CreateDecryptor())
						return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, IvLength, cipherLength));
				}
			}
			catch (CryptographicException)
			{
				return "";
			}
		}

		static byte[] CipherKey(string key)
		{
			using (SHA256 sha = SHA256.Create())
				return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
		}

		static byte[] Tag(string key, byte[] data, int length)
		{
			byte[] macKey;
			using (SHA256 sha = SHA256.Create())
				macKey = sha.ComputeHash(Encoding.UTF8.GetBytes("mac:" + (key ?? "")));
			using (HMACSHA256 hmac = new HMACSHA256(macKey))
				return hmac.ComputeHash(data, 0, length);
		}
	}
}
