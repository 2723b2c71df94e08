/*
 * Holds the outcome of a login check for one identifier: whether it was verified, plus an alert
 * flag.
 */
using System;
using System.Xml.Serialization;

namespace libSMSRemotable
{
	[Serializable]
	public class LoginPswOk
	{
		#region attributs
		int nIdJulie = 0;
		bool estVérifié = false;
		/// <summary>
		/// Alerte starts true, unlike the other fields, and neither constructor changes it.
		/// </summary>
		bool bAlerte = true;
		#endregion attributs
		#region propriétés
		public int IdJulie
		{
			get { return nIdJulie; }
			set { nIdJulie = value; }
		}
		public bool EstVérifié
		{
			get { return estVérifié; }
			set { estVérifié = value; }
		}
		public bool Alerte
		{
			get { return bAlerte; }
			set { bAlerte = value; }
		}
		#endregion propriétés

		public LoginPswOk()
		{
		}
		public LoginPswOk(int nIdJulie, bool estVérifié)
		{
			this.nIdJulie = nIdJulie;
			this.estVérifié = estVérifié;
		}
	}

}
