/*
 * Processes XML exchange files that describe SMS and account operations. LitFichierXML loads a
 * file, retrying while it is locked. TraiteFichierXML reads the numeric opcode from the root's
 * first child, validates the whole document against the schema for that opcode, then dispatches to
 * one handler. Each handler walks the siblings after the opcode element by position, so element
 * order matters as much as the schema. Results go to the SMS server through a remoting proxy of
 * IEnvoiSMS, to local data access, or to Windows Forms dialogs. Static state is shared by all
 * instances: the validation flag, the status form, and the RenroTec login list and account form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Reflection;

using Ixrozo.Log;
using libSMSRemotable;
using libLog;
using libCryptage;

namespace RenroTec
{
    /// <summary>
    /// Built with an exchange file name and the owning RenroTec. The handlers call back into that
    /// RenroTec to show the phone window and to release a processed exchange file.
    /// </summary>
    public class TraitementEchanges
    {
        /// <summary>
        /// Opcodes are carried as the text of the root's first child element, and XmlValide and
        /// TraiteFichierXML both switch on them. Opcode 7 has a schema in XmlValide but no case in
        /// the dispatch switch, so it reaches that switch's default and yields false.
        /// </summary>
        private const int OC_SMS_DIRECT = 1;
        private const int OC_SMS_DIFFERE = 2;
        private const int OC_SMS_PREDEFINI = 3;
        private const int OC_SMS_DIFFERE_PREDEFINI = 4;
        private const int OC_AFFICHE_UI = 5;
        private const int OC_ABONNEMENT = 6;
        private const int OC_DESABONNEMENT = 7;
        private const int OC_SUPPRIME_SMS = 8;
        private const int OC_SMS_DIFFERE_MULTIPLE = 9;
        private const int OC_SMS_DIFFERE_MULT_PREDEF = 10;
        private const int OC_INIT_SMS_DIFFERES = 11;
        private const int OC_ENVOI_SMS_EN_MASSE = 12;
        private const int OC_AFFICHE_UI_PREDEF = 13;
        private const int OC_GERE_DESTINATAIRES = 14;
        private const int OC_GERE_RDV = 15;
        private const int OC_HISTORIQUE_EMETTEUR = 16;
        private const int OC_STATUT_SMS = 17;
        /// <summary>
        /// Owning RenroTec, used for AfficheTéléphone and for LibèreFichierEchange once a display
        /// request has been handled.
        /// </summary>
        private RenroTec tph;
        private string sNomFic = string.Empty;
        /// <summary>
        /// Shared by every instance and created only once, by the first constructor call.
        /// AfficheStatutSMS passes it by reference to getfrmStatut and then shows it.
        /// </summary>
        public static AdminSMS.frmStatutSMS frmStatut = null;
        /// <summary>
        /// The status form is created lazily here so that later instances reuse the same window
        /// rather than opening a new one.
        /// </summary>
        public TraitementEchanges(string sNomFic, RenroTec tph)
        {
            this.sNomFic = sNomFic;
            this.tph = tph;
            if (frmStatut == null)
            {
                frmStatut = new AdminSMS.frmStatutSMS();
            }
        }

        /// <summary>
        /// Returns false at once for an opcode with no schema. Otherwise it loads the XSD from the
        /// XSD folder beside the executing assembly, registered under its target namespace, and
        /// reads the document through a validating reader. Errors do not throw; they go to
        /// ValidationXMLDoc, which clears the static flag reset here. Opcodes 1 to 4 share one
        /// schema, as do 6 and 7, and 9 and 10.
        /// </summary>
        public bool XmlValide(int nOpCode, XmlDocument XmlDoc)
        {
            bValide = true;
            // The schema folder is located from the assembly file, not the working directory, so
            // the XSD folder must sit next to the executable.
            Assembly a = Assembly.GetExecutingAssembly();
            string sDirectory = System.IO.Path.GetDirectoryName(a.Location);
            
            string sNomSchema = string.Empty;
            string sUrnSchema = string.Empty;
            switch (nOpCode)
            {
                case OC_SMS_DIRECT:
                    sNomSchema = sDirectory + @"\XSD\FormatMessage.xsd";
                    sUrnSchema = "urn:FormatMessage-schema";
                    break;
                case OC_SMS_DIFFERE:
                    sNomSchema = sDirectory + @"\XSD\FormatMessage.xsd";
                    sUrnSchema = "urn:FormatMessage-schema";
                    break;
                case OC_SMS_PREDEFINI:
                    sNomSchema = sDirectory + @"\XSD\FormatMessage.xsd";
                    sUrnSchema = "urn:FormatMessage-schema";
                    break;
                case OC_SMS_DIFFERE_PREDEFINI:
                    sNomSchema = sDirectory + @"\XSD\FormatMessage.xsd";
                    sUrnSchema = "urn:FormatMessage-schema";
                    break;
                case OC_AFFICHE_UI:
                    sNomSchema = sDirectory + @"\XSD\FormatTéléphone.xsd";
                    sUrnSchema = "urn:FormatTéléphone-schema";
                    break;
                case OC_ABONNEMENT:
                    sNomSchema = sDirectory + @"\XSD\FormatPraticien.xsd";
                    sUrnSchema = "urn:FormatPraticien-schema";
                    break;
                case OC_DESABONNEMENT:
                    sNomSchema = sDirectory + @"\XSD\FormatPraticien.xsd";
                    sUrnSchema = "urn:FormatPraticien-schema";
                    break;
                case OC_SUPPRIME_SMS:
                    sNomSchema = sDirectory + @"\XSD\FormatSuppressionSMS.xsd";
                    sUrnSchema = "urn:FormatSuppressionSMS-schema";
                    break;
                case OC_SMS_DIFFERE_MULTIPLE:
                    sNomSchema = sDirectory + @"\XSD\FormatSMSMultiples.xsd";
                    sUrnSchema = "urn:FormatSMSMultiples-schema";
                    break;
                case OC_SMS_DIFFERE_MULT_PREDEF:
                    sNomSchema = sDirectory + @"\XSD\FormatSMSMultiples.xsd";
                    sUrnSchema = "urn:FormatSMSMultiples-schema";
                    break;
                case OC_INIT_SMS_DIFFERES:
                    sNomSchema = sDirectory + @"\XSD\FormatInitDifférés.xsd";
                    sUrnSchema = "urn:FormatInitDifférés-schema";
                    break;
                case OC_ENVOI_SMS_EN_MASSE:
                    sNomSchema = sDirectory + @"\XSD\FormatEnvoiEnMasse.xsd";
                    sUrnSchema = "urn:FormatEnvoiEnMasse-schema";
                    break;
                case OC_AFFICHE_UI_PREDEF:
                    sNomSchema = sDirectory + @"\XSD\FormatUIPredef.xsd";
                    sUrnSchema = "urn:FormatUIPredef-schema";
                    break;
                case OC_GERE_DESTINATAIRES:
                    sNomSchema = sDirectory + @"\XSD\FormatDestinataire.xsd";
                    sUrnSchema = "urn:FormatDestinataire-schema";
                    break;
                case OC_GERE_RDV:
                    sNomSchema = sDirectory + @"\XSD\FormatRdV.xsd";
                    sUrnSchema = "urn:FormatRdV-schema";
                    break;
                case OC_HISTORIQUE_EMETTEUR:
                    sNomSchema = sDirectory + @"\XSD\FormatStatut.xsd";
                    sUrnSchema = "urn:FormatStatut-schema";
                    break;
                case OC_STATUT_SMS:
                    sNomSchema = sDirectory + @"\XSD\StatutSMS.xsd";
                    sUrnSchema = "urn:FormatStatutSMS-schema";
                    break;
                default:
                    return false;
            }
            // XmlNodeReader replays the DOM that is already loaded, so validation does not read
            // the file a second time.
            XmlNodeReader nodeReader = new XmlNodeReader(XmlDoc);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            // Schemas.Add reads the XSD file on each call. A missing or malformed schema throws,
            // and LitFichierXML's catch reports it as a read error.
            settings.Schemas.Add(sUrnSchema, sNomSchema);            
            settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(ValidationXMLDoc);            
            // Reading to the end is what runs validation. The loop body is empty because only the
            // handler's effect on bValide matters.
            XmlReader rdr = XmlReader.Create(nodeReader,settings);
            while (rdr.Read()) ;
            return bValide;
         }

        /// <summary>
        /// Static, so one flag serves every instance and every call. XmlValide sets it to true
        /// before validating, and ValidationXMLDoc sets it to false on the first error and on any
        /// later one.
        /// </summary>
        static bool bValide = true;

        /// <summary>
        /// Logs each validation event with its message. Every event that reaches this handler
        /// clears the flag, whatever its severity.
        /// </summary>
        private static void ValidationXMLDoc(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            SMSLog.Log(true,"Erreur de validation XML" + e.Message, true, false);
            bValide = false;
        }

        /// <summary>
        /// Loads the file into a DOM and hands its root element to TraiteFichierXML. Any exception,
        /// whether from loading, validation or a handler reading a missing node, is logged and
        /// returned as false. The collection ic passes through untouched to the handlers that
        /// release the file.
        /// </summary>
        public bool LitFichierXML(string sNomFichier, ICollection ic)
        {
            XmlTextReader rdXML = null;
            bool bRet = false;
            try
            {
                XmlDocument XmlDoc = null;
                // Up to 100 attempts, 10 ms apart (about one second in all), ride out an
                // IOException while another process still holds the file. Other exceptions leave
                // the loop at once through the outer catch.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        XmlDoc = new XmlDocument();
                        
                        rdXML = new XmlTextReader(sNomFichier);
                        rdXML.WhitespaceHandling = WhitespaceHandling.None;
                        XmlDoc.Load(rdXML);
                        break;
                    }
                    catch (System.IO.IOException)
                    {
                        // Retente la lecture
                        Thread.Sleep(10);
                    }
                }
                // If every attempt failed, XmlDoc is an empty document whose DocumentElement is
                // null. The next call then throws into the catch below, giving false.
                rdXML.Close();
                bRet = TraiteFichierXML(XmlDoc, XmlDoc.DocumentElement, sNomFichier, ic);
            }
            catch (Exception e)
            {
                SMSLog.Log(true,"Erreur de lecture du fichier XML " + sNomFichier + " : " + e.Message, true, false);
                
                bRet = false;
            }
            finally
            {
                // Ferme tout
                if (rdXML != null)
                {
                    rdXML.Close();
                }
            }
            return bRet;
        }

        /// <summary>
        /// On entry node is the root; after GetOpCode it points at the opcode element, and every
        /// handler starts from that element and steps to its siblings. Validation runs before any
        /// handler, so a document that fails its schema performs no action.
        /// </summary>
        protected bool TraiteFichierXML(XmlDocument XmlDoc, XmlNode node, string sNomFichier, ICollection ic)
        {
            int nOpCode;

            // GetOpCode moves node, through ref, from the root to its first child.
            if (!GetOpCode(ref node, out nOpCode))
                return false;
            if (!XmlValide(nOpCode, XmlDoc))
            {
                return false;
            }

            bool bRes = true;
            switch (nOpCode)
            {
                case OC_SMS_DIRECT:
                    bRes = TraiteMessageSMS(node, nOpCode);
                    break;
                case OC_SMS_DIFFERE:
                    bRes = TraiteMessageSMS(node, nOpCode);
                    break;
                case OC_SMS_PREDEFINI:
                    bRes = TraiteMessageSMS(node, nOpCode);
                    break;
                case OC_SMS_DIFFERE_PREDEFINI:
                    bRes = TraiteMessageSMS(node, nOpCode);
                    break;
                case OC_AFFICHE_UI:
                    bRes = AfficheTéléphoneUI(node);
                    break;
                case OC_ABONNEMENT:
                    bRes = GestionPraticien(node);
                    break;
                case OC_SUPPRIME_SMS:
                    bRes = SupprimeMessageSMS(node);
                    break;
                case OC_SMS_DIFFERE_MULTIPLE:
                    bRes = EnvoiSMSMultiple(node);
                    break;
                case OC_SMS_DIFFERE_MULT_PREDEF:
                    bRes = EnvoiSMSMultiple(node);
                    break;
                case OC_INIT_SMS_DIFFERES:
                    bRes = InitSMSDifférés(node);
                    break;
                case OC_ENVOI_SMS_EN_MASSE:
                    bRes = EnvoiSMSEnMasse(node);
                    break;
                case OC_AFFICHE_UI_PREDEF:
                    bRes = AfficheUiPrédéfini(node);
                    break;
                case OC_GERE_DESTINATAIRES:
                    bRes = GestionDestinataires(node);
                    break;
                case OC_GERE_RDV:
                    bRes = GestionRdV(node);
                    break;
                case OC_HISTORIQUE_EMETTEUR:
                    bRes = AfficheHistorique(node, sNomFichier, ic);
                    break;
                case OC_STATUT_SMS:
                    bRes = AfficheStatutSMS(node, sNomFichier, ic);
                    break;
                default:
                    bRes = false;
                    break;
            }
            return bRes;
        }

        /// <summary>
        /// Layout after the opcode: a practitioner element with its id in the first attribute. Its
        /// first child carries the SoucheID in its first attribute, and that child's own first
        /// child carries the appointment date in its first attribute. A practitioner element with
        /// no children gives an id of 0.
        /// </summary>
        private bool AfficheStatutSMS(XmlNode node, string sNomFichier, ICollection ic)
        {
            
            int nIdPrat = 0;
            XmlNode nodeTemp = node.NextSibling;
            if (!GetPraticien(nodeTemp, ref nIdPrat))
            {
                return false;
            }
            int Id = 0;
            node = nodeTemp;
            nodeTemp = node.FirstChild;
            // SoucheID
            if (node.LastChild == null)
                Id = 0;
            else
                Id = Convert.ToInt32(nodeTemp.Attributes[0].Value);
            // Dt RDV
            node = nodeTemp;
            nodeTemp = node.FirstChild;
            DateTime dtRDV = Convert.ToDateTime(nodeTemp.Attributes[0].Value);
            // The date is rebuilt as text in the current culture's short date plus long time. That
            // string is what getfrmStatut receives to find the appointment.
            string sDate = dtRDV.ToShortDateString() + " " + dtRDV.ToLongTimeString();
            string sMsg = string.Empty;
            dsSMS.tbSMSStatutViewDataTable tb= AdminSMS.frmInfoCompte.getfrmStatut(nIdPrat, Id, sDate, ref frmStatut, ref sMsg);
            // An empty result is reported to the user and returns true, so the file counts as
            // handled, but LibèreFichierEchange is not called on this path.
            if (tb.Count <= 0)
            {
                MessageBox.Show("Le rendez-vous n'existe pas ou a été supprimé", "Attention");
                SMSLog.Log(true, "Le rendez-vous n'existe pas ou a été supprimé :" + sDate, true, true);
                return true;
            }
            // The form is shown modeless and kept on top. Being static, a later status request
            // reuses the same window.
            frmStatut.Visible = true;
            frmStatut.TopMost = true;
            
            // The exchange file is released only after the form has been filled and shown.
            tph.LibèreFichierEchange(sNomFichier, ic);
            return true;
        }
        
        /// <summary>
        /// Returns -1 for ids of zero or less without contacting the server. It also returns -1
        /// when the proxy is local or the call throws. Any other value comes from the server's
        /// RécupèreDélaisRappel.
        /// </summary>
        private int ObtientDélaisRappel(int nIdDest)
        {
            if (nIdDest <= 0)
            {
                return -1;
            }
            int nRet = -1;
            string sMsgErreur = string.Empty;
            try
            {
                
                // Every server call in this class follows this pattern: build a proxy for
                // IEnvoiSMS, and call it only if remoting returned a transparent proxy. A plain
                // local object is treated as an error rather than used.
                IEnvoiSMS objet = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(objet))
                {
                    nRet = objet.RécupèreDélaisRappel(nIdDest);
                }
                else
                {
                    sMsgErreur = "[ObtientDélaisRappel] : Objet local";
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[ObtientDélaisRappel] : " + e.Message, true, false);
                sMsgErreur = e.Message;
            }
            if (sMsgErreur != string.Empty)
            {
                SMSLog.Log(true, "Erreur ObtientDélaisRappel : " + sMsgErreur, true, false);
            }

            return nRet;
        }
        /// <summary>
        /// Shows the account window for the practitioner named after the opcode, modally, with both
        /// date ranges preset to the last month up to now. The window is the static RenroTec.frmI,
        /// created on first use and reused afterwards; changeInfo loads the practitioner before it
        /// is shown.
        /// </summary>
        private bool AfficheHistorique(XmlNode node, string sNomFichier, ICollection ic)
        {
            int nIdPrat = 0;
            XmlNode nodeTemp = node.NextSibling;
            if (!GetPraticien(nodeTemp, ref nIdPrat))
            {
                return false;
            }
            
            if (RenroTec.frmI == null)
            {

                RenroTec.frmI = new AdminSMS.frmInfoCompte();
            }
            RenroTec.frmI.TopMost = true;
            RenroTec.frmI.changeInfo(nIdPrat);

            if (RenroTec.frmI == null)
            {
                MessageBox.Show("Identification incorrecte", "Julie SMS");
                return false;
            }
       
            try
            {
                RenroTec.frmI.Visible = false;
                // AddMonths clamps to the end of a shorter month. For example, a run on the 31st
                // of a month that follows a 30-day month starts the range on the 30th.
                RenroTec.frmI.dtPDébut.Value = DateTime.Now.AddMonths(-1);
                RenroTec.frmI.dtPFin.Value = DateTime.Now;
                RenroTec.frmI.dtSDébut.Value = DateTime.Now.AddMonths(-1);
                RenroTec.frmI.dtSFin.Value = DateTime.Now;

                // Any exception while preparing or showing the dialog is swallowed, so the file is
                // still released below and the method returns true.
                DialogResult result = RenroTec.frmI.ShowDialog();
                if (result == DialogResult.OK)
                {
                    RenroTec.frmI.Visible = false;
                }
            }
            catch (Exception)
            {

            }
            tph.LibèreFichierEchange(sNomFichier, ic);
            return true;
        }

        /// <summary>
        /// Handles opcodes 1 to 4. After the opcode it expects the practitioner, then the client,
        /// then the message, each the next sibling of the one before. The opcode decides how much
        /// of the message GetMessage reads, so the four cases below differ only in the SMS built,
        /// not in how it is sent.
        /// </summary>
        private bool TraiteMessageSMS(XmlNode node, int nOpCode)
        {
            int nIdPrat = 0;
            XmlNode nodeTemp = node.NextSibling;
            if (!GetPraticien(nodeTemp, ref nIdPrat))
            {
                return false;
            }
            
            Emetteur emetteur = new Emetteur((uint)nIdPrat, true);

            int nDélaisDeRappel = 0;
            string sTélClient = string.Empty;
            string sCivilité = string.Empty;
            string sPrénom = string.Empty;
            string sNom = string.Empty;
            string sEMail = string.Empty;
            string sLibre1 = string.Empty;
            string sLibre2 = string.Empty;
            string sLibre3 = string.Empty;
            nodeTemp = nodeTemp.NextSibling;
            // The value GetClient reads from the client's first inner element lands in
            // nDélaisDeRappel and becomes the second Destinataire argument. GetClient always
            // returns true, so a missing element surfaces as an exception that LitFichierXML
            // catches.
            if (!GetClient(nodeTemp, nOpCode, ref sTélClient, ref nDélaisDeRappel, ref sCivilité, ref sPrénom, ref sNom, ref sEMail, ref sLibre1, ref sLibre2, ref sLibre3))
                return false;

            Destinataire destinataire = new Destinataire(sTélClient, (uint)nDélaisDeRappel, sCivilité, sPrénom, sNom, sEMail, sLibre1, sLibre2, sLibre3);

            bool bModeNormal = true;
            string sTexte = string.Empty;
            string sTypePrédéfini = string.Empty;
            DateTime dtProgramme = DateTime.Now;
            bool bDifféré = false;
            nodeTemp = nodeTemp.NextSibling;

            // dtProgramme defaults to now, and stays so for opcode 1 or when the message has no
            // programmed date.
            if (!GetMessage(nodeTemp, nOpCode, ref bModeNormal, ref sTexte, ref sTypePrédéfini, ref dtProgramme, ref bDifféré))
            {
                return false;
            }
            
            SMS sms = new SMS(bModeNormal, sTexte, bDifféré, dtProgramme, sTypePrédéfini);
            // TraiteFichierXML routes only opcodes 1 to 4 here, so the default branch is not
            // reached from that path.
            switch (nOpCode)
            {
                case OC_SMS_DIRECT:
                    return EnvoiMessage(new EnvoiSMS(emetteur, destinataire, sms));
                case OC_SMS_DIFFERE:
                    return EnvoiMessage(new EnvoiSMS(emetteur, destinataire, sms));
                case OC_SMS_PREDEFINI:
                    return EnvoiMessage(new EnvoiSMS(emetteur, destinataire, sms));
                case OC_SMS_DIFFERE_PREDEFINI:
                    return EnvoiMessage(new EnvoiSMS(emetteur, destinataire, sms));
                default:
                    return true;
            }
        }

        /// <summary>
        /// Opcode 12 sends one message separately to each client listed as a child of the element
        /// that follows the message. The message is parsed as if it were opcode 4, so the text, the
        /// predefined type and the programmed date are all read.
        /// </summary>
        private bool EnvoiSMSEnMasse(XmlNode node)
        {
            int nIdPrat = 0;
            XmlNode nodeTemp = node.NextSibling;
            if (!GetPraticien(nodeTemp, ref nIdPrat))
                return false;
            Emetteur emetteur = new Emetteur((uint)nIdPrat, true);

            bool bModeNormal = true;
            string sTexte = string.Empty;
            string sTypePrédéfini = string.Empty;
            DateTime dtProgramme = DateTime.Now;
            bool bDifféré = false;
            int nOpCode = OC_SMS_DIFFERE_PREDEFINI;
            
            nodeTemp = nodeTemp.NextSibling;
            // Première pour récupérer le message
            dtProgramme = DateTime.MinValue;
            // dtProgramme is set to MinValue first so that an empty date element leaves that
            // marker in place. The deferral flag is then rebuilt from it, replacing the one
            // GetMessage derived from the opcode: an empty date gives an immediate send, and any
            // parsed date a deferred one.
            if (!GetMessage(nodeTemp, nOpCode, ref bModeNormal, ref sTexte, ref sTypePrédéfini, ref dtProgramme, ref bDifféré))
                return false;
            if (dtProgramme == DateTime.MinValue)
                bDifféré = false;
            else
                bDifféré = true;

            // Ensuite les clients
            int nClientJulieID = 0;
            // These locals are overwritten by each GetClient call, so every client starts from the
            // values it reads itself.
            string sTélClient = string.Empty;
            string sCivilité = string.Empty;
            string sPrénom = string.Empty;
            string sNom = string.Empty;
            string sEMail = string.Empty;
            string sLibre1 = string.Empty;
            string sLibre2 = string.Empty;
            string sLibre3 = string.Empty;
            SMS sms = null;

            nodeTemp = nodeTemp.NextSibling;
            // Clients are sent one by one as they are parsed. A client that throws while being
            // read stops the loop, and the clients before it have already been submitted.
            foreach (XmlNode clientNode in nodeTemp.ChildNodes)
            {
                if (!GetClient(clientNode, nOpCode, ref sTélClient, ref nClientJulieID, ref sCivilité, ref sPrénom, ref sNom, ref sEMail, ref sLibre1, ref sLibre2, ref sLibre3))
                    return false;
                Destinataire destinataire = new Destinataire(sTélClient, (uint)nClientJulieID, sCivilité, sPrénom, sNom, sEMail, sLibre1, sLibre2, sLibre3);
                
                sms = new SMS(bModeNormal, sTexte, bDifféré, dtProgramme, sTypePrédéfini);
                // EnvoiMessage's result is ignored, so a refused send still leaves the method
                // returning true.
                EnvoiMessage(new EnvoiSMS(emetteur, destinataire, sms));
                sms = null;
            }
            return true;
        }

        private bool MergeSMSPrédéfini(out string sMergedTexte,int nNumPrédéfini, string sCivilité, string sPrénom, string sNom, string sEMail, string sLibre1, string sLibre2, string sLibre3)
        {
            sMergedTexte = string.Empty;
            return true;
        }
        
        /// <summary>
        /// Sends one programmed SMS through TraiteSMSProg. The server returns an error text, and an
        /// empty string means success. nbParties and nbPayés may be null and are passed as they
        /// are.
        /// </summary>
        private bool EnvoiSMSProgrammé(out string sMsgErreur, int nIdPrat, string sTélClient, string sTexte, DateTime dtRendezVous, DateTime dtProgramme, int? nbParties, int? nbPayés)
        {
            sMsgErreur = string.Empty;
            try
            {
                IEnvoiSMS objet = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(objet))
                {
                    sMsgErreur = objet.TraiteSMSProg(nIdPrat, sTélClient, sTexte, dtRendezVous, dtProgramme, nbParties, nbPayés);
                }
                else
                {
                    sMsgErreur = "[EnvoiSMSProgrammé] : Objet local";
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[EnvoiSMSProgrammé] : " + e.Message, true, false);
                sMsgErreur = e.Message;
            }
            return (sMsgErreur == string.Empty);
        }

        /// <summary>
        /// Submits one EnvoiSMS through EnvoiMessageSMS and returns the server's answer. It returns
        /// false when the proxy is local or the call throws, and both cases are logged.
        /// </summary>
        protected bool EnvoiMessage(EnvoiSMS envoiSMS)
        {
            bool bRet = false;
            string sMsgErreur = string.Empty;
            try
            {
                IEnvoiSMS objet = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(objet))
                {
                    bRet = objet.EnvoiMessageSMS(envoiSMS);
                }
                else
                {
                    sMsgErreur = "[EnvoiSMS] : Objet local";
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[EnvoiMessage] : " + e.Message, true, false);
                sMsgErreur = e.Message;
            }
            if (sMsgErreur != string.Empty)
            {
                
                SMSLog.Log(false, "[EnvoiMessage] : " + sMsgErreur, true, false);
            }
            return bRet;
        }

        /// <summary>
        /// Envoi un SMS via l'objet ENVOI_SMS sur le serveur Julie SMS
        /// </summary>
        /// <returns>bool</returns>
        protected bool EnvoiSMSImmédiat(out string sMsgErreur, string sTélClient, int nIdPrat, string sNomPrat, string sTélPrat, string sEMailPrat, string sTexte, DateTime dtPrévue, bool bFlash,int nIdDest)
        {
            sMsgErreur = string.Empty;
            // VérifieNumTél rewrites sTélClient in place, so the cleaned number is the one
            // reported in the error and the one sent to the server.
            if (!VérifieNumTél(ref sTélClient))
            {
                sMsgErreur = "Le n° de téléphone " + sTélClient + " n'est pas correct";
                return false;
            }
            try
            {
                IEnvoiSMS objet = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(objet))
                {
                    sMsgErreur = objet.EnvoiSMSControl(nIdPrat, sNomPrat, sTélPrat, sEMailPrat, sTélClient, sTexte, dtPrévue, bFlash,nIdDest);
                }
                else
                {
                    sMsgErreur = "[EnvoiSMSImmédiat] : Objet local";
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[EnvoiSMSImmédiat] : " + e.Message, true, false);
                sMsgErreur = e.Message;
            }

            // Success is exactly an empty error string from EnvoiSMSControl. A null reply counts
            // as failure, because null is not equal to string.Empty.
            return (sMsgErreur == string.Empty);
        }

        /// <summary>
        /// Cleans the number through NettoieNumTel and writes the cleaned value back. It then
        /// accepts only two forms: ten digits starting with 0 and a digit from 1 to 6, or eleven
        /// digits starting with 33 and a digit from 1 to 6. Anything else still present after
        /// cleaning, such as a separator or a plus sign, is rejected and logged.
        /// </summary>
        private bool VérifieNumTél(ref string sTel)
        {
            sTel = FonctionUtilitaire.NettoieNumTel(sTel);
            if (sTel == string.Empty)
            {
                SMSLog.Log(true, "Le n° de téléphone est vide.", false, true);
                return false;
            }
            // The anchors make both patterns match the whole string, so extra leading or trailing
            // characters fail.
            Regex rgxTel = new Regex(@"^0[1-6]\d{8}$");
            if (!rgxTel.IsMatch(sTel))
            {
                Regex rgxTelInter = new Regex(@"^33[1-6]\d{8}$");
                if (!rgxTelInter.IsMatch(sTel))
                {
                    SMSLog.Log(true, "Le format du n° de téléphone n'est pas reconnu.", false, true);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the practitioner id from the node's first attribute. A null node, a missing
        /// attribute and non-numeric text all throw inside the try and become a logged false.
        /// </summary>
        private bool GetPraticien(XmlNode node, ref int nIdPrat)
        {
            try
            {
                nIdPrat = Convert.ToInt32(node.Attributes[0].Value);
            }
            catch (Exception e)
            {
                SMSLog.Log(true,"Erreur de conversion de l'identifiant du praticien en entier : " + e.Message, false, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills an emitter from one subscription element: id and action letter from the first two
        /// attributes, then up to six children read by position. An element with no children stops
        /// after the id and action and still succeeds. A missing later child throws, because each
        /// step dereferences the sibling before it.
        /// </summary>
        private bool GetPraticienComplet(XmlNode node, Emetteur emetteur)
        {
            int nIdPrat = 0;
            if (!GetPraticien(node,ref nIdPrat))
                return false;
            
            emetteur.IdJulie = (uint)nIdPrat;
            // The second attribute is required even though only the first is read by GetPraticien;
            // without it the indexer throws.
            emetteur.Action = ConvertitEnAction(node.Attributes[1].Value);
            node = node.FirstChild;
            if (node == null)
                return true;
            emetteur.Titre = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            emetteur.Civilité = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            emetteur.Prénom = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            emetteur.Nom = node.LastChild == null ? string.Empty : node.LastChild.Value;
            // UserName combines a fixed prefix with the Windows account running this process, not
            // a value from the file.
            emetteur.UserName = "Julie-" + System.Environment.UserName;
            node = node.NextSibling;
            emetteur.Téléphone = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            emetteur.EMail = node.LastChild == null ? string.Empty : node.LastChild.Value;
            return true;
        }
        /// <summary>
        /// Maps A, M and S, in either case, to add, modify and delete. Any other letter falls back
        /// to add.
        /// </summary>
        private Emetteur.enumAction ConvertitEnAction(string sAction)
        {
            switch(sAction.ToUpper())
            {
                case "A":
                    return Emetteur.enumAction.Ajout;
                case "M":
                    return Emetteur.enumAction.Modification;
                case "S":
                    return Emetteur.enumAction.Suppression;
            }
            return Emetteur.enumAction.Ajout;
        }
        /// <summary>
        /// Reads a client element by position. The phone comes from the first attribute, then the
        /// children of its first child, in order, give an id, civility, first name, last name,
        /// e-mail and three free fields. Elements without text give empty strings or 0, and any
        /// absent element throws rather than returning false.
        /// </summary>
        private bool GetClient(XmlNode node, int nOpCode, ref string sTélClient, ref int nClientJulieID, ref string sCivilité, ref string sPrénom, ref string sNom, ref string sEMail, ref string sLibre1, ref string sLibre2, ref string sLibre3)
        {
            sTélClient = node.Attributes[0].Value;
            node = node.FirstChild.FirstChild;
            // An empty id element gives 0. Non-numeric text throws FormatException, which
            // propagates to the caller.
            nClientJulieID = node.LastChild == null ? 0 : Convert.ToInt32(node.LastChild.Value);
            node = node.NextSibling;
            sCivilité = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            sPrénom = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            sNom = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            sEMail = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            sLibre1 = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            sLibre2 = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            sLibre3 = node.LastChild == null ? string.Empty : node.LastChild.Value;
            return true;
        }

        /// <summary>
        /// Reads a message element. A first attribute of 0 means normal mode, and any other number
        /// means not. The first child is the text. For opcode 1 it stops there, leaving the type
        /// and date as the caller set them and bDifféré false. Otherwise the second child is the
        /// predefined type and the third the programmed date.
        /// </summary>
        private bool GetMessage(XmlNode node, int nOpCode, ref bool bModeNormal, ref string sTexte, ref string sTypePrédéfini, ref DateTime dtProgramme, ref bool bDifféré)
        {
            bDifféré = false;
            bModeNormal = (Convert.ToInt32(node.Attributes[0].Value) == 0);
            node = node.FirstChild;
            sTexte = node.LastChild == null ? string.Empty : node.LastChild.Value;
            if (nOpCode == OC_SMS_DIRECT)
                return true;

            node = node.NextSibling;
            sTypePrédéfini = node.LastChild == null ? string.Empty : node.LastChild.Value;

            node = node.NextSibling;
            string sProgramme = node.LastChild == null ? string.Empty : node.LastChild.Value;
            // Only opcodes 2 and 4 are deferred. Opcode 3 reads the same elements but stays
            // immediate.
            bDifféré = (nOpCode == OC_SMS_DIFFERE || nOpCode == OC_SMS_DIFFERE_PREDEFINI);

            try
            {
                // An empty date keeps the caller's dtProgramme. Text that does not parse in the
                // current culture is logged and fails the message.
                if (sProgramme != string.Empty)
                {
                    dtProgramme = Convert.ToDateTime(sProgramme);
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[GetMessage] : " + e.Message, false, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opcode 5. After the opcode come the practitioner id attribute, an element whose text is
        /// a phone number parsed as an integer, and an optional name. The first two are required; a
        /// missing or failing name is logged and left empty. The values then go to
        /// RenroTec.AfficheTéléphone.
        /// </summary>
        private bool AfficheTéléphoneUI(XmlNode node)
        {
            node = node.NextSibling;
            int nIdPrat = 0;
            int nNumTél = 0;
            string sNomPrat = string.Empty;

            try
            {
                nIdPrat = Convert.ToInt32(node.Attributes[0].Value);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[AfficheTéléphoneUI 1] : " + e.Message, false, true);
                return false;
            }

            node = node.NextSibling;
            try
            {
                // A missing text node throws NullReferenceException, which this catch handles the
                // same way as bad text.
                nNumTél = Convert.ToInt32(node.LastChild.Value);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[AfficheTéléphoneUI 2] : " + e.Message, false, true);
                return false;
            }
            
            try
            {
                node = node.NextSibling;
                sNomPrat = node.LastChild == null ? string.Empty : node.LastChild.Value;
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[AfficheTéléphoneUI 3] : " + e.Message, false, true);
            }

            string sMsgErreur = string.Empty;
            if (sMsgErreur != string.Empty)
            {
                
                SMSLog.Log(true, "[GetLoginPsw] à retourné l'erreur: " + sMsgErreur, true, false);
                return false;
            }

            tph.AfficheTéléphone(nIdPrat, nNumTél, sNomPrat);
            return true;
        }

        /// <summary>
        /// Opcode 6. The children of the element after the opcode are emitters, and all are parsed
        /// before anything is sent, so one bad entry sends none. The list goes to the server in one
        /// EnvoiObjet call. Only if that succeeds does each added or modified emitter go through
        /// VérifieLogin, which may show a login dialog for each emitter.
        /// </summary>
        private bool GestionPraticien(XmlNode node)
        {
            LstEmetteurs lstEmetteurs = new LstEmetteurs();
            // node.NextSibling is the list element and FirstChild its first entry. The do loop
            // reads that entry before any null test.
            node = node.NextSibling.FirstChild;
            do
            {
                Emetteur emetteur = new Emetteur();
                XmlNode emetteurNode = node;
                if (!GetPraticienComplet(emetteurNode, emetteur))
                    return false;
                // Ajoute l'objet émetteur 
                lstEmetteurs.Add(emetteur);

                node = node.NextSibling;
            } while (node != null);
            

            if (!EnvoiObjet(lstEmetteurs))
                return false;

            // Deletions skip the login check; only additions and modifications need a local
            // account.
            foreach (Emetteur emetteur in lstEmetteurs)
            {
                if (emetteur.Action == Emetteur.enumAction.Ajout || emetteur.Action == Emetteur.enumAction.Modification)
                {
                    VérifieLogin((int)emetteur.IdJulie, emetteur.Nom);
                }
            }
            return true;
        }

        /// <summary>
        /// Opcode 14, the same shape as GestionPraticien but for recipients. The first recipient
        /// that fails parsing aborts the whole batch before anything is sent.
        /// </summary>
        private bool GestionDestinataires(XmlNode node)
        {
            LstDestinataires lstDestinataires = new LstDestinataires();
            node = node.NextSibling.FirstChild;
            do
            {
                Destinataire destinataire = new Destinataire();
                if (!GetDestinataire(node, destinataire))
                    return false;

                // Nettoie le numéro de téléphone pour qu'il débute pas 0
                string sGSM = destinataire.Téléphone;
                // Only the phone number is normalized here; its format is not checked as
                // VérifieNumTél does.
                sGSM = FonctionUtilitaire.NettoieNumTel(sGSM);
                destinataire.Téléphone = sGSM;

                // Ajoute l'objet destinataire 
                lstDestinataires.Add(destinataire);
                node = node.NextSibling;
            } while (node != null);

            if (!EnvoiObjet(lstDestinataires))
                return false;

            return true;
        }

        /// <summary>
        /// Reads id and action from the first two attributes, and accepts an element with no
        /// children with just those. Otherwise the children, in order, are civility, first name,
        /// last name, phone, e-mail and recall code. It succeeds only when the last name is
        /// non-empty and the recall code parsed. An empty recall code is replaced by a default
        /// first, so an empty code alone never fails.
        /// </summary>
        private bool GetDestinataire(XmlNode node, Destinataire destinataire)
        {
            try
            {
                destinataire.idClientJulie = Convert.ToUInt32(node.Attributes[0].Value);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[GetDestinataire] : " + e.Message, false, true);
                return false;
            }
            destinataire.Action = ConvertitEnAction(node.Attributes[1].Value);
            node = node.FirstChild;
            if (node == null)
                return true;
            destinataire.Civilité = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            destinataire.Prénom = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            destinataire.Nom = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            destinataire.Téléphone = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            destinataire.EMail = node.LastChild == null ? string.Empty : node.LastChild.Value;
            node = node.NextSibling;
            string sRappel = node.LastChild == null ? string.Empty : node.LastChild.Value;
            CalculNbHeuresDeRappel(destinataire, ref sRappel);
            return !(destinataire.Nom == string.Empty) && (sRappel != string.Empty);
        }

        /// <summary>
        /// Turns a recall code of one letter plus a number into hours: J means days, and any other
        /// first letter means hours. For example, "J2" gives 2 × 24 = 48, "H5" gives 5, and an
        /// empty code becomes "J1" and gives 24. Zero or negative values leave DélaisDeRappel
        /// untouched.
        /// </summary>
        private static void CalculNbHeuresDeRappel(Destinataire destinataire, ref string sRappel)
        {
            if (sRappel == string.Empty)
                sRappel = "J1";
            // Calcul du unités de jour ou d'heure
            int nUnité = (sRappel[0] == 'J') ? 24 : 1;
            // Calcul de la durée
            sRappel = sRappel.Remove(0, 1);
            // sRappel is left holding the number part, or empty when it did not parse, and
            // GetDestinataire uses that empty string as its failure signal.
            int nValeur = 0;
            try
            {
                nValeur = Convert.ToInt32(sRappel);
            }
            catch (Exception e)
            {
                // For example, "J" alone leaves an empty string to parse, which throws, so the
                // code is marked invalid and nValeur stays 0.
                sRappel = string.Empty;
                SMSLog.Log(true, "[CalculNbHeuresDeRappel] : " + e.Message, false, true);
            }
            if (nValeur > 0)
                destinataire.DélaisDeRappel = nValeur * nUnité;
        }

        /// <summary>
        /// Opcode 15 is a three-level tree under the element after the opcode: emitters, whose
        /// first child holds recipients, each recipient holding its messages. Every message becomes
        /// one EnvoiSMS sharing its emitter and recipient objects. All are sent in one EnvoiObjet
        /// call at the end, so any parse failure sends nothing. Recipients with no message children
        /// are allowed.
        /// </summary>
        private bool GestionRdV(XmlNode node)
        {
            LstEnvoiSMSs lstEnvoiSMS = new LstEnvoiSMSs();

            node = node.NextSibling.FirstChild;
            Emetteur emetteur = null;
            do
            {
                // Parcourt des émetteurs
                XmlNode emetteurNode = node;
                // GetNuméro returns 0 on a bad id, so the test for zero or less is the parse
                // check.
                int nEmetteurId = GetNuméro(emetteurNode);
                if (nEmetteurId <= 0)
                    return false;
                emetteur = new Emetteur((uint)nEmetteurId, true);

                // Recipients are the children of the emitter's first child; an emitter with no
                // child throws here.
                XmlNode destinataireNode = emetteurNode.FirstChild.FirstChild;
                do
                {
                    // Parcourt des destinataires
                    int nDestinataireId = GetNuméro(destinataireNode);
                    if (nDestinataireId <= 0)
                        return false;
                    Destinataire destinataire = new Destinataire(nDestinataireId);

                    XmlNode message = destinataireNode.FirstChild;
                    if (message != null)
                    {
                        do
                        {
                            // Parcourt des messages
                            SMS sms = new SMS();
                            if (!GetLigneMessage(message, sms))
                                return false;
                            lstEnvoiSMS.Add(new EnvoiSMS(emetteur, destinataire, sms));
                            message = message.NextSibling;

                        } while (message != null);
                    }

                    destinataireNode = destinataireNode.NextSibling;
                } while (destinataireNode != null);

                node = node.NextSibling;
            } while (node != null);

            // After the loop, emetteur holds the last emitter parsed, and only that one is
            // checked. CompteOK always returns true and sets bAlerte only when the server reports
            // the account as verified and not OK.
            bool bAlerte = false;
            Emetteur émetteur = null;
            if (CompteOK(ref émetteur, emetteur, ref bAlerte))
            {
                if (bAlerte)
                {
                    AfficheAlerteCompte(émetteur);
                    
                    // Clearing the login's flag after showing the alert means the same login is
                    // not alerted again on later appointments while the process runs.
                    ResetAlerte((int)émetteur.IdJulie);
                }
            }

            // The account check does not block sending; the appointments are sent whatever the
            // alert outcome.
            if (!EnvoiObjet(lstEnvoiSMS))
            {
                SMSLog.Log(true, "[GestionRdV] Erreur lors du traitement du rendez-vous", true, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the flag on the first login in RenroTec.LstLogins with this id. With no match,
        /// nothing changes.
        /// </summary>
        private void ResetAlerte(int nIdJulie)
        {
            foreach(LoginPswOk login in RenroTec.LstLogins)
            {
                if (login.IdJulie == nIdJulie)
                {
                    login.Alerte = false;
                    break;
                }
            }
        }

        /// <summary>
        /// A null emitter, as when the server lookup failed, shows nothing. The dialog is modal,
        /// owned by whatever form is active, and disposed once closed.
        /// </summary>
        private void AfficheAlerteCompte(Emetteur emetteur)
        {
            if (emetteur == null)
                return;
            frmAlerteCompte frmAlerte = new frmAlerteCompte(emetteur.Nom);
            frmAlerte.ShowDialog(Form.ActiveForm);
            frmAlerte.Dispose();
        }

        /// <summary>
        /// Looks the emitter up on the server through EnvoiRécupèreObjet and returns the server's
        /// copy through émetteur. It always returns true; a failed lookup only logs and leaves
        /// bAlerte as the caller set it.
        /// </summary>
        public bool CompteOK(ref Emetteur émetteur,Emetteur emetteur, ref bool bAlerte)
        {
            émetteur = (Emetteur)EnvoiRécupèreObjet(emetteur);

            if (émetteur == null)
            {
                SMSLog.Log(true, "[CompteOK] l'émetteur n'a pas pu être récupéré sur le serveur.", true, false);
                return true;
            }
            // A login absent from RenroTec.LstLogins counts as wanting an alert, and ResetAlerte
            // cannot clear it, so such an account alerts every time. A listed login supplies its
            // own flag.
            bool alerte = true;
            foreach (LoginPswOk loginPsw in RenroTec.LstLogins)
            {
                if (loginPsw.IdJulie == émetteur.IdJulie)
                {
                    alerte = loginPsw.Alerte;
                    break;
                }
            }

            // L'alerte n'est faite que si le statut n'est pas OK et si la vérification a été faite.
            bAlerte = (émetteur.StatutOK || !émetteur.VérificationFaite) ? false : alerte;
                
            
            return true;
        }

        /// <summary>
        /// Makes sure a local account exists for the emitter. DataAccess account state is reset,
        /// then the practitioner is looked up. A lookup failure that comes with a message is shown
        /// but does not stop the method. The method always returns true.
        /// </summary>
        private bool VérifieLogin(int numEmetteur, string sNom)
        {
            string sLogin = "", sCEMail = "", sPsw = "";
            int nCreditSMS = -1;
            bool bValidCompte = false;
            bool bAnnuleOperation = false;
            string sMsgErreur = "";

            dsSMS.tbPraticiensDataTable dtbPraticiens = new dsSMS.tbPraticiensDataTable();

            DataAccess.RAZInfosCompte();

            if (!DataAccess.GetPraticienByIDJulie(numEmetteur, ref dtbPraticiens, ref sMsgErreur) && !string.IsNullOrEmpty(sMsgErreur))
            {
                MessageBox.Show("Erreur lors de la recherche des informations de compte.", "Julie SMS");
            }

            // The login form is shown only when IDCompte has no value after the lookup.
            if (!DataAccess.IDCompte.HasValue)
            {
                //Si aucune ligne n'est retournée, affiche l'écran d'identification
                Login frmLoginForm = new Login(true, true, sNom);
                frmLoginForm.TopMost = true;

                // Prépare les variables
                string sLoginSauv = "", sPswSauv = "";
                string sEMailSauv = "", sMsgInfo = "";

                // InitCompte fills the saved login, password and e-mail, plus an optional info
                // message that is shown over the form before it opens.
                ManageLogin.InitCompte(numEmetteur, ref sLoginSauv, ref sPswSauv, ref sEMailSauv, ref sMsgInfo);

                if (!String.IsNullOrEmpty(sLoginSauv))
                    frmLoginForm.txtLogin.Text = sLoginSauv;

                if (!String.IsNullOrEmpty(sEMailSauv))
                    frmLoginForm.txtEMail.Text = sEMailSauv;

                if (!String.IsNullOrEmpty(sPswSauv))
                    frmLoginForm.txtPsw.Text = sPswSauv;

                if (!String.IsNullOrEmpty(sMsgInfo))
                    MessageBox.Show(frmLoginForm, sMsgInfo, "Julie SMS");

                // Invalid credentials restore the saved values and ask again. Valid but changed
                // ones need a Yes to be saved, and No restores the saved values and asks again.
                // Valid unchanged ones are saved and end the loop, and Cancel ends it at any time.
                do
                {
                    if (frmLoginForm.ShowDialog() == DialogResult.OK)
                    {
                        sLogin = frmLoginForm.txtLogin.Text;
                        sPsw = frmLoginForm.txtPsw.Text;
                        sCEMail = frmLoginForm.txtEMail.Text;

                        // VerfierCompte sets bValidCompte and the SMS credit count that is shown
                        // after saving.
                        DataAccess.VerfierCompte(sLogin, sPsw, ref nCreditSMS, ref bValidCompte, ref sMsgErreur);


                        if (!bValidCompte)
                        {
                            MessageBox.Show(frmLoginForm, "Les information d’identification sont invalides", "Julie SMS");
                            frmLoginForm.txtLogin.Text = sLoginSauv;
                            frmLoginForm.txtPsw.Text = sPswSauv;
                            frmLoginForm.txtEMail.Text = sEMailSauv;
                        }
                        else if (sLogin != sLoginSauv || sCEMail != sEMailSauv || sPsw != sPswSauv)
                        {
                            DialogResult diagResult = MessageBox.Show("Vous avez modifié les informations d’identification. Etes-vous de vouloir utiliser le compte " + sLogin + " ?", "Julie SMS", MessageBoxButtons.YesNo);
                            // Yes keeps bValidCompte true from the check, which ends the loop
                            // after saving.
                            if (diagResult == DialogResult.Yes)
                            {
                                // Enregistre les mots de passes et identifiants
                                ManageLogin.ManageCompte(true, sLogin, sPsw, sCEMail, ref frmLoginForm, ref sMsgErreur);
                                MessageBox.Show(frmLoginForm, "Vous disposer de " + nCreditSMS + " Unités de SMS", "Julie SMS");
                            }
                            else
                            {
                                bAnnuleOperation = false;
                                bValidCompte = false;
                                frmLoginForm.txtLogin.Text = sLoginSauv;
                                frmLoginForm.txtPsw.Text = sPswSauv;
                                frmLoginForm.txtEMail.Text = sEMailSauv;
                            }
                        }
                        else
                        {
                            // Enregistre les mots de passes et identifiants
                            ManageLogin.ManageCompte(true, sLoginSauv, sPswSauv, sEMailSauv, ref frmLoginForm, ref sMsgErreur);
                            // On this branch the saved values equal the typed ones, so saving
                            // either set stores the same credentials.
                            MessageBox.Show(frmLoginForm, "Vous disposer de " + nCreditSMS + " Unités de SMS", "Julie SMS");
                            bValidCompte = true;
                        }
                    }
                    else
                    {
                        bAnnuleOperation = true;
                    }
                } while (!bValidCompte && !bAnnuleOperation);
            }
            return true;
        }

        /// <summary>
        /// Encrypts the password typed in the login form and stores key, IV and ciphertext back to
        /// back in loginPsw.ByPsw. Key and IV start null and are read after
        /// CryptageAESRijndael.Code returns. Whoever reads ByPsw must know the key and IV lengths
        /// to split the array.
        /// </summary>
        private void CodeLogin(LoginPsw loginPsw, Login login)
        {
            // Code le mot de passe une première fois pour son envoi au serveur
            byte[] Key = null;
            byte[] IV = null;
            byte[] LoginEncoded = CryptageAESRijndael.Code(login.txtPsw.Text, ref Key, ref IV);
            MemoryStream m = new MemoryStream();
            m.Write(Key, 0, Key.Length);
            m.Write(IV, 0, IV.Length);
            m.Write(LoginEncoded, 0, LoginEncoded.Length);
            loginPsw.ByPsw = m.ToArray();
        }

        /// <summary>
        /// Reads one appointment message. The element name is the predefined type, the first
        /// attribute is the date used both as the programmed send date and as the appointment date,
        /// the second is the action letter, and an optional third is the previous date. Every
        /// message is marked deferred, and dates are parsed in the current culture.
        /// </summary>
        private bool GetLigneMessage(XmlNode node, SMS sms)
        {
            sms.TypePrédéfini = node.Name;
            try
            {
                sms.DateEnvoiProgrammé = Convert.ToDateTime(node.Attributes[0].Value);
                sms.DateRendezVous = sms.DateEnvoiProgrammé;
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[GetLigneMessage 1] : " + e.Message, false, true);
                return false;
            }
            sms.MessageDifféré = true;
            sms.Action = ConvertitEnAction(node.Attributes[1].Value);
            // The previous date is read only when there are exactly three attributes; two, or more
            // than three, skip it.
            if (node.Attributes.Count == 3)
            {
                try
                {
                    sms.AncienneDate = Convert.ToDateTime(node.Attributes[2].Value);
                }
                catch (Exception e)
                {
                    SMSLog.Log(true, "[GetLigneMessage 2] : " + e.Message, false, true);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the first attribute as an unsigned number cast to int, or 0 after logging when
        /// it is missing or does not parse. A value above int.MaxValue turns negative in the cast
        /// and is rejected by callers the same way, since they treat zero or less as failure.
        /// </summary>
        private int GetNuméro(XmlNode node)
        {
            uint uiRet = 0;
            try
            {
                // Récupère le numéro de l'émetteur
                uiRet = Convert.ToUInt32(node.Attributes[0].Value);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[GetNuméro] : " + e.Message, false, true);
                
            }
            return (int)uiRet;
        }

        /// <summary>
        /// Sends an object to the server's RetourneObjet and returns the reply. It returns null
        /// when the reply is null, the proxy is local or the call throws, and each case is logged.
        /// CompteOK relies on that null.
        /// </summary>
        public object EnvoiRécupèreObjet(object objEnvoyé)
        {
            string sMsgErreur = string.Empty;
            object objRetour = null;
            try
            {
                IEnvoiSMS objet = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(objet))
                {
                    objRetour = objet.RetourneObjet(objEnvoyé);
                    if(objRetour == null)
                        sMsgErreur = "[EnvoiRécupèreObjet] : erreur de récupération d'un objet.";
                }
                else
                {
                    sMsgErreur = "[EnvoiRécupèreObjet] : Objet local";
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[EnvoiRécupèreObjet] : " + e.Message, false, true);
                sMsgErreur = e.Message;
            }
            if (sMsgErreur != string.Empty)
            {
                
                SMSLog.Log(true, "Erreur ChargeModèles : " + sMsgErreur, true, false);
            }
            return objRetour;
        }

        /// <summary>
        /// Sends any object, tagged with the current Windows user name, to the server's TraiteObjet
        /// and returns its boolean answer. It returns false on a local proxy or an exception. The
        /// emitter, recipient and appointment batches all go through here.
        /// </summary>
        private bool EnvoiObjet(object objet)
        {
            bool bRet = false;
            string sMsgErreur = string.Empty;
            try
            {
                IEnvoiSMS iEnvoiSMS = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(iEnvoiSMS))
                {
                    bRet = iEnvoiSMS.TraiteObjet(System.Environment.UserName,objet);
                }
                else
                {
                    sMsgErreur = "[EnvoiObjet] : Objet local";
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[EnvoiObjet] : " + e.Message, false, true);
                sMsgErreur = e.Message;
            }
            if (sMsgErreur != string.Empty)
            {
                
                SMSLog.Log(true, "Erreur EnvoiObjet : " + sMsgErreur, true, false);
            }
            return bRet;
        }

        private bool SupprimeMessageSMS(XmlNode node)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Sibling layout after the opcode: practitioner, then the client with its phone in its
        /// first attribute, whose children are the messages (text, appointment date, send date).
        /// Dates are read as in GetMessage; the parts count is the server's rule, on the longest text.
        /// </summary>
        private bool EnvoiSMSMultiple(XmlNode node)
        {
            int nIdPrat = 0;
            XmlNode nodeTemp = node.NextSibling;
            if (!GetPraticien(nodeTemp, ref nIdPrat))
                return false;

            nodeTemp = nodeTemp.NextSibling;
            string sTélClient = nodeTemp.Attributes[0].Value;
            // There is one array slot per child of the client element. A client with no children
            // sends empty arrays with one part.
            int nbMessages = nodeTemp.ChildNodes.Count;
            string[] sTextes = new string[nbMessages];
            DateTime[] dtRendezVous = new DateTime[nbMessages];
            DateTime[] dtProgrammes = new DateTime[nbMessages];
            int nbParties = 1;
            try
            {
                for (int i = 0; i < nbMessages; i++)
                {
                    XmlNode message = nodeTemp.ChildNodes[i].FirstChild;
                    sTextes[i] = message.LastChild == null ? string.Empty : message.LastChild.Value;
                    dtRendezVous[i] = Convert.ToDateTime(message.NextSibling.LastChild.Value);
                    dtProgrammes[i] = Convert.ToDateTime(message.NextSibling.NextSibling.LastChild.Value);
                    // Parts per text are a ceiling division by SMSRemotable.LEN_GSM, and nbParties
                    // keeps the largest value, never below 1. For example, a text of 2 × LEN_GSM +
                    // 1 characters gives 2 + 1 = 3 parts, while an empty text gives 0, so the
                    // floor of 1 holds.
                    nbParties = Math.Max(nbParties, sTextes[i].Length / SMSRemotable.LEN_GSM + (sTextes[i].Length % SMSRemotable.LEN_GSM > 0 ? 1 : 0));
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[EnvoiSMSMultiple] : " + e.Message, false, true);
                return false;
            }

            // Failure is any non-empty text that EnvoiMultiSMSDistant hands back, and it is logged
            // before returning false.
            string sMsgErreur;
            // Différés : le nombre de crédits payés est double, comme pour les opcodes 2 et 4
            if (!EnvoiMultiSMSDistant(out sMsgErreur, nIdPrat, sTélClient, sTextes, dtRendezVous, dtProgrammes, nbParties, 2 * nbParties))
            {
                SMSLog.Log(true, "Erreur EnvoiSMSMultiple : " + sMsgErreur, true, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same contract as EnvoiSMSProgrammé, but with parallel arrays in which index i pairs the
        /// text, appointment date and send date of one message.
        /// </summary>
        private bool EnvoiMultiSMSDistant(out string sMsgErreur, int nIdPrat, string sTélClient, string[] sTexteMultiples, DateTime[] dtRendezVous, DateTime[] dtProgrammes, int? nbParties, int? nbPayés)
        {
            sMsgErreur = string.Empty;
            try
            {
                IEnvoiSMS objet = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
                if (System.Runtime.Remoting.RemotingServices.IsTransparentProxy(objet))
                {
                    sMsgErreur = objet.TraiteSMSProgMult(nIdPrat, sTélClient, sTexteMultiples, dtRendezVous, dtProgrammes, nbParties, nbPayés);
                }
                else
                {
                    sMsgErreur = "[EnvoiSMSProgramméMultiple] : Objet local";
                }
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[EnvoiMultiSMSDistant] : " + e.Message, false, true);
                sMsgErreur = e.Message;
            }
            return (sMsgErreur == string.Empty);
        }

        private bool InitSMSDifférés(XmlNode node)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Opcode 13 loads the emitter's predefined templates into a dataset, lets the user edit
        /// them in a modal window, and writes them back only on OK. Cancel returns true without
        /// saving, and a failed save is logged and returns false. The window is closed and disposed
        /// on both paths.
        /// </summary>
        private bool AfficheUiPrédéfini(XmlNode node)
        {
            // On avance sur le nœud Emetteur
            node = node.NextSibling;
            int nNumEmett = 0;
            try
            {
                nNumEmett = Convert.ToInt32(node.Attributes[0].Value);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[AfficheUiPrédéfini] : " + e.Message, false, true);
                
                return false;
            }

            // ChargeModèles logs a data-access error but still returns whatever DataAccess gave,
            // and that dataset is handed to the window.
            dsSMS dsModèles = ChargeModèles(nNumEmett);
            frmMsgPrédéfinis2 ui = new frmMsgPrédéfinis2(dsModèles);
            ui.Visible = false;
            ui.TopMost = true;
            DialogResult eRetour = ui.ShowDialog();
            if (eRetour == DialogResult.OK)
            {
                if (!MetàJourModèles(dsModèles))
                {
                    ui.Close();
                    ui.Dispose();
                    SMSLog.Log(true, "Erreur de mise à jour des modèles prédéfinis pour l'émetteur n° " + nNumEmett.ToString(), false, true);
                    
                    return false;
                }
            }
            ui.Close();
            ui.Dispose();
            return true;
        }

        /// <summary>
        /// Writes the edited dataset back through DataAccess.MAJModèles. Its error text stays
        /// local, and only the boolean is returned.
        /// </summary>
        private bool MetàJourModèles(dsSMS dsModif)
        {
            string sMsgErreur = "";
            return DataAccess.MAJModèles(dsModif, ref sMsgErreur);
        }

        private dsSMS ChargeModèles(int nIdPratJulie)
        {
            string sMsgErreur = "";
            dsSMS dsRet = null;
            dsRet = DataAccess.ChargeModèles(nIdPratJulie, ref sMsgErreur);
            if (sMsgErreur != string.Empty)
            {
                SMSLog.Log(false, "Erreur ChargeModèles : " + sMsgErreur, true, false);
            }
            return dsRet;
        }

        /// <summary>
        /// Moves node from the root to its first child, which the caller keeps as the anchor for
        /// sibling walks, and reads that child's text as the opcode. A missing child or text, or a
        /// non-numeric value, is logged and gives false with nOpCode 0. A null root, as from an
        /// empty document, throws before the try.
        /// </summary>
        protected bool GetOpCode(ref XmlNode node, out int nOpCode)
        {
            nOpCode = 0;

            node = node.FirstChild;
            try
            {
                nOpCode = Convert.ToInt32(node.LastChild.Value);
            }
            catch (Exception e)
            {
                SMSLog.Log(true, "[GetOpCode] : " + e.Message, false, true);
                return false;
            }

            return true;
        }
    }
}
