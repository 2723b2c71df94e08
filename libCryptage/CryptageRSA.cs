/*
 * Encrypts strings with RSA under one in-memory key pair and decrypts them back. Code and ByteCode
 * turn the text into UTF-16 bytes and encrypt them with the public parameters using PKCS#1 v1.5
 * padding; Code also wraps the result in Base64. Décode decrypts with the private parameters.
 * Caught failures return null or an empty string instead of throwing, and store a message that
 * callers read through MsgErreur.
 */
using System;
using Ixrozo.Log;
using System.Text;
using System.Security.Cryptography;

namespace libCryptage
{
	public static class CryptageRSA
	{
		#region Attributes
		// Conteneur de clés RSA
		private static RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
		private static UnicodeEncoding uniEncodeur = new UnicodeEncoding();
		#endregion Attributes

		#region Properties
		/// <summary>
		/// Only failure paths set this, and nothing clears it, so it keeps the last error even
		/// after later successes.
		/// </summary>
		private static string sMsgErreur = string.Empty;
		
		public static string MsgErreur
		{
			get { return sMsgErreur; }
		}
		#endregion Properties
		
		#region PublicMethods
		public static string Code(string s)
		{
			// Only the empty string is rejected here; a null string fails inside Encrypte instead,
			// and this method then reports an empty result.
			if (s == string.Empty)	{
				sMsgErreur = "[Code] - Paramètre vide";
				return string.Empty;
			}

			byte[] byRes = Encrypte(s);
			if (byRes != null)
				return Convert.ToBase64String(byRes);

			sMsgErreur = "[Code] - erreur d\'encodage: résultat vide";
			return string.Empty;
		}

		public static byte[] ByteCode(string s)
		{
			if (s == string.Empty)	{
				sMsgErreur = "[Code] - Paramètre vide";
				return null;
			}

			byte[] byRes = Encrypte(s);
			if (byRes == null) {
				sMsgErreur = "[Code] - erreur d\'encodage: résultat vide";
				return null;
			}

			return byRes;
		}

		/// <summary>
		/// Returns null for missing input, an empty string on failure, and the text otherwise.
		/// </summary>
		public static string Décode(byte[] byCodé)
		{
			if (byCodé == null || byCodé.Length == 0) {
				sMsgErreur = "[Décode] - Paramètres nulls ou invalides";
				return null;
			}

			try {
				byte[] byDécodé = RSADecrypt(byCodé, rsa.ExportParameters(true));
				if (byDécodé != null) {
					return uniEncodeur.GetString(byDécodé);
				}
			}
			catch(ArgumentNullException ex) {
				SMSLog.Log(true, "[Décode] : " + ex.Message, false, true);
				sMsgErreur = "[Décode] - Exception: " + ex.Message;
			}

			return string.Empty;
		}

		private static byte[] Encrypte(string s)
		{
			if (uniEncodeur == null || rsa == null) {
				sMsgErreur = "[Encrypte] - Paramètre(s) null(s)";
				return null;
			}
			
			try {
				// UTF-16 takes two bytes per character, and PKCS#1 v1.5 accepts at most k−11 bytes
				// for a k-byte modulus: with 128 bytes, that is 117 bytes, or 58 characters.
				return RSAEncrypt(uniEncodeur.GetBytes(s), rsa.ExportParameters(false));
			}
			catch(ArgumentNullException ex) {
				SMSLog.Log(true, "[Encrypte] : " + ex.Message, false, true);
				sMsgErreur = "[EncryptePsw] - Exception: " + ex.Message;
				return null;
			}
		}
		#endregion PublicMethods

		#region PrivateMethods
		/// <summary>
		/// A short-lived provider imports the given parameters, so the shared key object is only
		/// read.
		/// </summary>
		private static byte[] RSAEncrypt(byte[] byAChiffrer, RSAParameters InfoClé)
		{
			if (byAChiffrer == null || byAChiffrer.Length == 0) {
				sMsgErreur = "[RSAEncrypt] - Paramètres nulls ou invalides";
				return null;
			}

			try {
				// Create a new instance of RSACryptoServiceProvider.
				using (RSACryptoServiceProvider rsaImport = new RSACryptoServiceProvider()) {
					rsaImport.ImportParameters(InfoClé);

					// Encrypt the passed byte array with PKCS#1 v1.5 padding.
					return rsaImport.Encrypt(byAChiffrer, false);
				}
			}
			catch(CryptographicException ex) {
				SMSLog.Log(true, "[RSAEncrypt] : " + ex.Message, false, true);
				sMsgErreur = "[RSAEncrypt] - Exception: " + ex.Message;
				return null;
			}
		}

		private static byte[] RSADecrypt(byte[] byCodé, RSAParameters InfoClé)
		{
			if (byCodé == null || byCodé.Length == 0) {
				sMsgErreur = "[RSADecrypt] - Paramètres nulls ou invalides";
				return null;
			}

			try {
				// Create a new instance of RSACryptoServiceProvider.
				using (RSACryptoServiceProvider rsaImport = new RSACryptoServiceProvider()) {
					rsaImport.ImportParameters(InfoClé);

					// Decrypt the passed byte array with PKCS#1 v1.5 padding.
					return rsaImport.Decrypt(byCodé, false);
				}
			}
			catch(CryptographicException ex) {
				SMSLog.Log(true, "[RSADecrypt] : " + ex.Message, false, true);
				sMsgErreur = "[RSADecrypt] - Exception: " + ex.Message;
				return null;
			}
		}
		#endregion PrivateMethodsFin
	}
}
