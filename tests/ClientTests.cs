/*
 * Each test builds an exchange XML document, hands it to Client.Traite so the client's loop
 * consumes it, and then queries the Admin and Envoi members of a Distant instance to check what
 * was stored. The static helpers assemble the XML, and Serveur prepares emitter 101 with an
 * account plus recipient 502 before returning. Privé and Appelle use reflection to reach the
 * private fields and handlers of the forms that tests drive from the répond and ensuite callbacks.
 * Traite returns only once the file is gone, so the rows a test reads back follow the order of its
 * Traite calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using libSMSRemotable;
using Xunit;

namespace Tests
{
    // Les jobs du client : un fichier d'échange déposé dans son dossier et traité par sa boucle
    // (TraitementEchanges.LitFichierXML), contre le serveur démarré par son composant
    public class ClientTests
    {
        /// <summary>
        /// The root element's namespace is built as "urn:" + schéma + "-schema" and OpCode holds
        /// the number, so Echange("FormatStatut", 16, …) yields xmlns="urn:FormatStatut-schema" and
        /// &lt;OpCode&gt;16&lt;/OpCode&gt;. The body is concatenated unescaped, so callers must
        /// pass well-formed fragments.
        /// </summary>
        static string Echange(string schéma, int opCode, string corps)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Echange xmlns=\"urn:" + schéma + "-schema\">\n  <OpCode>" + opCode + "</OpCode>\n" + corps + "\n</Echange>";
        }

        /// <summary>
        /// Opcode 6 exchange for emitter 101, whose Action attribute is inserted as given. The
        /// tests pass "A", "M" and "S" and read the outcome back through getPraticienByIDJulie.
        /// </summary>
        static string Praticien(string action, string nom)
        {
            return Echange("FormatPraticien", 6, "<Emetteurs><Emetteur Id=\"101\" Action=\"" + action + "\"><Titre>Dr</Titre><Civilité>M.</Civilité>"
                + "<Prénom>Paul</Prénom><Nom>" + nom + "</Nom><Téléphone>0102030405</Téléphone><EMail>p.martin@exemple.fr</EMail></Emetteur></Emetteurs>");
        }

        /// <summary>
        /// The fragment always carries an empty EMail and empty Libre1 to Libre3 elements, so only
        /// the id and the phone attribute differ between clients.
        /// </summary>
        static string Client(uint id, string tél)
        {
            return "<Client Téléphone=\"" + tél + "\"><Identité><Id>" + id + "</Id><Civilité>M.</Civilité><Prénom>Luc</Prénom><Nom>Petit</Nom>"
                 + "<EMail/><Libre1/><Libre2/><Libre3/></Identité></Client>";
        }

        /// <summary>
        /// For opCode 1 the TypePrédéfini and DateProgramme elements are left out entirely. Every
        /// other opcode gets both, even when type or date is an empty string.
        /// </summary>
        static string Message(int opCode, string texte, string type, string date)
        {
            return Echange("FormatMessage", opCode, "<Praticien Id=\"101\"/>" + Client(502, "0698765432")
                + "<Message Mode=\"0\"><Texte>" + texte + "</Texte>" + (opCode == 1 ? "" : "<TypePrédéfini>" + type + "</TypePrédéfini><DateProgramme>" + date + "</DateProgramme>") + "</Message>");
        }

        /// <summary>
        /// Opcode 15 with a single Destinataire under emitter 101. The message argument is the raw
        /// RDV element, which carries its Date and Action attributes.
        /// </summary>
        static string RdV(uint idDest, string message)
        {
            return Echange("FormatRdV", 15, "<Emetteurs><Emetteur Id=\"101\"><Destinataires><Destinataire Id=\"" + idDest + "\">" + message
                + "</Destinataire></Destinataires></Emetteur></Emetteurs>");
        }

        /// <summary>
        /// The rappel text goes into the Rappel element. C6 shows how it is read back: "J2" gives a
        /// 48-hour delay, "H6" gives 6, and an empty value gives 24.
        /// </summary>
        static string Destinataire(uint id, string action, string nom, string tél, string rappel)
        {
            return "<Destinataire Id=\"" + id + "\" Action=\"" + action + "\"><Civilité>M.</Civilité><Prénom>Luc</Prénom><Nom>" + nom
                 + "</Nom><Téléphone>" + tél + "</Téléphone><EMail/><Rappel>" + rappel + "</Rappel></Destinataire>";
        }

        /// <summary>
        /// Exchange dates are written as day/month/year with seconds, for example 09/03/2025
        /// 10:00:00 for the ninth of March.
        /// </summary>
        static string Date(DateTime d)
        {
            return d.ToString("dd/MM/yyyy HH:mm:ss");
        }

        // Émetteur 101 avec son compte et le destinataire 502 (rappel 6 h)
        static Distant Serveur()
        {
            Distant d = new Distant();
            // If either setup step throws, the caller's using block never receives the object, so
            // it is disposed here before the exception is rethrown.
            try
            {
                ServeurTests.EmetteurAvecCompte(d.Envoi, d.Admin, 101, "cabinet1", "secret");
                // Recipient 502 gets reminder "H6" here. C2 relies on this when it expects the
                // opcode 4 message to be scheduled six hours before the appointment.
                Tests.Client.Traite(Echange("FormatDestinataire", 14, "<Destinataires>" + Destinataire(502, "A", "Petit", "06 98 76 54 32", "H6") + "</Destinataires>"));
                return d;
            }
            catch
            {
                d.Dispose();
                throw;
            }
        }

        /// <summary>
        /// GetField returns null for a name that does not exist, so a renamed control makes this
        /// throw a NullReferenceException instead of returning a default.
        /// </summary>
        static T Privé<T>(object o, string champ)
        {
            return (T)o.GetType().GetField(champ, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Handlers are called with the (sender, EventArgs) pair the tests pass. Anything the
        /// handler throws arrives wrapped in a TargetInvocationException.
        /// </summary>
        static void Appelle(object o, string méthode, params object[] args)
        {
            o.GetType().GetMethod(méthode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void C1_FichierDéposé_TraitéEtLibéréParLaBoucleDuClient()
        {
            // No account is set up for emitter 101 here, which is what makes the identification
            // form appear.
            using (Distant d = new Distant())
            {
                List<string> fenêtres = new List<string>();
                // Only the type name of each modal form is recorded. Traite cancels any form still
                // open afterwards.
                Tests.Client.Traite(Praticien("A", "Martin"), f => fenêtres.Add(f.GetType().Name));
                string err = "";
                Assert.Equal("Martin", d.Admin.getPraticienByIDJulie(101, ref err)[0].Nom);
                // L'émetteur n'a pas de compte : la fenêtre d'identification s'est ouverte
                Assert.Contains("Login", fenêtres);
            }
        }

        [Fact]
        public void C2_MessagesDesOpcodes1à4Et12_MisEnFileSansFlash()
        {
            using (Distant d = Serveur())
            {
                // The appointment is at 09:00 four days from today, so the expected texts below
                // contain "à 09:00".
                DateTime rdv = DateTime.Today.AddDays(4).AddHours(9);
                // Every Traite call finishes before the next one starts, so the six rows come back
                // in this order: the opcode 1 message, opcode 2, opcode 3, opcode 4, and then the
                // two opcode 12 clients.
                Tests.Client.Traite(Message(1, "Direct", "", ""));
                Tests.Client.Traite(Message(2, "Différé", "", Date(rdv)));
                Tests.Client.Traite(Message(3, "", "RDV", Date(rdv)));
                Tests.Client.Traite(Message(4, "", "RDV", Date(rdv)));
                Tests.Client.Traite(Echange("FormatEnvoiEnMasse", 12, "<Praticien Id=\"101\"/><Message Mode=\"0\"><Texte>Cabinet fermé lundi.</Texte><TypePrédéfini/><DateProgramme/></Message>"
                    + "<Clients>" + Client(502, "0698765432") + Client(503, "0611112222") + "</Clients>"));

                string err = "";
                dsSMS.tbSMSDataTable sms = d.Admin.getSMSByIDPraticien(101, ref err);
                // Opcodes 3 and 4 send an empty Texte with type "RDV", so their stored text is the
                // filled-in appointment template instead.
                Assert.Equal(new[] { "Direct", "Différé", "Bonjour M. Petit. Vous avez rendez-vous le " + rdv.ToShortDateString() + " à 09:00 chez votre dentiste Martin.",
                                     "Bonjour M. Petit. Vous avez rendez-vous le " + rdv.ToShortDateString() + " à 09:00 chez votre dentiste Martin.",
                                     "Cabinet fermé lundi.", "Cabinet fermé lundi." }, sms.Cast<dsSMS.tbSMSRow>().Select(s => s.Texte));
                // The opcode 2 deferred message is scheduled exactly at its DateProgramme.
                Assert.Equal(rdv, sms[1].dtPrévisionEnvoi);
                // The opcode 4 reminder is shifted by the recipient's 6-hour delay: 09:00 on the
                // appointment day becomes 03:00.
                Assert.Equal(rdv.AddHours(-6), sms[3].dtPrévisionEnvoi);
                Assert.All(sms.Cast<dsSMS.tbSMSRow>(), s => Assert.False(s.ModeFlash));
                // Row 5 is the second client of the opcode 12 bulk send, so it carries that
                // client's phone number.
                Assert.Equal("0611112222", sms[5].Téléphone);
            }
        }

        [Fact]
        public void C3_Téléphone_EnvoieLeSMSTapé()
        {
            using (Distant d = Serveur())
            {
                bool envoyé = false;
                RenroTec.frmTéléphone téléphone = null;
                // Traite calls ensuite on the UI thread about every 200 ms once the file is gone.
                // The envoyé flag makes sure the number and text are typed and the button clicked
                // only once, and the loop ends when the result label reports the send.
                Tests.Client.Traite(Echange("FormatTéléphone", 5, "<Praticien Id=\"101\"/><Ligne>1</Ligne><NomPraticien>Dr Paul Martin</NomPraticien>"), null, () =>
                {
                    // Single throws if no phone form is open yet, or if more than one is.
                    téléphone = Application.OpenForms.OfType<RenroTec.frmTéléphone>().Single();
                    if (!envoyé)
                    {
                        téléphone.txtNuméro.Text = "0611223344";
                        téléphone.txtSMS.Text = "Votre ordonnance est prête.";
                        téléphone.btEnvoyer.PerformClick();
                        envoyé = true;
                    }
                    return téléphone.lblRésultat.Text.StartsWith("SMS envoyé");
                });
                Assert.Equal("Dr Paul Martin", téléphone.Text);
                Assert.Equal("SMS envoyé au 0611223344", téléphone.lblRésultat.Text);
                string err = "";
                dsSMS.tbSMSRow sms = d.Admin.getSMSByIDPraticien(101, ref err)[0];
                Assert.Equal("0611223344", sms.Téléphone);
                Assert.Equal("Votre ordonnance est prête.", sms.Texte);
            }
        }

        [Fact]
        public void C4_EmetteurAjoutéAvecSonCompte_ModifiéPuisSupprimé()
        {
            using (Distant d = new Distant())
            {
                // A fresh gateway folder is set up next to the test database with one account
                // line, and its path is published through CCSMS_DIR.
                Base.Passerelle("cabinet1;secret;10\n");
                // The response fills in the login form and sets DialogResult to OK, so Traite does
                // not cancel it and the emitter is stored with that login.
                Tests.Client.Traite(Praticien("A", "Martin"), f =>
                {
                    RenroTec.Login login = (RenroTec.Login)f;
                    login.txtLogin.Text = "cabinet1";
                    login.txtPsw.Text = "secret";
                    login.DialogResult = DialogResult.OK;
                });
                string err = "";
                dsSMS.tbPraticiensRow praticien = d.Admin.getPraticienByIDJulie(101, ref err)[0];
                Assert.Equal("cabinet1", praticien.login);
                Assert.Equal("p.martin@exemple.fr", praticien.Mail);

                // The "M" exchange and then the "S" exchange run one after the other. Deletion
                // only flags the emitter as Supprimé, so getPraticienByIDJulie still returns a
                // row.
                Tests.Client.Traite(Praticien("M", "Martin"));
                Tests.Client.Traite(Praticien("S", "Martin"));
                Assert.True(d.Admin.getPraticienByIDJulie(101, ref err)[0].Supprimé);
            }
        }

        [Fact]
        public void C5_EditeurDeModèles_AjouteEditeAvecLeMenuEtMetParDéfaut()
        {
            using (Distant d = Serveur())
            {
                Tests.Client.Traite(Echange("FormatUIPredef", 13, "<Emetteur Id=\"101\"/>"), f =>
                {
                    RenroTec.frmMsgPrédéfinis2 éditeur = (RenroTec.frmMsgPrédéfinis2)f;
                    DataGridView grille = Privé<DataGridView>(éditeur, "dgModèles");
                    // Une fois la fenêtre affichée, la grille ne montre que le texte et le défaut
                    Assert.Equal(new[] { "Texte", "ParDéfaut" }, grille.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                    // The handler adds a model row. The current cell is then moved to its Texte
                    // column so the edit and the menu insertion apply to that new row.
                    Appelle(éditeur, "btnAjouter_Click", null, EventArgs.Empty);
                    grille.CurrentCell = grille[grille.Columns["Texte"].Index, grille.RowCount - 1];
                    grille.BeginEdit(false);
                    SMSControls.ctlSMSRichTextBox saisie = Privé<SMSControls.ctlSMSRichTextBox>(éditeur, "ctlSaisie");
                    saisie.rtModèles.Text = "Rappel pour ";
                    // The caret is placed at the end of the typed text so the menu item appends
                    // its field there. That produces the "|*Nom|" checked below.
                    saisie.rtModèles.Select(saisie.rtModèles.Text.Length, 0);
                    ToolStripMenuItem nom = Privé<ToolStripMenuItem>(saisie, "nomToolStripMenuItem1");
                    Appelle(saisie, "MenuRendezVous_Click", nom, EventArgs.Empty);
                    Appelle(éditeur, "btValider_Click", null, EventArgs.Empty);
                    grille.Rows[grille.RowCount - 1].Selected = true;
                    // « Par défaut » choisi alors que la cellule courante est la case à cocher
                    grille.CurrentCell = grille[grille.Columns["ParDéfaut"].Index, grille.RowCount - 1];
                    Appelle(éditeur, "btnDéfaut_Click", null, EventArgs.Empty);
                    éditeur.DialogResult = DialogResult.OK;
                });
                bool ok = false;
                // Only type-1 models are kept. The existing one comes first and the newly added
                // one second, which is why index 1 should be the default.
                dsSMS.tbModèlesRow[] rdv = d.Envoi.ChargeModèlesPourId(101, ref ok).tbModèles.Cast<dsSMS.tbModèlesRow>().Where(m => m.TypeModèle == 1).ToArray();
                Assert.Equal(2, rdv.Length);
                Assert.Contains("|*Nom|", rdv[1].Texte);
                Assert.True(rdv[1].ParDéfaut);
                Assert.False(rdv[0].ParDéfaut);
                // Une mise à jour que le serveur refuse (rien à écrire) est rendue en échec
                string err = "";
                // An empty dsSMS gives the server nothing to write, and MAJModèles must report
                // this as false with a non-empty message.
                Assert.False(RenroTec.DataAccess.MAJModèles(new dsSMS(), ref err));
                Assert.NotEqual("", err);

                // Un type sans modèle : l'ajout prend le type affiché
                dsSMS ds = d.Envoi.ChargeModèlesPourId(101, ref ok);
                // Removing the only type-3 model lets the second editor session show that the
                // Ajouter button takes its type from the checked radio button (rdGEN) and not from
                // an existing row.
                ds.tbModèles.Cast<dsSMS.tbModèlesRow>().Single(m => m.TypeModèle == 3).Delete();
                Assert.True(d.Envoi.MiseAJourModèles(ds));
                Tests.Client.Traite(Echange("FormatUIPredef", 13, "<Emetteur Id=\"101\"/>"), f =>
                {
                    Privé<RadioButton>(f, "rdGEN").Checked = true;
                    Appelle(f, "btnAjouter_Click", null, EventArgs.Empty);
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Equal(new[] { "<Cliquez ici pour éditer votre nouveau modèle ici>" }, d.Envoi.ChargeModèlesPourId(101, ref ok).tbModèles
                    .Cast<dsSMS.tbModèlesRow>().Where(m => m.TypeModèle == 3).Select(m => m.Texte));
            }
        }

        [Fact]
        public void C6_DestinatairesAjoutésModifiésSupprimés_AvecLeurDélai()
        {
            using (Distant d = new Distant())
            {
                // Recipient 501 is given "J2" (2 days × 24 = 48 hours). Recipient 502 has an empty
                // reminder and ends up with 24.
                Tests.Client.Traite(Echange("FormatDestinataire", 14, "<Destinataires>" + Destinataire(501, "A", "Durand", "06 12 34 56 78", "J2")
                    + Destinataire(502, "A", "Petit", "0698765432", "") + "</Destinataires>"));
                Assert.Equal(48, d.Envoi.RécupèreDélaisRappel(501));
                Assert.Equal(24, d.Envoi.RécupèreDélaisRappel(502));
                Tests.Client.Traite(Echange("FormatDestinataire", 14, "<Destinataires>" + Destinataire(502, "M", "Petit", "0698765432", "H6") + "</Destinataires>"));
                Assert.Equal(6, d.Envoi.RécupèreDélaisRappel(502));
                // Un destinataire sans nom fait refuser tout le fichier
                Tests.Client.Traite(Echange("FormatDestinataire", 14, "<Destinataires>" + Destinataire(501, "M", "", "0612345678", "H2") + "</Destinataires>"));
                Assert.Equal(48, d.Envoi.RécupèreDélaisRappel(501));
                Tests.Client.Traite(Echange("FormatDestinataire", 14, "<Destinataires>" + Destinataire(501, "S", "Durand", "0612345678", "J2") + "</Destinataires>"));
            }
        }

        [Fact]
        public void C7_RappelsAjoutésDéplacésSupprimés_EtAlerteDuCompteRefusé()
        {
            using (Distant d = Serveur())
            {
                // The appointment is at 10:00 five days from today. The move targets the same time
                // one day later.
                DateTime rdv = DateTime.Today.AddDays(5).AddHours(10), nouveau = rdv.AddDays(1);
                string err = "";
                List<string> fenêtres = new List<string>();
                Tests.Client.Traite(RdV(502, "<RDV Date=\"" + Date(rdv) + "\" Action=\"A\"/>"), f => fenêtres.Add(f.GetType().Name));
                Assert.Equal("A envoyer", d.Admin.getStatutFrmByIDPIDCDate(101, 502, rdv, ref err)[0].strStatut);
                // A move carries the old date in AncienneDate. The row at that old date is then
                // marked Supprimé, and the new date gets its own row.
                Tests.Client.Traite(RdV(502, "<RDV Date=\"" + Date(nouveau) + "\" Action=\"M\" AncienneDate=\"" + Date(rdv) + "\"/>"));
                Assert.Equal("Supprimé", d.Admin.getStatutFrmByIDPIDCDate(101, 502, rdv, ref err)[0].strStatut);
                Tests.Client.Traite(RdV(502, "<RDV Date=\"" + Date(nouveau) + "\" Action=\"S\"/>"));
                Assert.Equal("Supprimé", d.Admin.getStatutFrmByIDPIDCDate(101, 502, nouveau, ref err)[0].strStatut);
                Assert.DoesNotContain("frmAlerteCompte", fenêtres);

                // La passerelle refuse le mot de passe du compte au tour du lot : le rappel suivant montre l'alerte
                Tests.Client.Traite(RdV(502, "<RDV Date=\"" + Date(rdv.AddDays(2)) + "\" Action=\"A\"/>"), f => fenêtres.Add(f.GetType().Name));
                // Once the gateway's account file no longer matches the stored password, the
                // direct OnVérifieSMS call runs a batch pass that sends with refused credentials.
                // No alert appears during that pass itself.
                Base.Passerelle("cabinet1;autre;10\n");
                EnvoiParLots.timer = new System.Timers.Timer(60000);
                SMSRemotable.dInterval = 60000;
                EnvoiParLots.OnVérifieSMS(null, null);
                Assert.DoesNotContain("frmAlerteCompte", fenêtres);
                // The alert form only shows up on the next exchange the client processes after the
                // refusal.
                Tests.Client.Traite(RdV(502, "<RDV Date=\"" + Date(rdv.AddDays(3)) + "\" Action=\"A\"/>"), f => fenêtres.Add(f.GetType().Name));
                Assert.Contains("frmAlerteCompte", fenêtres);
            }
        }

        [Fact]
        public void C8_Historique_SurLeDernierMois()
        {
            using (Distant d = Serveur())
            {
                // A single message is sent just before the history is opened, so the month-long
                // window should hold exactly one row.
                Tests.Client.Traite(Message(1, "Hier et aujourd'hui", "", ""));
                string compte = null;
                int lignes = -1;
                Tests.Client.Traite(Echange("FormatStatut", 16, "<Praticien Id=\"101\"/>"), f =>
                {
                    AdminSMS.frmInfoCompte historique = (AdminSMS.frmInfoCompte)f;
                    compte = historique.lblCompte.Text;
                    lignes = historique.dgvSMS.Rows.Count;
                    Assert.Equal(DateTime.Today.AddMonths(-1), historique.dtPDébut.Value.Date);
                });
                Assert.StartsWith("Compte : cabinet1", compte);
                Assert.Equal(1, lignes);
            }
        }

        [Fact]
        public void C9_StatutDUnRendezVous_EtSonRafraîchissement()
        {
            using (Distant d = Serveur())
            {
                DateTime rdv = DateTime.Today.AddDays(5).AddHours(10);
                Tests.Client.Traite(RdV(502, "<RDV Date=\"" + Date(rdv) + "\" Action=\"A\"/>"));
                string avant = null, après = null;
                // The callback returns true on its first run, so everything inside executes once
                // on the UI thread. It captures the status before and after a deletion sent
                // directly to the server, then checks that a refresh against a stopped server
                // keeps the last status and restores the default cursor.
                Tests.Client.Traite(Echange("StatutSMS", 17, "<Praticien Id=\"101\"><Souche Id=\"502\"><RendezVous Date=\"" + Date(rdv) + "\"/></Souche></Praticien>"), null, () =>
                {
                    AdminSMS.frmStatutSMS statut = RenroTec.TraitementEchanges.frmStatut;
                    avant = statut.statut[0].strStatut;
                    d.Envoi.TraiteObjet("Julie-test", new LstEnvoiSMSs { DistantTests.Rappel(Emetteur.enumAction.Suppression, rdv, DateTime.MinValue, 502) });
                    Privé<Button>(statut, "btReFraishir").PerformClick();
                    après = statut.statut[0].strStatut;
                    // Le serveur arrêté : le rafraîchissement laisse l'affichage et rend le curseur
                    d.Serveur.StoppeLeServeur();
                    Distant.FermeConnexionsClient();
                    Privé<Button>(statut, "btReFraishir").PerformClick();
                    Assert.Equal("Supprimé", statut.statut[0].strStatut);
                    Assert.Equal(Cursors.Default, statut.Cursor);
                    return true;
                });
                Assert.Equal("A envoyer", avant);
                Assert.Equal("Supprimé", après);
            }
        }

        [Fact]
        public void C10_PlusieursDifférésDUnClient_Opcodes9Et10()
        {
            using (Distant d = Serveur())
            {
                DateTime rdv = DateTime.Today.AddDays(5).AddHours(10);
                // Each document holds two messages for the same appointment, scheduled two days
                // and one day before it. The second message is 200 characters long.
                Func<int, int, string> multiples = (opCode, idPrat) => Echange("FormatSMSMultiples", opCode, "<Praticien Id=\"" + idPrat + "\"/><Client Téléphone=\"0698765432\">"
                    + "<Message><Texte>Un</Texte><DateRendezVous>" + Date(rdv) + "</DateRendezVous><DateProgramme>" + Date(rdv.AddDays(-2)) + "</DateProgramme></Message>"
                    + "<Message><Texte>" + new string('x', 200) + "</Texte><DateRendezVous>" + Date(rdv) + "</DateRendezVous><DateProgramme>" + Date(rdv.AddDays(-1)) + "</DateProgramme></Message></Client>");
                // Opcodes 9 and 10 each add two rows for emitter 101, which gives the four texts
                // checked below. Emitter 999 is unknown and adds nothing.
                Tests.Client.Traite(multiples(9, 101));
                Tests.Client.Traite(multiples(10, 101));
                Tests.Client.Traite(multiples(9, 999));

                string err = "";
                dsSMS.tbSMSRow[] sms = d.Admin.getSMSByIDPraticien(101, ref err).Cast<dsSMS.tbSMSRow>().ToArray();
                Assert.Equal(new[] { "Un", new string('x', 200), "Un", new string('x', 200) }, sms.Select(s => s.Texte));
                Assert.Equal(rdv, sms[3].dtRendezVous);
                Assert.Equal(rdv.AddDays(-1), sms[3].dtPrévisionEnvoi);
                // The 200-character text is stored as 2 parts, and the assertion expects 4 for
                // NbPayés on that row.
                Assert.Equal(2, sms[3].NbParties);
                Assert.Equal(4, sms[3].NbPayés);
                // Un émetteur inconnu n'écrit rien
                Assert.Equal(0, d.Admin.getSMSByIDPraticien(999, ref err).Count);
            }
        }

        [Fact]
        public void FichierHorsSchéma_Refusé()
        {
            using (Distant d = Serveur())
            {
                // Mode="normal" instead of "0" breaks the schema. Traite still needs the file to
                // be consumed, but no SMS row may be written.
                Tests.Client.Traite(Message(1, "Direct", "", "").Replace("Mode=\"0\"", "Mode=\"normal\""));
                string err = "";
                Assert.Equal(0, d.Admin.getSMSByIDPraticien(101, ref err).Count);
            }
        }
    }
}
