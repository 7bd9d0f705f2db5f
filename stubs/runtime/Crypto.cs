// Small working replacement for the runtime that the procedure's using lines name, written from
// its callers in this project; it is not the runtime itself. Keys are 32 hexadecimal digits.
using System;
using System.Security.Cryptography;

namespace GeneXus.Encryption
{
	public static class Crypto
	{
		// A new random key.
		public static string GetEncryptionKey()
		{
			return Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
		}

		// The server's key, from the setting GX_SERVER_KEY.
		public static string GetServerKey()
		{
			return Environment.GetEnvironmentVariable("GX_SERVER_KEY") ?? throw new InvalidOperationException("The setting GX_SERVER_KEY is missing.");
		}
	}
}
