/*
 * Calls the server object directly, without remoting, and runs the batch step by hand. Each test
 * gets a new database, a gateway folder seeded with an account line of login, password and credit,
 * and sender 101 tied to that account. Tests queue SMS, then call Tours, which invokes
 * EnvoiParLots.OnVérifieSMS. They check the gateway files sortie.txt, etat.txt and comptes.txt and
 * the SMS rows for what was sent, deleted, refused or charged. The static timer and interval are
 * reset in each constructor because they are shared with the remoting tests.
 */
using System;
using System.IO;
using System.Linq;
using libSMSRemotable;
using Xunit;
using Action = libSMSRemotable.Emetteur.enumAction;

namespace Tests
{
    // Les jobs qui passent par la passerelle SMS (remplaçant stubs/CCSMS) : le lot du minuteur,
    // le crédit du compte et les envois directs, sur une base et un dossier de passerelle neufs
    public class PasserelleTests
    {
        /// <summary>
        /// Both fields point to the same SMSRemotable instance, so calls skip the HTTP channel.
        /// </summary>
        readonly IEnvoiSMS envoi;
        readonly IAdmin admin;
        readonly string passerelle;

        public PasserelleTests()
        {
            Base.Nouvelle();
            // The single account has password secret and 10 credits, matching the account
            // registered for sender 101 below.
            passerelle = Base.Passerelle("cabinet1;secret;10\n");
            SMSRemotable serveur = new SMSRemotable();
            envoi = serveur;
            admin = serveur;
            // A fresh 60-second timer that is never started. Rounds run only when Tours calls the
            // handler.
            EnvoiParLots.timer = new System.Timers.Timer(60000);
            SMSRemotable.dInterval = 60000;
            ServeurTests.EmetteurAvecCompte(envoi, admin, 101, "cabinet1", "secret");
        }

        /// <summary>
        /// Lines written by the gateway for accepted SMS, read as SID|phone|yyMMddHHmmss send
        /// date|0|text. An empty array before any send, so Assert.Empty works.
        /// </summary>
        string[] Sortie()
        {
            string f = Path.Combine(passerelle, "sortie.txt");
            return File.Exists(f) ? File.ReadAllLines(f) : new string[0];
        }

        // Le premier tour vérifie le compte à la passerelle ; l'envoi se fait aux tours suivants
        static void Tours(int n)
        {
            // Calls the timer handler directly and synchronously, so every assertion after Tours
            // sees the finished rounds.
            for (int i = 0; i < n; i++) EnvoiParLots.OnVérifieSMS(null, null);
        }

        dsSMS.tbSMSRow SMS(int idSMS)
        {
            string err = "";
            // Single throws if the id is absent. The tests' ids 1, 2 and 3 assume the fresh
            // database numbers rows from 1 in insertion order.
            return admin.getSMSByIDPraticien(101, ref err).Cast<dsSMS.tbSMSRow>().Single(s => s.idSMS == idSMS);
        }

        [Fact]
        public void S6_Lot_EnvoieCompteSupprimeEtRelitLesStatuts()
        {
            Destinataire d = new Destinataire("0612345678", 501, "Mme", "Anne", "Durand", "", "", "", "");
            d.DélaisDeRappel = 24;
            d.Action = Action.Ajout;
            Assert.True(envoi.TraiteObjet("Julie-test", new LstDestinataires { d }));
            DateTime rdv = DateTime.Today.AddDays(3).AddHours(10);
            SMS rappel = new SMS(false, "", true, rdv, "RDV");
            rappel.DateRendezVous = rdv;
            // A deferred reminder that relies on the registered 24-hour delay, plus an immediate
            // free-text SMS to a new recipient, 502, given in full.
            Assert.True(envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { new EnvoiSMS(new Emetteur(101, true), new Destinataire(501), rappel) }));
            Assert.True(envoi.EnvoiMessageSMS(new EnvoiSMS(new Emetteur(101, true),
                new Destinataire("0698765432", 502, "M.", "Luc", "Petit", "", "", "", ""), new SMS(false, "Votre prothèse est prête.", false, DateTime.Now, ""))));

            Tours(2);

            string[] sortie = Sortie();
            Assert.Equal(2, sortie.Length);
            // The reminder goes out planned 24 h before rdv (today+3 10:00 gives today+2 10:00),
            // with text built from title and surname. The immediate SMS is matched against its own
            // date field, because its send time is not known in advance.
            Assert.Contains(sortie, l => l.Contains("|0612345678|" + rdv.AddHours(-24).ToString("yyMMddHHmmss") + "|0|Bonjour Mme Durand."));
            Assert.Contains(sortie, l => l.EndsWith("|0698765432|" + l.Split('|')[2] + "|0|Votre prothèse est prête."));
            Assert.All(new[] { SMS(1), SMS(2) }, s => { Assert.Equal(3000, s.StatutLogique); Assert.True(s.estEnvoyé); Assert.NotEqual("", s.SID); });
            string err = "";
            dsSMS.tbPraticiensRow praticien = admin.getPraticienByIDJulie(101, ref err)[0];
            Assert.Equal(2, praticien.SMSEnvoyés);
            Assert.Equal(3, praticien.nbPayés);      // le différé compte double
            Assert.Equal(10, praticien.MaxSMS);      // crédit relu avant l'envoi

            // Le rendez-vous annulé : le SMS différé est supprimé à la passerelle au tour suivant
            rappel.Action = Action.Suppression;
            // The same SMS is resent with Suppression. The row changes status at once, but only
            // the next round contacts the gateway, which then lists the SID in etat.txt with the
            // account and S.
            Assert.True(envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { new EnvoiSMS(new Emetteur(101, true), new Destinataire(501), rappel) }));
            Assert.Equal(4000, SMS(1).StatutLogique);
            Tours(1);
            Assert.Equal(13004, SMS(1).StatutLogique);
            Assert.Contains(File.ReadAllLines(Path.Combine(passerelle, "etat.txt")), l => l.StartsWith(SMS(1).SID + ";cabinet1;S;"));
            Assert.Equal(3000, SMS(2).StatutLogique);
            // The immediate SMS keeps its status, and no new line reaches sortie.txt.
            Assert.Equal(2, Sortie().Length);
        }

        [Fact]
        public void S6_StatutsRelusParEmetteur_EtRécrits()
        {
            // Adds a second gateway account, cabinet2, for sender 102.
            File.WriteAllText(Path.Combine(passerelle, "comptes.txt"), "cabinet1;secret;10\ncabinet2;secret;10\n");
            ServeurTests.EmetteurAvecCompte(envoi, admin, 102, "cabinet2", "secret");
            DateTime demain = DateTime.Today.AddDays(1).AddHours(9);
            // Sender 101 programs a 205-character text with counts 2 and 2, and sender 102 a
            // 5-character text with 1 and 1. Both calls return "" on success.
            Assert.Equal("", envoi.TraiteSMSProg(101, "0611111111", "Long " + new string('x', 200), demain, demain, 2, 2));
            Assert.Equal("", envoi.TraiteSMSProg(102, "0622222222", "Court", demain, demain, 1, 1));
            Tours(2);
            Assert.Equal(3000, SMS(1).StatutLogique);

            // Le SMS du second émetteur est supprimé à la passerelle : le tour suivant relit son statut
            bool autre, invalide;
            string statut, err = "";
            string sid = admin.getSMSByIDPraticien(102, ref err)[0].SID;
            // The 102 SMS is deleted directly at the gateway through the external library. The
            // next round still picks up its new status, while the 101 SMS keeps its status and a
            // SID containing ';'.
            Assert.Equal("", BrivoVio.libSMSExterne.LibEnvoiSupprime("cabinet2", "secret", "", sid, false, out autre, out invalide, out statut));
            Tours(1);
            Assert.Equal(13004, admin.getSMSByIDPraticien(102, ref err)[0].StatutLogique);
            Assert.Equal(3000, SMS(1).StatutLogique);
            Assert.Contains(";", SMS(1).SID);
        }

        [Fact]
        public void S6_CompteAuMotDePasseRefusé_EstMarquéPourLAlerte()
        {
            // The gateway password now differs from the one registered for sender 101. The first
            // round's account check fails: the sender is marked checked but not OK, and nothing is
            // sent.
            File.WriteAllText(Path.Combine(passerelle, "comptes.txt"), "cabinet1;autre;10\n");
            Assert.True(envoi.EnvoiMessageSMS(new EnvoiSMS(new Emetteur(101, true),
                new Destinataire("0698765432", 502, "M.", "Luc", "Petit", "", "", "", ""), new SMS(false, "Bonjour", false, DateTime.Now, ""))));
            Tours(1);

            Emetteur e = (Emetteur)envoi.RetourneObjet(new Emetteur(101, true));
            Assert.True(e.VérificationFaite);
            Assert.False(e.StatutOK);
            Assert.Empty(Sortie());
        }

        [Fact]
        public void S6_EnvoiRefuséFauteDeCrédit_PuisRepris()
        {
            // Credit of 1 against a 200-character SMS: two rounds leave it in an error status with
            // nothing sent. Raising credit to 5 lets the next round send it, and 3 remain, so the
            // message cost 2.
            File.WriteAllText(Path.Combine(passerelle, "comptes.txt"), "cabinet1;secret;1\n");
            Assert.True(envoi.EnvoiMessageSMS(new EnvoiSMS(new Emetteur(101, true),
                new Destinataire("0698765432", 502, "M.", "Luc", "Petit", "", "", "", ""), new SMS(false, new string('a', 200), false, DateTime.Now, ""))));
            Tours(2);
            Assert.Equal(11220, SMS(1).StatutLogique);
            Assert.Empty(Sortie());

            File.WriteAllText(Path.Combine(passerelle, "comptes.txt"), "cabinet1;secret;5\n");
            Tours(1);
            Assert.Equal(3000, SMS(1).StatutLogique);
            Assert.Single(Sortie());
            Assert.Equal("cabinet1;secret;3", File.ReadAllText(Path.Combine(passerelle, "comptes.txt")).Trim());
        }

        [Fact]
        public void S8_CréditRestantLuALaPasserelle()
        {
            int reste = 0;
            bool valide = false;
            string err = "";
            // VerfierCompte returns true even for a wrong password. Validity comes back in valide,
            // and the credit in reste, 10 from the seeded line.
            Assert.True(admin.VerfierCompte("cabinet1", "secret", ref reste, ref valide, ref err));
            Assert.Equal(10, reste);
            Assert.True(valide);
            Assert.True(admin.VerfierCompte("cabinet1", "faux", ref reste, ref valide, ref err));
            Assert.False(valide);

            bool autre, invalide;
            string réponse;
            // getLibInfoCompte returns "" on success and gives the raw gateway answer, whose fifth
            // ';' field is the credit.
            Assert.Equal("", admin.getLibInfoCompte("cabinet1", "secret", false, out autre, out invalide, out réponse));
            Assert.Equal("10", réponse.Split(';')[4]);
        }

        [Fact]
        public void S10_EnvoiDirect_PartToutDeSuiteEtNestPasRenvoyé()
        {
            // EnvoiSMS sends without waiting for a round: the line is in sortie.txt at once, and
            // the two later rounds do not resend it.
            Assert.Equal("", envoi.EnvoiSMS("cabinet1", "secret", "Résultats disponibles.", "cabinet@exemple.fr", "0611223344", 101, DateTime.MinValue, false));
            Assert.Single(Sortie());
            Assert.Equal(3000, SMS(1).StatutLogique);
            // Le SID rendu par la passerelle est enregistré, avec le nombre de parties et le statut
            Assert.Equal(Sortie()[0].Split('|')[0], SMS(1).SID);
            Assert.Equal(1, SMS(1).NbParties);
            Assert.Equal("0", SMS(1).Statut);
            Tours(2);
            Assert.Single(Sortie());
            // A 100-character text is billed 2, against a single part for the short message above.
            Assert.Equal("", envoi.EnvoiSMS("cabinet1", "secret", new string('a', 100), "", "0611223344", 101, DateTime.MinValue, false));
            Assert.Equal(2, SMS(2).NbPayés);
            // A wrong password yields an error text. Since the refused-number row that follows is
            // id 3, this failure stores no row.
            Assert.StartsWith("[Erreur d'ajout SMS", envoi.EnvoiSMS("cabinet1", "faux", "x", "", "0611223344", 101, DateTime.MinValue, false));

            // Un numéro que la passerelle refuse est enregistré en erreur d'envoi
            Assert.Equal("", envoi.EnvoiSMS("cabinet1", "secret", "x", "", "06AB", 101, DateTime.MinValue, false));
            Assert.Equal(12200, SMS(3).StatutLogique);
            Assert.Equal(2, Sortie().Length);
        }

        [Fact]
        public void S10_EnvoisMisEnFile_PartentAuTourSuivant()
        {
            // Five calls queue six SMS, because TraiteSMSProgMult adds one per text. None reaches
            // the gateway until Tours(2). The programmed SMS goes out at its fifth argument,
            // today+1 at 00:00.
            Assert.Equal("", envoi.EnvoiSMSTph(101, "Julie-test", "0611111111", "Par le téléphone", DateTime.MinValue, false, 0));
            Assert.Equal("", envoi.EnvoiSMSTph("Julie-test", "0622222222", "Par le nom d'utilisateur", DateTime.MinValue, false, 0));
            Assert.Equal("", envoi.EnvoiSMSControl(101, "Martin", "0102030405", "", "0633333333", "Contrôlé", DateTime.MinValue, false, 0));
            Assert.Equal("", envoi.TraiteSMSProg(101, "0644444444", "Programmé", DateTime.Today.AddDays(2), DateTime.Today.AddDays(1), 1, 1));
            Assert.Equal("", envoi.TraiteSMSProgMult(101, "0655555555", new[] { "Un", "Deux" },
                new[] { DateTime.Today.AddDays(2), DateTime.Today.AddDays(3) }, new[] { DateTime.Today.AddDays(1), DateTime.Today.AddDays(2) }, 1, 1));
            Assert.Empty(Sortie());

            Tours(2);
            string[] sortie = Sortie();
            Assert.Equal(6, sortie.Length);
            Assert.Contains(sortie, l => l.Contains("|0644444444|" + DateTime.Today.AddDays(1).ToString("yyMMddHHmmss") + "|0|Programmé"));
            // An unknown sender id, 999, makes EnvoiSMSControl return a message starting with La
            // vérification instead of "".
            Assert.StartsWith("La vérification", envoi.EnvoiSMSControl(999, "Inconnu", "", "", "0633333333", "x", DateTime.MinValue, false, 0));
        }
    }
}
