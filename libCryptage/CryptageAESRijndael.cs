/*
 * Encrypts a string with RC2 under a newly generated key and IV, and decrypts it back. Code puts a
 * 4-byte little-endian length in front of the UTF-8 bytes and encrypts both together. CryptePsw
 * then writes the 16-byte key and the 8-byte IV ahead of that ciphertext, and Décode expects
 * exactly this layout. Each call to Code generates fresh key material, so the same string gives
 * different bytes each time.
 */
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace libCryptage
{
	public static class CryptageAESRijndael
	{
		#region ConstantesPrivées
		static int LONGUEUR_CLE = 16;
		static int LONGUEUR_SCRAMBLE = 8;
		static int LONGUEUR_TAILLE = 4;
		#endregion

		#region Méthodes Publiques
		public static byte[] Code(string s, ref byte[] byClé, ref byte[] byScramble)
		{
			UTF8Encoding utfE = new UTF8Encoding();
			RC2CryptoServiceProvider rc = new RC2CryptoServiceProvider();
			
			byte[] byData = utfE.GetBytes(s);

			byClé = new byte[LONGUEUR_CLE];
			byScramble = new byte[LONGUEUR_SCRAMBLE];
			GénèreClés(ref byClé, ref byScramble);

			ICryptoTransform cte = rc.CreateEncryptor(byClé, byScramble);

			MemoryStream ms = new MemoryStream();
			CryptoStream cs = new CryptoStream(ms, cte, CryptoStreamMode.Write);

			// Insérer en tête, sur 4 octets, la longueur réelle de la chaîne pour la
			// reconnaître en sortie de décryptage

			byte[] byTaille = new byte[LONGUEUR_TAILLE];
			// The length is stored lowest byte first: a length of 300 (0x12C) becomes 0x2C, 0x01,
			// 0x00, 0x00. It is s.Length, a count of UTF-16 characters, not of UTF-8 bytes.
			byTaille[0] = (byte)(s.Length & 0xFF);
			byTaille[1] = (byte)((s.Length >>  8) & 0xFF);
			byTaille[2] = (byte)((s.Length >> 16) & 0xFF);
			byTaille[3] = (byte)((s.Length >> 24) & 0xFF);

			cs.Write(byTaille, 0, LONGUEUR_TAILLE);
			cs.Write(byData, 0, byData.Length);
			cs.FlushFinalBlock();
			
			return ms.ToArray();
		}

		public static string Décode(byte[] byCodé)
		{
			UTF8Encoding utfE = new UTF8Encoding();
			RC2CryptoServiceProvider rc = new RC2CryptoServiceProvider();

			MemoryStream ms = new MemoryStream(byCodé);

			byte[] byClé = new byte[LONGUEUR_CLE];
			byte[] byScramble = new byte[LONGUEUR_SCRAMBLE];
			// The input must be the key (16 bytes), then the IV (8 bytes), then the ciphertext, as
			// CryptePsw writes it. For "abc", 4 + 3 plaintext bytes pad to one 8-byte block, so
			// the input is 16 + 8 + 8 = 32 bytes.
			byte[] byChaîneCodée = new byte[byCodé.Length - (LONGUEUR_CLE + LONGUEUR_SCRAMBLE)];

			ms.Read(byClé, 0, byClé.Length);
			ms.Read(byScramble, 0, byScramble.Length);
			ms.Read(byChaîneCodée, 0, byChaîneCodée.Length);

			ICryptoTransform dtr = rc.CreateDecryptor(byClé, byScramble);
			MemoryStream mChaine = new MemoryStream(byChaîneCodée);
			CryptoStream cs = new CryptoStream(mChaine, dtr, CryptoStreamMode.Read);

			byte[] byTaille = new byte[LONGUEUR_TAILLE];
			byte[] byRes = new byte[byChaîneCodée.Length - LONGUEUR_TAILLE];
				
			cs.Read(byTaille, 0, LONGUEUR_TAILLE);
			cs.Read(byRes, 0, byRes.Length);

			// byRes is sized from the padded ciphertext, so it can be longer than the text; for
			// "abc" it holds 4 bytes while i = 3, and the Substring below trims to the stored
			// length.
			int i = byTaille[0] | byTaille[1] << 8 | byTaille[2] << 16 | byTaille[3] << 24;
			return utfE.GetString(byRes).Substring(0, i);
		}
		#endregion

		#region Application CryptageMDP
		// (byte[]) : clé, puis scramble, puis résultat
		public static bool CryptePsw(string sPsw, ref byte[] bPsw)
		{
			try {
				byte[] byClé = null;
				byte[] byScramble = null;
				byte[] byRes = Code(sPsw, ref byClé, ref byScramble); 
				
				MemoryStream mRetour = new MemoryStream();
				mRetour.Write(byClé, 0, byClé.Length);
				mRetour.Write(byScramble, 0, byScramble.Length);
				mRetour.Write(byRes, 0, byRes.Length);

				bPsw = mRetour.ToArray();
				return true;
			}
			catch {
				return false;
			}
		}
		#endregion
		
		#region PrivateMethods

		private static void GénèreClés(ref byte[] byClé, ref byte[] byScramble)
		{
			RC2CryptoServiceProvider rm = new RC2CryptoServiceProvider();

			rm.GenerateIV();
			byScramble = rm.IV;

			rm.GenerateKey();
			byClé = rm.Key;
		}
		#endregion PrivateMethodsFin
	}
}
