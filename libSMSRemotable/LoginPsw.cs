/*
 * Carries a login, an e-mail, an identifier, password bytes and an existence flag between callers
 * and TraitementObjets.
 */
using System;
using System.Xml.Serialization;

namespace libSMSRemotable
{
	[Serializable]
	public class LoginPsw
	{
		#region attributs
		string sLogin = string.Empty;
		string sEMail = string.Empty;
		int nIdJulie = 0;
		bool bExist = false;
		/// <summary>
		/// Stays null until it is set; EcritLoginPsw reads ByPsw.Length and writes only when it is
		/// above zero.
		/// </summary>
		byte[] byPsw = null;
		#endregion attributs
		#region propriétés
		public string EMail
		{
			get { return sEMail; }
			set { sEMail = value; }
		}
		public byte[] ByPsw
		{
			get { return byPsw; }
			set { byPsw = value; }
		}
		public int IdJulie
		{
			get { return nIdJulie; }
			set { nIdJulie = value; }
		}
		public string Login
		{
			get { return sLogin; }
			set { sLogin = value; }
		}
		/// <summary>
		/// VérifieLoginPsw sets this to true when exactly one row matches IdJulie and that row has
		/// a non-empty login and password.
		/// </summary>
		public bool Exist
		{
			get { return bExist; }
			set { bExist = value; }
		}
		#endregion propriétés
		public LoginPsw()
		{
		}
		public LoginPsw(int nIdJulie)
		{
			this.nIdJulie = nIdJulie;
		}
		public LoginPsw(string sLogin)
		{
			this.sLogin = sLogin;
		}
	}

}
