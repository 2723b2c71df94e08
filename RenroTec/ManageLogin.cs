/*
 * Loads and saves the account credentials shown in the connection window. InitCompte fills login,
 * password and e-mail from the account already identified by DataAccess.IDCompte; otherwise it
 * reads the first practitioner row found and decodes the stored encrypted password. ManageCompte
 * checks the entered values, inserts or updates the account, and on success creates or updates the
 * practitioner entry. Both methods depend on the shared DataAccess state (IDCompte, IDPraticien);
 * ManageCompte reads IDCompte only after the insert or update call. Errors reach the user through
 * message boxes and the caller through msgErreur.
 */
using libCryptage;
using System;
using System.Windows.Forms;

namespace RenroTec
{
    public static class ManageLogin
    {
        /// <summary>
        /// Initialise les infos du compte dans le login de la fenêtre de connexion.
        /// </summary>
        public static void InitCompte(int? IDCyvelix, ref string sLogin, ref string sPsw, ref string sEMail, ref string msgErreur)
        {
            bool bDejaExistant = false;
            byte[] crypto = null;
            // The outputs are reset first, so a caller gets empty strings when no account or
            // practitioner is found.
            sLogin = "";
            sEMail = "";
            sPsw = "";
            msgErreur = "";
            if (DataAccess.IDCompte != null)
            {
                DataAccess.GetInfosCompte(DataAccess.IDCompte, ref sLogin, ref crypto, ref sEMail, ref msgErreur);
                sPsw = CryptageAESRijndael.Décode(crypto);
                // Returning here skips the practitioner lookup once an account is known.
                return;
            }
            libSMSRemotable.dsSMS.tbPraticiensDataTable logins = null;
            // Without an IDCyvelix the practitioner is looked up by user name, otherwise by that
            // identifier.
            if (IDCyvelix == null)
            {
                bDejaExistant = DataAccess.GetPraticienByUserName(ref logins, ref msgErreur);
            }
            else
            {
                bDejaExistant = DataAccess.GetPraticienByIDJulie(IDCyvelix, ref logins, ref msgErreur);
            }
            if (bDejaExistant)
            {
                try
                {
                    // Only the first returned row is read.
                    sLogin = logins[0].login;
                    sEMail = logins[0].eMail;
                    crypto = logins[0].psw;
                    sPsw = CryptageAESRijndael.Décode(crypto);
                }
                catch
                {
                    // If reading a column or decoding the password throws, the login falls back to
                    // the Mail column. The e-mail and password keep whatever was assigned before
                    // the failure.
                    sLogin = logins[0].Mail;
                }
            }
        }

        public static void ManageCompte(bool bCréation, string sLogin, string sPsw, string sEMail, ref Login login, ref string msgErreur)
        {
            try
            {
                // These checks return before any database call. The e-mail is required only when
                // creating an account.
                if (String.IsNullOrEmpty(sLogin))
                {
                    MessageBox.Show("Identifiant incorrect : le compte ne peut être validé.", "Cyvelix SMS");
                    return;
                }
                if (String.IsNullOrEmpty(sPsw))
                {
                    MessageBox.Show("Mot de passe est vide : le compte ne peut être validé.", "Cyvelix SMS");
                    return;
                }
                if (bCréation && String.IsNullOrEmpty(sEMail))
                {
                    MessageBox.Show("E-mail incorrect : le compte ne peut être validé.", "Cyvelix SMS");
                    return;
                }
                bool bDejaExistant = false;
                bool bValide = true;
                byte[] crypto = null;
                string sUserSMS = "";
                // A copy is passed because FindCompte takes the login by ref, so the value typed
                // by the user stays unchanged for the insert or update.
                string sLoginBase = sLogin;
                if (DataAccess.FindCompte(ref sLoginBase, ref bDejaExistant, ref crypto, ref sUserSMS, ref msgErreur))
                {
                    if (!bDejaExistant)
                    {
                        if (!DataAccess.InsertCompte(sLogin, sPsw, sEMail, ref msgErreur))
                        {
                            MessageBox.Show(msgErreur, "Cyvelix SMS");
                            bValide = false;
                        }
                    }
                    else if (!DataAccess.UpdateCompte(DataAccess.IDCompte, sLogin, sPsw, sEMail, ref msgErreur))
                    {
                        // A failed update, like a failed insert, stops the practitioner link below.
                        MessageBox.Show(msgErreur, "Cyvelix SMS");
                        bValide = false;
                    }
                    // The practitioner step runs only when an account id exists and the insert or
                    // update succeeded. Its failures are shown but do not change bValide.
                    if (DataAccess.IDCompte != null)
                    {
                        if (bValide)
                        {
                            if (DataAccess.IDPraticien == null)
                            {
                                // The Windows user name is passed for both name arguments.
                                if (!DataAccess.InsertPraticien(DataAccess.IDCompte, System.Environment.UserName, System.Environment.UserName, ref msgErreur))
                                {
                                    MessageBox.Show(msgErreur, "Cyvelix SMS");
                                }
                            }
                            else
                            {
                                if (!DataAccess.UpdateComptePraticien(ref msgErreur))
                                {
                                    MessageBox.Show(msgErreur, "Cyvelix SMS");
                                }
                            }
                        }
                    }
                }
                else
                {
                    // When the lookup fails without a message, nothing is shown.
                    if (!String.IsNullOrEmpty(msgErreur))
                        MessageBox.Show(msgErreur, "Cyvelix SMS");
                }


            }
            catch (Exception exp)
            {
                // Exceptions are logged and handed to the caller in msgErreur.
                Ixrozo.Log.SMSLog.Log(true, "[Client : ManageCompte] exception: " + exp.Message, true, false);
                // This path shows no message box, so the caller must report msgErreur.
                msgErreur = exp.Message;
            }
        }

    }
}
