/*
 * Tests that drive the SMS server in-process through its two interfaces, one test per scenario.
 * The constructor gives every test a new database through Base.Nouvelle, because xUnit creates a
 * fresh class instance for each test. The helper methods first add a sender with TraiteObjet, then
 * create an encrypted gateway account and attach it to that sender's practitioner row. The
 * connection strings sCnx and sCnxMaster are static fields on SMSRemotable, so they are shared by
 * every server instance. Some tests change them directly.
 */
using System;
using System.IO;
using System.Linq;
using libCryptage;
using libSMSRemotable;
using Xunit;

namespace Tests
{
    // Les jobs du serveur par ses interfaces, dans le processus, sur une base neuve faite de dbSMS.sql
    public class ServeurTests
    {
        /// <summary>
        /// The same server object is seen through both interfaces, so sending and admin calls work
        /// on one database.
        /// </summary>
        readonly IEnvoiSMS envoi;
        readonly IAdmin admin;

        public ServeurTests()
        {
            // The database is reset first, so the server built next starts on empty tables.
            Base.Nouvelle();
            SMSRemotable serveur = new SMSRemotable();
            envoi = serveur;
            admin = serveur;
        }

        /// <summary>
        /// Builds a sender with a fixed identity. The action chooses what TraiteObjet does with it,
        /// such as add or modify.
        /// </summary>
        internal static Emetteur Emetteur(uint idJulie, Emetteur.enumAction action)
        {
            Emetteur e = new Emetteur(idJulie, true, "Dr", "M.", "Paul", "Martin", "p.martin@exemple.fr", "0102030405");
            e.Action = action;
            e.UserName = "Julie-test";
            return e;
        }

        // Émetteur ajouté puis rattaché à un compte de la passerelle (login et mot de passe cryptés)
        internal static void EmetteurAvecCompte(IEnvoiSMS envoi, IAdmin admin, uint idJulie, string login, string psw)
        {
            // The add must succeed before the lookup below, because that lookup indexes [0] of the
            // returned practitioners.
            Assert.True(envoi.TraiteObjet("Julie-test", new LstEmetteurs { Emetteur(idJulie, libSMSRemotable.Emetteur.enumAction.Ajout) }));
            byte[] blob = null;
            // CryptePsw fills the blob through ref, so it starts as null.
            CryptageAESRijndael.CryptePsw(psw, ref blob);
            int idCompte = 0;
            // insertCompte returns the new account id through ref.
            admin.insertCompte(login, blob, "cabinet@exemple.fr", ref idCompte);
            string err = "";
            // Attaches the account to the practitioner row that was created by adding the sender.
            admin.updateComptePraticien(idCompte, admin.getPraticienByIDJulie((int)idJulie, ref err)[0].idPraticien);
        }

        [Fact]
        public void S2_S7_AjoutEmetteur_CréeTroisModèles_QueLEditeurModifie()
        {
            // Adding a sender also creates a practitioner, and the next assertion checks that
            // practitioner.
            Assert.True(envoi.TraiteObjet("Julie-test", new LstEmetteurs { Emetteur(101, libSMSRemotable.Emetteur.enumAction.Ajout) }));
            string err = "";
            Assert.Equal("Martin", admin.getPraticienByIDJulie(101, ref err)[0].Nom);

            bool ok = false;
            dsSMS ds = envoi.ChargeModèlesPourId(101, ref ok);
            Assert.True(ok);
            // The types are sorted, so the check does not depend on the order of the rows.
            Assert.Equal(new[] { 1, 2, 3 }, ds.tbModèles.Cast<dsSMS.tbModèlesRow>().Select(m => m.TypeModèle).OrderBy(t => t));
            // |*DateHeure| is stored as literal text, and the reload checks that it survives the
            // round trip.
            ds.tbModèles.Cast<dsSMS.tbModèlesRow>().Single(m => m.TypeModèle == 3).Texte = "Cabinet fermé le |*DateHeure|";
            Assert.True(envoi.MiseAJourModèles(ds));

            ds = envoi.ChargeModèlesPourId(101, ref ok);
            Assert.Equal("Cabinet fermé le |*DateHeure|", ds.tbModèles.Cast<dsSMS.tbModèlesRow>().Single(m => m.TypeModèle == 3).Texte);

            // Un modèle que la base refuse (sans émetteur) : la mise à jour est rendue en échec
            dsSMS refus = new dsSMS();
            // The row has no sender, so the database rejects it. MiseAJourModèles must then return
            // false.
            dsSMS.tbModèlesRow sansEmetteur = (dsSMS.tbModèlesRow)refus.tbModèles.NewRow();
            sansEmetteur.TypeModèle = 1;
            sansEmetteur.Texte = "Sans émetteur";
            refus.tbModèles.AddtbModèlesRow(sansEmetteur);
            Assert.False(envoi.MiseAJourModèles(refus));

            // La base injoignable : le chargement échoue au lieu de rendre des modèles vides
            SMSRemotable.sCnx = "Data Source=" + Path.Combine(Path.GetTempPath(), "tests-sms", "absent", "dbSMS.db");
            Assert.Null(envoi.ChargeModèlesPourId(101, ref ok));
            Assert.False(ok);
        }

        [Fact]
        public void S1_ConfigTxt_ConnexionMaîtreRemplieSansToucherLaBase()
        {
            // InitSettings reads config.txt from the application's base directory.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.txt");
            string cnx = SMSRemotable.sCnx;
            try
            {
                // The {0} in dbSMSCnxMaster is replaced by the IP entry, which gives the master
                // string asserted next.
                File.WriteAllLines(config, new[] { "Config|", "IP|127.0.0.1", "dbSMSCnxMaster|Data Source={0};Initial Catalog=master" });
                SMSRemotable.InitSettings();
                Assert.Equal("Data Source=127.0.0.1;Initial Catalog=master", SMSRemotable.sCnxMaster);
                File.WriteAllLines(config, new[] { "Config|", "dbSMSCnxMaster|" });
                SMSRemotable.InitSettings();
                // A config with an empty master entry must leave sCnx as it was before the call.
                Assert.Equal(cnx, SMSRemotable.sCnx);
            }
            finally
            {
                // The file is deleted even when an assertion fails, so no other test reads it.
                File.Delete(config);
            }
        }

        [Fact]
        public void S3_DestinataireAjoutéPuisModifié_DonneSonDélaiDeRappel()
        {
            Destinataire d = new Destinataire("06 12 34 56 78", 501, "Mme", "Anne", "Durand", "a.durand@exemple.fr", "", "", "");
            d.DélaisDeRappel = 48;
            d.Action = libSMSRemotable.Emetteur.enumAction.Ajout;
            Assert.True(envoi.TraiteObjet("Julie-test", new LstDestinataires { d }));
            // The delay is looked up by the recipient id, 501.
            Assert.Equal(48, envoi.RécupèreDélaisRappel(501));

            // Same id, 501, with a new surname and delay. The modification replaces 48 with 6.
            d = new Destinataire("06 12 34 56 78", 501, "Mme", "Anne", "Durand-Petit", "a.durand@exemple.fr", "", "", "");
            d.DélaisDeRappel = 6;
            d.Action = libSMSRemotable.Emetteur.enumAction.Modification;
            Assert.True(envoi.TraiteObjet("Julie-test", new LstDestinataires { d }));
            Assert.Equal(6, envoi.RécupèreDélaisRappel(501));

            // Une liste dont un destinataire échoue (modification d'un inconnu) est rendue en échec
            Destinataire inconnu = new Destinataire("0600000000", 777, "M.", "Luc", "Inconnu", "", "", "", "");
            inconnu.Action = libSMSRemotable.Emetteur.enumAction.Modification;
            // The unknown recipient comes first. The whole call fails even though d is valid.
            Assert.False(envoi.TraiteObjet("Julie-test", new LstDestinataires { inconnu, d }));
        }

        [Fact]
        public void S4_S9_SMSPrédéfini_FusionnéMisEnFile_UneFoisParRendezVous()
        {
            EmetteurAvecCompte(envoi, admin, 101, "cabinet1", "secret");
            DateTime rdv = DateTime.Today.AddDays(3).AddHours(10);
            // Each call builds new objects for the same appointment, so the two sends below are
            // duplicates.
            Func<EnvoiSMS> rappel = () =>
            {
                SMS sms = new SMS(false, "", true, rdv, "RDV");
                sms.DateRendezVous = rdv;
                return new EnvoiSMS(new Emetteur(101, true), new Destinataire("0612345678", 501, "Mme", "Anne", "Durand", "", "", "", ""), sms);
            };
            Assert.True(envoi.EnvoiMessageSMS(rappel()));
            // The result is not checked here. The single row at the count check shows the
            // duplicate was not queued.
            envoi.EnvoiMessageSMS(rappel());

            string err = "";
            dsSMS.tbSMSStatutViewDataTable liste = admin.getSMSStatutByIdJulie(101, ref err);
            Assert.Equal(1, liste.Count);
            // The predefined reminder merges title, surname, date, time and the sender's surname.
            // For example, an appointment three days ahead at 10:00 appears with that date and
            // that time.
            Assert.Equal("Bonjour Mme Durand. Vous avez rendez-vous le " + rdv.ToShortDateString() + " à " + rdv.ToShortTimeString()
                         + " chez votre dentiste Martin.", liste[0].Texte);
            dsSMS.tbSMSStatutViewDataTable statut = admin.getStatutFrmByIdSMS(liste[0].idSMS, ref err);
            // A queued message shows the status "A envoyer", with the recipient's phone number.
            Assert.Equal("A envoyer", statut[0].strStatut);
            Assert.Equal("0612345678", statut[0].Téléphone);
        }

        [Fact]
        public void S8_CompteCrééRetrouvéPuisRattachéAUnPraticienAnonyme()
        {
            byte[] blob = null;
            CryptageAESRijndael.CryptePsw("secret", ref blob);
            int idCompte = 0;
            admin.insertCompte("cabinet1", blob, "cabinet@exemple.fr", ref idCompte);
            Assert.True(idCompte > 0);

            string login = "cabinet1", mail = "";
            bool trouvé = false;
            int id = 0;
            byte[] psw = null;
            // findCompte looks up the login and returns the found flag, id, password blob and
            // e-mail through ref.
            admin.findCompte(ref login, ref trouvé, ref id, ref psw, ref mail);
            Assert.True(trouvé);
            Assert.Equal(idCompte, id);
            // Décode reverses CryptePsw, so the stored blob gives back the original password.
            Assert.Equal("secret", CryptageAESRijndael.Décode(psw));

            int idPraticien = 0, idJulie = 0;
            // The server assigns the practitioner's idJulie and returns it through ref. The
            // lookups below use that value.
            Assert.True(admin.insertPraticien(idCompte, "Cabinet Martin", "Julie-test", ref idPraticien, ref idJulie));
            string err = "";
            dsSMS.tbPraticiensRow praticien = admin.getPraticienByIDJulie(idJulie, ref err)[0];
            Assert.Equal(idPraticien, praticien.idPraticien);
            Assert.Equal("cabinet1", praticien.login);
            Assert.Equal("cabinet@exemple.fr", admin.getInfosCompte(idCompte)[0].eMail);

            // trouvé is still true from the earlier call, so asserting false proves that
            // findCompte resets it.
            login = "inconnu";
            admin.findCompte(ref login, ref trouvé, ref id, ref psw, ref mail);
            Assert.False(trouvé);
        }
    }
}
