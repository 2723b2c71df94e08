using System;

namespace RenroTec
{
	/// <summary>
	/// permet de stocker les résultat des sms envoyés.
	/// </summary>
	public class SMSEnvoyéEventArgs : EventArgs
	{
		/// <summary>
		/// Keeps the result text exactly as passed, so a null argument yields a null Résultat.
		/// </summary>
		private string sRésultat = string.Empty;
		public SMSEnvoyéEventArgs(string sRésultat)
		{
			this.sRésultat = sRésultat;
		}

		public string Résultat
		{
			get{ return sRésultat;}
		}
	}
}
