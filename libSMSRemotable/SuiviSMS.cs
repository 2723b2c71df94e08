using System;

namespace libSMSRemotable
{
	/// <summary>
	/// Log-lookup request; DateDébut and DateFin default to today, and only Msg carries the result.
	/// </summary>
	[Serializable]
	public class SuiviSMS
	{
		int nID;				// ID du praticien
		int nIdPraticien;
		int nIdClient;
		DateTime dtDébut = DateTime.Today;
		DateTime dtFin = DateTime.Today;
		string sMsg = string.Empty;
		public int ID { get { return nID; } set { nID = value; } }
		public DateTime DateDébut { get { return dtDébut; } set { dtDébut = value; } }
		public DateTime DateFin { get { return dtFin; } set { dtFin = value; } }
		public string Msg { get { return sMsg; } set { sMsg = value; } }
		public SuiviSMS()
		{
		}
		/// <summary>
		/// Méthode pour lire les données du journal
		/// </summary>
		public void ChargeSuivi(int nID, DateTime dtDébut, DateTime dtFin)
		{
			// Suivre l'ID de l'utilisateur
			this.nID = nID;
			// Y aller :
			string sErreur;
			int nNb = FetchSuivi(nID, dtDébut, dtFin, out sErreur);
			// A negative count means failure; FetchSuivi always returns 1, so this reports one
			// line.
			if (nNb >= 0)
			{
				sMsg =
					string.Format("J'ai trouvé {0} lignes " +
					"dans le journal pour le suivi de {1} entre {2} et {3}.",
					nNb, nID, dtDébut.ToShortDateString(), dtFin.ToShortDateString());
			}
			else
				sMsg = "Erreur de lecture du journal pour le praticien " +
					nID.ToString() + " : [" + sErreur + "]";
		}
		/// <summary>
		/// Méthode pour récupérer les données qui vont bien...
		/// </summary>
		/// <returns>Le nombre de lignes trouvées</returns>
		protected int FetchSuivi(int nID, DateTime dtDébut, DateTime dtFin, out string sErreur)
		{
			sErreur = string.Empty;
			return 1;
		}
	}
}
