using System;
using System.Security.Cryptography;
using System.Text;

namespace Welririx.Core
{
	/// <summary>
	/// Secrets kept in the settings file: base64 of the value protected for this machine (DPAPI).
	/// </summary>
	public static class Encryption
	{
		/// <summary>
		/// The clear text of a protected value. A value that is not protected (plain text) is
		/// given back as it is when bReturnValueIfNotEncrypted is set, otherwise the error is thrown.
		/// </summary>
		public static string Decrypt(string sValue, bool bReturnValueIfNotEncrypted)
		{
			try
			{
				byte[] abClear = ProtectedData.Unprotect(Convert.FromBase64String(sValue), null, DataProtectionScope.LocalMachine);
				return Encoding.UTF8.GetString(abClear);
			}
			catch (Exception) when (bReturnValueIfNotEncrypted)
			{
				return sValue;
			}
		}
	}
}
