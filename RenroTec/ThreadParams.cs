using System;

namespace RenroTec
{
	/// <summary>
	/// Classe paramètres pour les threads.
	/// </summary>
	public class ThreadParams
	{
		private string sTph = string.Empty;
		private string sSMS = string.Empty;
		/// <summary>
		/// Defaults to today and has no setter, so every instance reports today's date as its send
		/// date.
		/// </summary>
		private DateTime dtEnvoi = DateTime.Today;
		/// <summary>
		/// MinValue means an immediate send, per the constructor's own documentation.
		/// </summary>
		private DateTime dtprévue = DateTime.MinValue;
		/// <summary>
		/// Never assigned here, so EnDifféré always reads false.
		/// </summary>
		private bool bDifféré;
		private int nIdDest;

        /// <summary>
		/// Date prévue d'envoi mais n'a de sens qu'avec les paramètres Tph et SMS.
		/// Si MinValue dans les autres cas --> envoi différé.
		/// </summary>
		public DateTime DatePrévue
		{
			get { return dtprévue; }
			set { dtprévue = value; }
		}

		/// <summary>
		/// id destinataire.
		/// </summary>
		public int IdDest
		{
			get { return nIdDest; }
			set { nIdDest = value; }
		}

		/// <summary>
		/// Date d'envoi.
		/// </summary>
		public DateTime DateEnvoi
		{
			get { return dtEnvoi; }
		}

		/// <summary>
		/// Envoi différé ?
		/// </summary>
		public bool EnDifféré
		{
			get { return bDifféré; }
		}

		/// <summary>
		/// Texte a envoyer en SMS.
		/// </summary>
		public string SMS
		{
			get { return sSMS; }
		}

		/// <summary>
		/// Numéro de tel du destinataire.
		/// </summary>
		public string Tph
		{
			get { return sTph; }
		}

		/// <summary>
		/// Blocks parameterless construction, so a phone number and message must always be
		/// supplied.
		/// </summary>
		private ThreadParams() { }

		/// <summary>
		/// Classe des paramètres des thread en fonction du type des données.
		/// </summary>
		/// <param name="sTph">Numéro de tel mobile.</param>
		/// <param name="sSMS">Message à envoyé.</param>
		/// <param name="nIdDest">id du destinataire.</param>
		/// <param name="dtPrévue">date d'envoi prévue (pour les destinataires autre qu'en différé, DateTime.MinValue pour un envoi immédiat).</param>
		public ThreadParams(string sTph, string sSMS, int nIdDest, DateTime dtPrévue)
		{
			// Values are stored as passed; a null phone number or message replaces the
			// empty-string default.
			this.sTph = sTph;
			this.sSMS = sSMS;
			this.nIdDest = nIdDest;
			dtprévue = dtPrévue;
		}
	}
}
