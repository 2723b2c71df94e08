/*
 * Drives the server through a real remoting proxy in the same process. Each test builds a Distant,
 * which resets the database, starts the server and hands out IEnvoiSMS and IAdmin proxies, then
 * stops it at the end of its using block. Senders come from ServeurTests.EmetteurAvecCompte, and
 * recipients must be registered with a recall delay before deferred reminders for them are queued.
 * Results are read back through the admin proxy, mostly as status rows keyed by sender, recipient
 * and appointment date.
 */
using System;
using System.Runtime.Remoting;
using libCryptage;
using libSMSRemotable;
using Xunit;
using Action = libSMSRemotable.Emetteur.enumAction;

namespace Tests
{
    // Les jobs du serveur par le canal remoting, comme le client les appelle
    public class DistantTests
    {
        /// <summary>
        /// Five days ahead at 10:00, so the 24-hour recall (today+4 at 10:00) still lies in the
        /// future when the server plans it.
        /// </summary>
        static readonly DateTime Rdv = DateTime.Today.AddDays(5).AddHours(10);

        /// <summary>
        /// Builds a deferred reminder of predefined type "RDV" whose send date and appointment date
        /// are both date. ancienne names the previous appointment: in S5, a Modification with
        /// ancienne = Rdv marks the Rdv row deleted. Tests pass DateTime.MinValue when there is
        /// none.
        /// </summary>
        internal static EnvoiSMS Rappel(Action action, DateTime date, DateTime ancienne, uint destinataire = 501)
        {
            SMS sms = new SMS();
            sms.TypePrédéfini = "RDV";
            sms.DateEnvoiProgrammé = date;
            sms.DateRendezVous = date;
            sms.MessageDifféré = true;
            sms.Action = action;
            sms.AncienneDate = ancienne;
            // Sender and recipient are referenced by id only, so both must already exist on the
            // server through EmetteurAvecCompte and the Destinataire helper below.
            return new EnvoiSMS(new Emetteur(101, true), new Destinataire((int)destinataire), sms);
        }

        /// <summary>
        /// Registers recipient idJulie for the test user with a 24-hour recall delay. Reminders for
        /// it are then planned 24 h before the appointment: Rdv at today+5 10:00 gives today+4
        /// 10:00.
        /// </summary>
        static void Destinataire(IEnvoiSMS envoi, uint idJulie, string tél)
        {
            Destinataire d = new Destinataire(tél, idJulie, "Mme", "Anne", "Durand", "", "", "", "");
            d.DélaisDeRappel = 24;
            d.Action = Action.Ajout;
            Assert.True(envoi.TraiteObjet("Julie-test", new LstDestinataires { d }));
        }

        [Fact]
        public void S1_Serveur_RépondPuisSuspendReprendEtSArrête()
        {
            using (Distant d = new Distant())
            {
                // Confirms that calls cross the remoting channel rather than reaching a local
                // object.
                Assert.True(RemotingServices.IsTransparentProxy(d.Envoi));
                Assert.Equal("Appel sur le serveur. Valeur de n = 7", d.Envoi.Message(7));
                Assert.True(d.Serveur.EstDémarré);

                // Pausing must also disable the static batch timer in EnvoiParLots, and resuming
                // must enable it again.
                d.Serveur.MetEnPauseLeServeur();
                Assert.True(d.Serveur.EstEnPause);
                Assert.False(EnvoiParLots.timer.Enabled);
                d.Serveur.ReDémarreLeServeur();
                Assert.False(d.Serveur.EstEnPause);
                Assert.True(EnvoiParLots.timer.Enabled);

                // The server is stopped inside the using block. Dropping the kept-alive client
                // connections makes the next call open a new one, which fails because nothing
                // listens. Dispose then stops the server a second time.
                d.Serveur.StoppeLeServeur();
                Distant.FermeConnexionsClient();
                Assert.False(d.Serveur.EstDémarré);
                Assert.False(EnvoiParLots.timer.Enabled);
                Assert.ThrowsAny<Exception>(() => d.Envoi.Message(8));
            }
        }

        [Fact]
        public void S5_RappelDeRendezVous_AjoutéDéplacéPuisSupprimé()
        {
            using (Distant d = new Distant())
            {
                ServeurTests.EmetteurAvecCompte(d.Envoi, d.Admin, 101, "cabinet1", "secret");
                Destinataire(d.Envoi, 501, "0612345678");
                string err = "";

                // The reminder shows up as one row for sender 101, recipient 501 and date Rdv,
                // planned 24 h before Rdv and not yet sent.
                Assert.True(d.Envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { Rappel(Action.Ajout, Rdv, DateTime.MinValue) }));
                dsSMS.tbSMSStatutViewRow sms = d.Admin.getStatutFrmByIDPIDCDate(101, 501, Rdv, ref err)[0];
                Assert.Equal(Rdv.AddHours(-24), sms.dtPrévisionEnvoi);
                Assert.Equal("A envoyer", sms.strStatut);

                // Le rendez-vous déplacé : l'ancien SMS est supprimé, le nouveau mis en file
                DateTime nouveau = Rdv.AddDays(1).AddHours(4).AddMinutes(30);
                // Modification carries the new date together with the old one, Rdv. The new
                // appointment is one day later at 14:30, and its date and time must appear in the
                // message text in the process's short formats.
                Assert.True(d.Envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { Rappel(Action.Modification, nouveau, Rdv) }));
                Assert.Equal("Supprimé", d.Admin.getStatutFrmByIDPIDCDate(101, 501, Rdv, ref err)[0].strStatut);
                sms = d.Admin.getStatutFrmByIDPIDCDate(101, 501, nouveau, ref err)[0];
                Assert.Equal("A envoyer", sms.strStatut);
                Assert.Contains(nouveau.ToShortDateString() + " à " + nouveau.ToShortTimeString(), sms.Texte);

                // Suppression needs only the current date. Afterwards no row of sender 101 has
                // Supprimé = 0, so both the first and the moved reminder are cancelled.
                Assert.True(d.Envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { Rappel(Action.Suppression, nouveau, DateTime.MinValue) }));
                Assert.Equal("Supprimé", d.Admin.getStatutFrmByIDPIDCDate(101, 501, nouveau, ref err)[0].strStatut);
                Assert.Empty(d.Admin.getSMSByIDPraticien(101, ref err).Select("Supprimé = 0"));

                // Un SMS différé sans modèle, déplacé avec un nouveau texte : le nouveau texte est gardé
                Func<Action, string, DateTime, DateTime, EnvoiSMS> libre = (action, texte, date, ancienne) =>
                {
                    // Free text with an empty type string, unlike the "RDV" reminders built by
                    // Rappel.
                    SMS message = new SMS(false, texte, true, date, "");
                    message.DateRendezVous = date;
                    message.Action = action;
                    message.AncienneDate = ancienne;
                    return new EnvoiSMS(new Emetteur(101, true), new Destinataire(501), message);
                };
                Assert.True(d.Envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { libre(Action.Ajout, "Ancien texte", Rdv.AddDays(2), DateTime.MinValue) }));
                Assert.True(d.Envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { libre(Action.Modification, "Nouveau texte", Rdv.AddDays(3), Rdv.AddDays(2)) }));
                // The moved row is read at its new date, Rdv + 3 days, and must carry the
                // replacement text.
                Assert.Equal("Nouveau texte", d.Admin.getStatutFrmByIDPIDCDate(101, 501, Rdv.AddDays(3), ref err)[0].Texte);
            }
        }

        [Fact]
        public void S2_S8_EmetteurEtCompte_LusEtModifiésParLeClient()
        {
            using (Distant d = new Distant())
            {
                ServeurTests.EmetteurAvecCompte(d.Envoi, d.Admin, 101, "cabinet1", "secret");
                // RetourneObjet takes a key object for sender 101 and returns the stored sender,
                // whose name was set by EmetteurAvecCompte.
                Assert.Equal("Martin", ((Emetteur)d.Envoi.RetourneObjet(new Emetteur(101, true))).Nom);
                Assert.True(((LoginPswOk)d.Envoi.RetourneObjet(new LoginPswOk(101, false))).EstVérifié);

                LoginPsw nouveau = new LoginPsw(101);
                nouveau.Login = "cabinet2";
                nouveau.EMail = "cabinet2@exemple.fr";
                byte[] blob = null;
                // The new password travels encrypted in ByPsw. GetLoginPsw returns "" on success
                // and hands back the new login and the password in plain text.
                CryptageAESRijndael.CryptePsw("nouveau", ref blob);
                nouveau.ByPsw = blob;
                Assert.True(d.Envoi.TraiteObjet("Julie-test", nouveau));
                string login, psw, tél;
                Assert.Equal("", d.Envoi.GetLoginPsw(101, out login, out psw, out tél));
                Assert.Equal("cabinet2", login);
                Assert.Equal("nouveau", psw);

                // Supprimer l'émetteur annule ses SMS à venir
                Destinataire(d.Envoi, 501, "0612345678");
                Assert.True(d.Envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { Rappel(Action.Ajout, Rdv, DateTime.MinValue) }));
                // Deleting the sender cancels the reminder queued just before, and the sender row
                // is only flagged Supprimé, still readable by id.
                Assert.True(d.Envoi.TraiteObjet("Julie-test", new LstEmetteurs { ServeurTests.Emetteur(101, Action.Suppression) }));
                string err = "";
                Assert.Equal("Supprimé", d.Admin.getStatutFrmByIDPIDCDate(101, 501, Rdv, ref err)[0].strStatut);
                Assert.True(d.Admin.getPraticienByIDJulie(101, ref err)[0].Supprimé);
            }
        }

        [Fact]
        public void S9_HistoriqueArchivageEtPraticiens()
        {
            using (Distant d = new Distant())
            {
                ServeurTests.EmetteurAvecCompte(d.Envoi, d.Admin, 101, "cabinet1", "secret");
                // Three immediate SMS to 601, 602 and 601 again. Each phone ends in id % 10, so
                // 601 twice gives one number: 3 SMS but 2 distinct phones.
                foreach (uint id in new uint[] { 601, 602, 601 })
                    Assert.True(d.Envoi.EnvoiMessageSMS(new EnvoiSMS(new Emetteur(101, true), new libSMSRemotable.Destinataire("060000000" + id % 10, id, "M.", "", "Client" + id, "", "", "", ""),
                                                                     new SMS(false, "Bonjour", false, DateTime.Now, ""))));
                string err = "";
                Assert.Equal(3, d.Admin.getSMSByIDPraticien(101, ref err).Count);
                Assert.Equal(2, d.Admin.getTélsDistinct(101, ref err).Count);
                dsSMS.tbSMSStatutViewDataTable historique = d.Admin.getSMSStatutByIDPraticien(101, ref err);
                Assert.Equal(3, historique.Count);
                // ArchiveSMS takes a comma-separated id list. After two of the three are archived,
                // getSMSStatutByIdJulie returns only one row.
                Assert.True(d.Envoi.ArchiveSMS(historique[0].idSMS + "," + historique[1].idSMS));
                Assert.Equal(1, d.Admin.getSMSStatutByIdJulie(101, ref err).Count);

                dsSMS.tbPraticiensDataTable tous = null;
                d.Admin.getAllPraticien(ref tous, ref err);
                Assert.Equal(1, tous.Count);
                Assert.Equal(101, d.Admin.getPraticienByUserName("Julie-test", ref err)[0].IdJulie);

                // The row is merged into a fresh dsSMS so it can be edited and sent back.
                // updatePraticien returns the reread data set, including the sender's three SMS
                // rows, with err left empty.
                dsSMS ds = new dsSMS();
                ds.tbPraticiens.Merge(d.Admin.getPraticienByIDJulie(101, ref err));
                ds.tbPraticiens[0].Téléphone = "0199999999";
                dsSMS relu = d.Admin.updatePraticien(ds, ref err);
                Assert.Equal("0199999999", relu.tbPraticiens[0].Téléphone);
                Assert.Equal(3, relu.tbSMS.Count);
                Assert.Equal("", err);
                // Une mise à jour que la base refuse (praticien sans nom) est rendue au client
                ds.tbPraticiens[0]["Nom"] = DBNull.Value;
                d.Admin.updatePraticien(ds, ref err);
                // The database refusal comes back to the client only through the err ref
                // parameter.
                Assert.StartsWith("Update failed", err);
            }
        }

        [Fact]
        public void S11_Informations()
        {
            using (Distant d = new Distant())
            {
                // Checks fixed server strings and messages that echo the id, login or follow-up id
                // passed in.
                Assert.Equal("1.0.1", d.Admin.getVersionServeur());
                Assert.Contains("libServeurSMS.dll:", d.Admin.getServeurDLLsVersion());
                Assert.StartsWith("Compte de 5 ", d.Envoi.LitCompte(5).Msg);
                ConfigurationSMS config = new ConfigurationSMS();
                config.ID = 5;
                config.Login = "cabinet1";
                Assert.Contains("Login: cabinet1", d.Envoi.EcritConfiguration(config));
                Assert.Contains("pour le suivi de 12 ", d.Envoi.LitSuivi(12, DateTime.Today.AddDays(-7), DateTime.Today).Msg);
            }
        }
    }
}
