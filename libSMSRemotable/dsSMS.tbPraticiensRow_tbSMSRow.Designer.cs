#pragma warning disable 1591

namespace libSMSRemotable {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSMS : global::System.Data.DataSet {
        public partial class tbPraticiensRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool StatutOK {
                get {
                    try {
                        return ((bool)(this[this.tabletbPraticiens.StatutOKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'StatutOK\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.StatutOKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VérificationFaite {
                get {
                    try {
                        return ((bool)(this[this.tabletbPraticiens.VérificationFaiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'VérificationFaite\' dans la table \'tbPraticiens\' est DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.VérificationFaiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mail {
                get {
                    try {
                        return ((string)(this[this.tabletbPraticiens.MailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Mail\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.MailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdCompte {
                get {
                    try {
                        return ((int)(this[this.tabletbPraticiens.IdCompteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'IdCompte\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.IdCompteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tabletbPraticiens.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'UserName\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteRow tbCompteRow {
                get {
                    return ((tbCompteRow)(this.GetParentRow(this.Table.ParentRelations["FK_tbCompte_tbPraticiens"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tbCompte_tbPraticiens"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrénomNull() {
                return this.IsNull(this.tabletbPraticiens.PrénomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrénomNull() {
                this[this.tabletbPraticiens.PrénomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTéléphoneNull() {
                return this.IsNull(this.tabletbPraticiens.TéléphoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTéléphoneNull() {
                this[this.tabletbPraticiens.TéléphoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseMailNull() {
                return this.IsNull(this.tabletbPraticiens.eMailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteMailNull() {
                this[this.tabletbPraticiens.eMailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxSMSNull() {
                return this.IsNull(this.tabletbPraticiens.MaxSMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxSMSNull() {
                this[this.tabletbPraticiens.MaxSMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSMSEnvoyésNull() {
                return this.IsNull(this.tabletbPraticiens.SMSEnvoyésColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSMSEnvoyésNull() {
                this[this.tabletbPraticiens.SMSEnvoyésColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloginNull() {
                return this.IsNull(this.tabletbPraticiens.loginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloginNull() {
                this[this.tabletbPraticiens.loginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdJulieNull() {
                return this.IsNull(this.tabletbPraticiens.IdJulieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdJulieNull() {
                this[this.tabletbPraticiens.IdJulieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitreNull() {
                return this.IsNull(this.tabletbPraticiens.TitreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitreNull() {
                this[this.tabletbPraticiens.TitreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCivilitéNull() {
                return this.IsNull(this.tabletbPraticiens.CivilitéColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCivilitéNull() {
                this[this.tabletbPraticiens.CivilitéColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnbPayésNull() {
                return this.IsNull(this.tabletbPraticiens.nbPayésColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnbPayésNull() {
                this[this.tabletbPraticiens.nbPayésColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnbSoumisNull() {
                return this.IsNull(this.tabletbPraticiens.nbSoumisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnbSoumisNull() {
                this[this.tabletbPraticiens.nbSoumisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnbSupprimésNull() {
                return this.IsNull(this.tabletbPraticiens.nbSupprimésColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnbSupprimésNull() {
                this[this.tabletbPraticiens.nbSupprimésColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspswNull() {
                return this.IsNull(this.tabletbPraticiens.pswColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpswNull() {
                this[this.tabletbPraticiens.pswColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuppriméNull() {
                return this.IsNull(this.tabletbPraticiens.SuppriméColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuppriméNull() {
                this[this.tabletbPraticiens.SuppriméColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCtrlLoginNull() {
                return this.IsNull(this.tabletbPraticiens.CtrlLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCtrlLoginNull() {
                this[this.tabletbPraticiens.CtrlLoginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatutOKNull() {
                return this.IsNull(this.tabletbPraticiens.StatutOKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatutOKNull() {
                this[this.tabletbPraticiens.StatutOKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVérificationFaiteNull() {
                return this.IsNull(this.tabletbPraticiens.VérificationFaiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVérificationFaiteNull() {
                this[this.tabletbPraticiens.VérificationFaiteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMailNull() {
                return this.IsNull(this.tabletbPraticiens.MailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMailNull() {
                this[this.tabletbPraticiens.MailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdCompteNull() {
                return this.IsNull(this.tabletbPraticiens.IdCompteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdCompteNull() {
                this[this.tabletbPraticiens.IdCompteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tabletbPraticiens.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserNameNull() {
                this[this.tabletbPraticiens.UserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRow[] GettbSMSRows() {
                return ((tbSMSRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tbSMS_tbPraticiens"])));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbModèlesRow[] GettbModèlesRows() {
                return ((tbModèlesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tbModèles_tbPraticiens"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbSMSRow : global::System.Data.DataRow {
            private tbSMSDataTable tabletbSMS;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbSMSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbSMS = ((tbSMSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idSMS {
                get {
                    return ((int)(this[this.tabletbSMS.idSMSColumn]));
                }
                set {
                    this[this.tabletbSMS.idSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idPraticien {
                get {
                    return ((int)(this[this.tabletbSMS.idPraticienColumn]));
                }
                set {
                    this[this.tabletbSMS.idPraticienColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdClient {
                get {
                    try {
                        return ((int)(this[this.tabletbSMS.IdClientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'IdClient\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.IdClientColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Texte {
                get {
                    return ((string)(this[this.tabletbSMS.TexteColumn]));
                }
                set {
                    this[this.tabletbSMS.TexteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtSoumission {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMS.dtSoumissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtSoumission\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.dtSoumissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool estEnvoyé {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMS.estEnvoyéColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'estEnvoyé\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.estEnvoyéColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtPrévisionEnvoi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMS.dtPrévisionEnvoiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtPrévisionEnvoi\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.dtPrévisionEnvoiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnvoiImmédiat {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMS.EnvoiImmédiatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'EnvoiImmédiat\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.EnvoiImmédiatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Téléphone {
                get {
                    if (this.IsTéléphoneNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbSMS.TéléphoneColumn]));
                    }
                }
                set {
                    this[this.tabletbSMS.TéléphoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbTentatives {
                get {
                    try {
                        return ((int)(this[this.tabletbSMS.NbTentativesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbTentatives\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.NbTentativesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isCnxErreur {
                get {
                    return ((bool)(this[this.tabletbSMS.isCnxErreurColumn]));
                }
                set {
                    this[this.tabletbSMS.isCnxErreurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtDernTentative {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMS.dtDernTentativeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtDernTentative\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.dtDernTentativeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RID {
                get {
                    if (this.IsRIDNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbSMS.RIDColumn]));
                    }
                }
                set {
                    this[this.tabletbSMS.RIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Statut {
                get {
                    if (this.IsStatutNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbSMS.StatutColumn]));
                    }
                }
                set {
                    this[this.tabletbSMS.StatutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbParties {
                get {
                    try {
                        return ((int)(this[this.tabletbSMS.NbPartiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbParties\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.NbPartiesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SID {
                get {
                    if (this.IsSIDNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbSMS.SIDColumn]));
                    }
                }
                set {
                    this[this.tabletbSMS.SIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbPayés {
                get {
                    try {
                        return ((int)(this[this.tabletbSMS.NbPayésColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbPayés\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.NbPayésColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Supprimé {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMS.SuppriméColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Supprimé\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.SuppriméColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatutLogique {
                get {
                    try {
                        return ((int)(this[this.tabletbSMS.StatutLogiqueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'StatutLogique\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.StatutLogiqueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ModeFlash {
                get {
                    return ((bool)(this[this.tabletbSMS.ModeFlashColumn]));
                }
                set {
                    this[this.tabletbSMS.ModeFlashColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtRendezVous {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMS.dtRendezVousColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtRendezVous\' dans la table \'tbSMS\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMS.dtRendezVousColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbPraticiensRow tbPraticiensRow {
                get {
                    return ((tbPraticiensRow)(this.GetParentRow(this.Table.ParentRelations["FK_tbSMS_tbPraticiens"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tbSMS_tbPraticiens"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbClientsRow tbClientsRow {
                get {
                    return ((tbClientsRow)(this.GetParentRow(this.Table.ParentRelations["FK_tbSMS_tbClients"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tbSMS_tbClients"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdClientNull() {
                return this.IsNull(this.tabletbSMS.IdClientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdClientNull() {
                this[this.tabletbSMS.IdClientColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtSoumissionNull() {
                return this.IsNull(this.tabletbSMS.dtSoumissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtSoumissionNull() {
                this[this.tabletbSMS.dtSoumissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestEnvoyéNull() {
                return this.IsNull(this.tabletbSMS.estEnvoyéColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestEnvoyéNull() {
                this[this.tabletbSMS.estEnvoyéColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtPrévisionEnvoiNull() {
                return this.IsNull(this.tabletbSMS.dtPrévisionEnvoiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtPrévisionEnvoiNull() {
                this[this.tabletbSMS.dtPrévisionEnvoiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnvoiImmédiatNull() {
                return this.IsNull(this.tabletbSMS.EnvoiImmédiatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnvoiImmédiatNull() {
                this[this.tabletbSMS.EnvoiImmédiatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTéléphoneNull() {
                return this.IsNull(this.tabletbSMS.TéléphoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTéléphoneNull() {
                this[this.tabletbSMS.TéléphoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbTentativesNull() {
                return this.IsNull(this.tabletbSMS.NbTentativesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbTentativesNull() {
                this[this.tabletbSMS.NbTentativesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtDernTentativeNull() {
                return this.IsNull(this.tabletbSMS.dtDernTentativeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtDernTentativeNull() {
                this[this.tabletbSMS.dtDernTentativeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRIDNull() {
                return this.IsNull(this.tabletbSMS.RIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRIDNull() {
                this[this.tabletbSMS.RIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatutNull() {
                return this.IsNull(this.tabletbSMS.StatutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatutNull() {
                this[this.tabletbSMS.StatutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbPartiesNull() {
                return this.IsNull(this.tabletbSMS.NbPartiesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbPartiesNull() {
                this[this.tabletbSMS.NbPartiesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSIDNull() {
                return this.IsNull(this.tabletbSMS.SIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSIDNull() {
                this[this.tabletbSMS.SIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbPayésNull() {
                return this.IsNull(this.tabletbSMS.NbPayésColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbPayésNull() {
                this[this.tabletbSMS.NbPayésColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuppriméNull() {
                return this.IsNull(this.tabletbSMS.SuppriméColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuppriméNull() {
                this[this.tabletbSMS.SuppriméColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatutLogiqueNull() {
                return this.IsNull(this.tabletbSMS.StatutLogiqueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatutLogiqueNull() {
                this[this.tabletbSMS.StatutLogiqueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtRendezVousNull() {
                return this.IsNull(this.tabletbSMS.dtRendezVousColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtRendezVousNull() {
                this[this.tabletbSMS.dtRendezVousColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbTypeModèlesRow : global::System.Data.DataRow {
            private tbTypeModèlesDataTable tabletbTypeModèles;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbTypeModèlesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbTypeModèles = ((tbTypeModèlesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tabletbTypeModèles.IdColumn]));
                }
                set {
                    this[this.tabletbTypeModèles.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxtType {
                get {
                    return ((string)(this[this.tabletbTypeModèles.TxtTypeColumn]));
                }
                set {
                    this[this.tabletbTypeModèles.TxtTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbTypeModèles.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tabletbTypeModèles.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletbTypeModèles.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletbTypeModèles.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbModèlesRow[] GettbModèlesRows() {
                return ((tbModèlesRow[])(this.GetChildRows(this.Table.ChildRelations["tbTypeModèles_tbModèles"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbModèlesRow : global::System.Data.DataRow {
            private tbModèlesDataTable tabletbModèles;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbModèlesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbModèles = ((tbModèlesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tabletbModèles.IdColumn]));
                }
                set {
                    this[this.tabletbModèles.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdEmetteur {
                get {
                    return ((int)(this[this.tabletbModèles.IdEmetteurColumn]));
                }
                set {
                    this[this.tabletbModèles.IdEmetteurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TypeModèle {
                get {
                    return ((int)(this[this.tabletbModèles.TypeModèleColumn]));
                }
                set {
                    this[this.tabletbModèles.TypeModèleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Texte {
                get {
                    if (this.IsTexteNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbModèles.TexteColumn]));
                    }
                }
                set {
                    this[this.tabletbModèles.TexteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ParDéfaut {
                get {
                    return ((bool)(this[this.tabletbModèles.ParDéfautColumn]));
                }
                set {
                    this[this.tabletbModèles.ParDéfautColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxtType {
                get {
                    return ((string)(this[this.tabletbModèles.TxtTypeColumn]));
                }
                set {
                    this[this.tabletbModèles.TxtTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbTypeModèlesRow tbTypeModèlesRow {
                get {
                    return ((tbTypeModèlesRow)(this.GetParentRow(this.Table.ParentRelations["tbTypeModèles_tbModèles"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tbTypeModèles_tbModèles"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbPraticiensRow tbPraticiensRow {
                get {
                    return ((tbPraticiensRow)(this.GetParentRow(this.Table.ParentRelations["FK_tbModèles_tbPraticiens"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tbModèles_tbPraticiens"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTexteNull() {
                return this.IsNull(this.tabletbModèles.TexteColumn);
            }
        }
    }
}

#pragma warning restore 1591
