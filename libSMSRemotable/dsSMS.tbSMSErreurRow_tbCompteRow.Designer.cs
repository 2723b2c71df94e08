#pragma warning disable 1591

namespace libSMSRemotable {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSMS : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tbModèlesRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTexteNull() {
                this[this.tabletbModèles.TexteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbSMSErreurRow : global::System.Data.DataRow {
            private tbSMSErreurDataTable tabletbSMSErreur;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbSMSErreurRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbSMSErreur = ((tbSMSErreurDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idSMS {
                get {
                    return ((int)(this[this.tabletbSMSErreur.idSMSColumn]));
                }
                set {
                    this[this.tabletbSMSErreur.idSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idPraticien {
                get {
                    return ((int)(this[this.tabletbSMSErreur.idPraticienColumn]));
                }
                set {
                    this[this.tabletbSMSErreur.idPraticienColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idClientCyvelix {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSErreur.idClientCyvelixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'idClientCyvelix\' dans la table \'tbSMSErreur\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.idClientCyvelixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Texte {
                get {
                    return ((string)(this[this.tabletbSMSErreur.TexteColumn]));
                }
                set {
                    this[this.tabletbSMSErreur.TexteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtSoumission {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMSErreur.dtSoumissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtSoumission\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.dtSoumissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool estEnvoyé {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMSErreur.estEnvoyéColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'estEnvoyé\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.estEnvoyéColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtPrévisionEnvoi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMSErreur.dtPrévisionEnvoiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtPrévisionEnvoi\' dans la table \'tbSMSErreur\' est DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.dtPrévisionEnvoiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnvoiImmédiat {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMSErreur.EnvoiImmédiatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'EnvoiImmédiat\' dans la table \'tbSMSErreur\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.EnvoiImmédiatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Téléphone {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSErreur.TéléphoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Téléphone\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.TéléphoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbTentatives {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSErreur.NbTentativesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbTentatives\' dans la table \'tbSMSErreur\' est DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.NbTentativesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isCnxErreur {
                get {
                    return ((bool)(this[this.tabletbSMSErreur.isCnxErreurColumn]));
                }
                set {
                    this[this.tabletbSMSErreur.isCnxErreurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtDernTentative {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMSErreur.dtDernTentativeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtDernTentative\' dans la table \'tbSMSErreur\' est DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.dtDernTentativeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RID {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSErreur.RIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'RID\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.RIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SID {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSErreur.SIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'SID\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.SIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Statut {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSErreur.StatutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Statut\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.StatutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbParties {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSErreur.NbPartiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbParties\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.NbPartiesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbPayés {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSErreur.NbPayésColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbPayés\' dans la table \'tbSMSErreur\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.NbPayésColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Supprimé {
                get {
                    return ((bool)(this[this.tabletbSMSErreur.SuppriméColumn]));
                }
                set {
                    this[this.tabletbSMSErreur.SuppriméColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatutLogique {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSErreur.StatutLogiqueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'StatutLogique\' dans la table \'tbSMSErreur\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbSMSErreur.StatutLogiqueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidClientCyvelixNull() {
                return this.IsNull(this.tabletbSMSErreur.idClientCyvelixColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidClientCyvelixNull() {
                this[this.tabletbSMSErreur.idClientCyvelixColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtSoumissionNull() {
                return this.IsNull(this.tabletbSMSErreur.dtSoumissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtSoumissionNull() {
                this[this.tabletbSMSErreur.dtSoumissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestEnvoyéNull() {
                return this.IsNull(this.tabletbSMSErreur.estEnvoyéColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestEnvoyéNull() {
                this[this.tabletbSMSErreur.estEnvoyéColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtPrévisionEnvoiNull() {
                return this.IsNull(this.tabletbSMSErreur.dtPrévisionEnvoiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtPrévisionEnvoiNull() {
                this[this.tabletbSMSErreur.dtPrévisionEnvoiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnvoiImmédiatNull() {
                return this.IsNull(this.tabletbSMSErreur.EnvoiImmédiatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnvoiImmédiatNull() {
                this[this.tabletbSMSErreur.EnvoiImmédiatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTéléphoneNull() {
                return this.IsNull(this.tabletbSMSErreur.TéléphoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTéléphoneNull() {
                this[this.tabletbSMSErreur.TéléphoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbTentativesNull() {
                return this.IsNull(this.tabletbSMSErreur.NbTentativesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbTentativesNull() {
                this[this.tabletbSMSErreur.NbTentativesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtDernTentativeNull() {
                return this.IsNull(this.tabletbSMSErreur.dtDernTentativeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtDernTentativeNull() {
                this[this.tabletbSMSErreur.dtDernTentativeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRIDNull() {
                return this.IsNull(this.tabletbSMSErreur.RIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRIDNull() {
                this[this.tabletbSMSErreur.RIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSIDNull() {
                return this.IsNull(this.tabletbSMSErreur.SIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSIDNull() {
                this[this.tabletbSMSErreur.SIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatutNull() {
                return this.IsNull(this.tabletbSMSErreur.StatutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatutNull() {
                this[this.tabletbSMSErreur.StatutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbPartiesNull() {
                return this.IsNull(this.tabletbSMSErreur.NbPartiesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbPartiesNull() {
                this[this.tabletbSMSErreur.NbPartiesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbPayésNull() {
                return this.IsNull(this.tabletbSMSErreur.NbPayésColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbPayésNull() {
                this[this.tabletbSMSErreur.NbPayésColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatutLogiqueNull() {
                return this.IsNull(this.tabletbSMSErreur.StatutLogiqueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatutLogiqueNull() {
                this[this.tabletbSMSErreur.StatutLogiqueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbCompteRow : global::System.Data.DataRow {
            private tbCompteDataTable tabletbCompte;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbCompteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbCompte = ((tbCompteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdCompte {
                get {
                    return ((int)(this[this.tabletbCompte.IdCompteColumn]));
                }
                set {
                    this[this.tabletbCompte.IdCompteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string login {
                get {
                    try {
                        return ((string)(this[this.tabletbCompte.loginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'login\' dans la table \'tbCompte\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbCompte.loginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] psw {
                get {
                    try {
                        return ((byte[])(this[this.tabletbCompte.pswColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'psw\' dans la table \'tbCompte\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbCompte.pswColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eMail {
                get {
                    try {
                        return ((string)(this[this.tabletbCompte.eMailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'eMail\' dans la table \'tbCompte\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbCompte.eMailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CtrlLogin {
                get {
                    try {
                        return ((bool)(this[this.tabletbCompte.CtrlLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'CtrlLogin\' dans la table \'tbCompte\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbCompte.CtrlLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Supprimé {
                get {
                    try {
                        return ((bool)(this[this.tabletbCompte.SuppriméColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Supprimé\' dans la table \'tbCompte\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbCompte.SuppriméColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool StatutOK {
                get {
                    try {
                        return ((bool)(this[this.tabletbCompte.StatutOKColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'StatutOK\' dans la table \'tbCompte\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbCompte.StatutOKColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VérificationFaite {
                get {
                    try {
                        return ((bool)(this[this.tabletbCompte.VérificationFaiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'VérificationFaite\' dans la table \'tbCompte\' est DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletbCompte.VérificationFaiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloginNull() {
                return this.IsNull(this.tabletbCompte.loginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloginNull() {
                this[this.tabletbCompte.loginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspswNull() {
                return this.IsNull(this.tabletbCompte.pswColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpswNull() {
                this[this.tabletbCompte.pswColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseMailNull() {
                return this.IsNull(this.tabletbCompte.eMailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteMailNull() {
                this[this.tabletbCompte.eMailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCtrlLoginNull() {
                return this.IsNull(this.tabletbCompte.CtrlLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCtrlLoginNull() {
                this[this.tabletbCompte.CtrlLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuppriméNull() {
                return this.IsNull(this.tabletbCompte.SuppriméColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuppriméNull() {
                this[this.tabletbCompte.SuppriméColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatutOKNull() {
                return this.IsNull(this.tabletbCompte.StatutOKColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatutOKNull() {
                this[this.tabletbCompte.StatutOKColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVérificationFaiteNull() {
                return this.IsNull(this.tabletbCompte.VérificationFaiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVérificationFaiteNull() {
                this[this.tabletbCompte.VérificationFaiteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbPraticiensRow[] GettbPraticiensRows() {
                return ((tbPraticiensRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tbCompte_tbPraticiens"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbSMSStatutViewRow : global::System.Data.DataRow {
            private tbSMSStatutViewDataTable tabletbSMSStatutView;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbSMSStatutViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbSMSStatutView = ((tbSMSStatutViewDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idSMS {
                get {
                    return ((int)(this[this.tabletbSMSStatutView.idSMSColumn]));
                }
                set {
                    this[this.tabletbSMSStatutView.idSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idPraticien {
                get {
                    return ((int)(this[this.tabletbSMSStatutView.idPraticienColumn]));
                }
                set {
                    this[this.tabletbSMSStatutView.idPraticienColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idClientCyvelix {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSStatutView.idClientCyvelixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'idClientCyvelix\' dans la table \'tbSMSStatutView\' est DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.idClientCyvelixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Texte {
                get {
                    return ((string)(this[this.tabletbSMSStatutView.TexteColumn]));
                }
                set {
                    this[this.tabletbSMSStatutView.TexteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtSoumission {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMSStatutView.dtSoumissionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtSoumission\' dans la table \'tbSMSStatutView\' est DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.dtSoumissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool estEnvoyé {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMSStatutView.estEnvoyéColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'estEnvoyé\' dans la table \'tbSMSStatutView\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.estEnvoyéColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtPrévisionEnvoi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMSStatutView.dtPrévisionEnvoiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtPrévisionEnvoi\' dans la table \'tbSMSStatutView\' e" +
                                "st DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.dtPrévisionEnvoiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EnvoiImmédiat {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMSStatutView.EnvoiImmédiatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'EnvoiImmédiat\' dans la table \'tbSMSStatutView\' est D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.EnvoiImmédiatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Téléphone {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.TéléphoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Téléphone\' dans la table \'tbSMSStatutView\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.TéléphoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isCnxErreur {
                get {
                    return ((bool)(this[this.tabletbSMSStatutView.isCnxErreurColumn]));
                }
                set {
                    this[this.tabletbSMSStatutView.isCnxErreurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RID {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.RIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'RID\' dans la table \'tbSMSStatutView\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.RIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SID {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.SIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'SID\' dans la table \'tbSMSStatutView\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.SIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Statut {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.StatutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Statut\' dans la table \'tbSMSStatutView\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.StatutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbParties {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSStatutView.NbPartiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbParties\' dans la table \'tbSMSStatutView\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.NbPartiesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbPayés {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSStatutView.NbPayésColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbPayés\' dans la table \'tbSMSStatutView\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.NbPayésColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Supprimé {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMSStatutView.SuppriméColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Supprimé\' dans la table \'tbSMSStatutView\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.SuppriméColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string strStatut {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.strStatutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'strStatut\' dans la table \'tbSMSStatutView\' est DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.strStatutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ModeFlash {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMSStatutView.ModeFlashColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'ModeFlash\' dans la table \'tbSMSStatutView\' est DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.ModeFlashColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdClient {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSStatutView.IdClientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'IdClient\' dans la table \'tbSMSStatutView\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.IdClientColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DélaisRappel {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSStatutView.DélaisRappelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'DélaisRappel\' dans la table \'tbSMSStatutView\' est DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.DélaisRappelColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
