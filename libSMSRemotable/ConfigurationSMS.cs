using System;

namespace libSMSRemotable
{
	/// <summary>
	/// Account summary passed to clients; Msg carries the text result of the last load or write.
	/// </summary>
	[Serializable]
	public class ConfigurationSMS
	{
		// Attributs privés :
		int nID;
		int nMaxSMS;
		int nbEnvoyés;

		// Attributs publics :
		public string Msg { get { return sMsg; } set { sMsg = value; } }
		public string PassWord { get { return sPassWord; } set { sPassWord = value; } }
		public string Login { get { return sLogin; } set { sLogin = value; } }
		public int NbEnvoyés { get { return nbEnvoyés; } set { nbEnvoyés = value; } }
		public int MaxSMS { get { return nMaxSMS; } set { nMaxSMS = value; } }
		public string Nom { get { return sNom; } set { sNom = value; } }
		public string Téléphone { get { return sTéléphone; } set { sTéléphone = value; } }
		public string Prénom { get { return sPrénom; } set { sPrénom = value; } }
		public int ID { get { return nID; } set { nID = value; } }

		// Attributs privés :
		string sMsg = string.Empty;
		string sNom = string.Empty;
		string sPrénom = string.Empty;
		string sTéléphone = string.Empty;
		string sLogin = string.Empty;
		string sPassWord = string.Empty;

		// Méthodes publiques :
		/// <summary>
		/// Constructeur véritable
		/// </summary>
		public ConfigurationSMS()
		{
		}
		/// <summary>
		/// Constructeur qui lit les données du compte
		/// </summary>
		public ConfigurationSMS(int nID)
		{
			// Loads at construction time, so Msg is already filled when the constructor returns.
			ChargeConfigurationSMS(nID);
		}
		/// <summary>
		/// Constructeur de recopie
		/// </summary>
		/// <param name="compte">Le compte à recopier</param>
		public ConfigurationSMS(ConfigurationSMS compte)
		{
			sMsg = compte.Msg;
			nID = compte.ID;
			sNom = compte.Nom;
			sPrénom = compte.Prénom;
			sTéléphone = compte.Téléphone;
			nMaxSMS = compte.MaxSMS;
			nbEnvoyés = compte.NbEnvoyés;
			sLogin = compte.Login;
			sPassWord = compte.PassWord;
		}
		/// <summary>
		/// Méthode pour lire les données du compte
		/// </summary>
		public void ChargeConfigurationSMS(int nID)
		{
			// Suivre l'ID de l'utilisateur
			this.nID = nID;
			// Y aller :
			string sErreur;
			bool bConfigLue = FetchCompte(nID, out sErreur);
			if (bConfigLue)
			{
				// The summary includes login and password in plain text.
				sMsg =
					string.Format("Compte de {0} pour {1} {2}\n" +
					"Tél: {3}\n" +
					"Max SMS: {4}\n" +
					"SMS envoyés: {5}\n" +
					"Login: {6}\n" +
					"psw: {7}.\n",
					this.nID, sPrénom, sNom, sTéléphone, nMaxSMS, nbEnvoyés, sLogin, sPassWord);
			}
			else
				sMsg = "Erreur de lecture du compte pour le praticien " +
					nID.ToString() + " : [" + sErreur + "]";
		}
		/// <summary>
		/// Reports on cpt, but the error text uses this instance's nID rather than cpt's.
		/// </summary>
		public void EcritCompte(ConfigurationSMS cpt)
		{
			string sErreur;
			// UpdateCompte always returns true, so the error branch is never reached.
			bool bCompte = UpdateCompte(cpt, out sErreur);
			if (bCompte)
			{
				sMsg =
					string.Format("**Mise à jour du compte de {0} pour {1} {2}\n" +
					"Tél: {3}\n" +
					"Max SMS: {4}\n" +
					"SMS envoyés: {5}\n" +
					"Login: {6}\n" +
					"psw: {7}.\n",
					cpt.nID, cpt.sPrénom, cpt.sNom, cpt.sTéléphone,
					cpt.nMaxSMS, cpt.nbEnvoyés, cpt.sLogin, cpt.sPassWord);
			}
			else
				sMsg = "Erreur de mise à jour du compte pour le praticien " +
					nID.ToString() + " : [" + sErreur + "]";
		}
		// Méthodes protégées :
		/// <summary>
		/// Méthode pour lire les données du compte
		/// </summary>
		protected bool FetchCompte(int nID, out string sErreur)
		{
			sErreur = string.Empty;
			return true;
		}
		/// <summary>
		/// Méthode pour écrire les données du compte
		/// </summary>
		protected bool UpdateCompte(ConfigurationSMS compte, out string sErreur)
		{
			sErreur = string.Empty;
			return true;
		}

	}
}
