namespace libSMSRemotable {
    
    
    public partial class dsSMS : global::System.Data.DataSet {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbClientsRowChangeEventHandler(object sender, tbClientsRowChangeEvent e);

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbCompteRowChangeEventHandler(object sender, tbCompteRowChangeEvent e);

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbModèlesRowChangeEventHandler(object sender, tbModèlesRowChangeEvent e);

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbPraticiensRowChangeEventHandler(object sender, tbPraticiensRowChangeEvent e);

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbSMSErreurRowChangeEventHandler(object sender, tbSMSErreurRowChangeEvent e);

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbSMSRowChangeEventHandler(object sender, tbSMSRowChangeEvent e);

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbSMSStatutViewRowChangeEventHandler(object sender, tbSMSStatutViewRowChangeEvent e);

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void tbTypeModèlesRowChangeEventHandler(object sender, tbTypeModèlesRowChangeEvent e);

        public partial class tbSMSStatutViewRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Archivé {
                get {
                    try {
                        return ((bool)(this[this.tabletbSMSStatutView.ArchivéColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Archivé\' dans la table \'tbSMSStatutView\' est D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.ArchivéColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nom {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.NomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Nom\' dans la table \'tbSMSStatutView\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.NomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prénom {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.PrénomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Prénom\' dans la table \'tbSMSStatutView\' est DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.PrénomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtRendezVous {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMSStatutView.dtRendezVousColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtRendezVous\' dans la table \'tbSMSStatutView\' est" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.dtRendezVousColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NomPrénom {
                get {
                    try {
                        return ((string)(this[this.tabletbSMSStatutView.NomPrénomColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NomPrénom\' dans la table \'tbSMSStatutView\' est D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.NomPrénomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CodeStatut {
                get {
                    return ((int)(this[this.tabletbSMSStatutView.CodeStatutColumn]));
                }
                set {
                    this[this.tabletbSMSStatutView.CodeStatutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbTentatives {
                get {
                    try {
                        return ((int)(this[this.tabletbSMSStatutView.NbTentativesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'NbTentatives\' dans la table \'tbSMSStatutView\' est" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.NbTentativesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dtDernTentative {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletbSMSStatutView.dtDernTentativeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'dtDernTentative\' dans la table \'tbSMSStatutView\'" +
                                " est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbSMSStatutView.dtDernTentativeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidClientJulieNull() {
                return this.IsNull(this.tabletbSMSStatutView.idClientJulieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidClientJulieNull() {
                this[this.tabletbSMSStatutView.idClientJulieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtSoumissionNull() {
                return this.IsNull(this.tabletbSMSStatutView.dtSoumissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtSoumissionNull() {
                this[this.tabletbSMSStatutView.dtSoumissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsestEnvoyéNull() {
                return this.IsNull(this.tabletbSMSStatutView.estEnvoyéColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetestEnvoyéNull() {
                this[this.tabletbSMSStatutView.estEnvoyéColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtPrévisionEnvoiNull() {
                return this.IsNull(this.tabletbSMSStatutView.dtPrévisionEnvoiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtPrévisionEnvoiNull() {
                this[this.tabletbSMSStatutView.dtPrévisionEnvoiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnvoiImmédiatNull() {
                return this.IsNull(this.tabletbSMSStatutView.EnvoiImmédiatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnvoiImmédiatNull() {
                this[this.tabletbSMSStatutView.EnvoiImmédiatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTéléphoneNull() {
                return this.IsNull(this.tabletbSMSStatutView.TéléphoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTéléphoneNull() {
                this[this.tabletbSMSStatutView.TéléphoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRIDNull() {
                return this.IsNull(this.tabletbSMSStatutView.RIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRIDNull() {
                this[this.tabletbSMSStatutView.RIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSIDNull() {
                return this.IsNull(this.tabletbSMSStatutView.SIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSIDNull() {
                this[this.tabletbSMSStatutView.SIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatutNull() {
                return this.IsNull(this.tabletbSMSStatutView.StatutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatutNull() {
                this[this.tabletbSMSStatutView.StatutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbPartiesNull() {
                return this.IsNull(this.tabletbSMSStatutView.NbPartiesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbPartiesNull() {
                this[this.tabletbSMSStatutView.NbPartiesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbPayésNull() {
                return this.IsNull(this.tabletbSMSStatutView.NbPayésColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbPayésNull() {
                this[this.tabletbSMSStatutView.NbPayésColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuppriméNull() {
                return this.IsNull(this.tabletbSMSStatutView.SuppriméColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSuppriméNull() {
                this[this.tabletbSMSStatutView.SuppriméColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstrStatutNull() {
                return this.IsNull(this.tabletbSMSStatutView.strStatutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstrStatutNull() {
                this[this.tabletbSMSStatutView.strStatutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModeFlashNull() {
                return this.IsNull(this.tabletbSMSStatutView.ModeFlashColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModeFlashNull() {
                this[this.tabletbSMSStatutView.ModeFlashColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdClientNull() {
                return this.IsNull(this.tabletbSMSStatutView.IdClientColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdClientNull() {
                this[this.tabletbSMSStatutView.IdClientColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDélaisRappelNull() {
                return this.IsNull(this.tabletbSMSStatutView.DélaisRappelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDélaisRappelNull() {
                this[this.tabletbSMSStatutView.DélaisRappelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArchivéNull() {
                return this.IsNull(this.tabletbSMSStatutView.ArchivéColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArchivéNull() {
                this[this.tabletbSMSStatutView.ArchivéColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomNull() {
                return this.IsNull(this.tabletbSMSStatutView.NomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomNull() {
                this[this.tabletbSMSStatutView.NomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrénomNull() {
                return this.IsNull(this.tabletbSMSStatutView.PrénomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrénomNull() {
                this[this.tabletbSMSStatutView.PrénomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtRendezVousNull() {
                return this.IsNull(this.tabletbSMSStatutView.dtRendezVousColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtRendezVousNull() {
                this[this.tabletbSMSStatutView.dtRendezVousColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomPrénomNull() {
                return this.IsNull(this.tabletbSMSStatutView.NomPrénomColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomPrénomNull() {
                this[this.tabletbSMSStatutView.NomPrénomColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNbTentativesNull() {
                return this.IsNull(this.tabletbSMSStatutView.NbTentativesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNbTentativesNull() {
                this[this.tabletbSMSStatutView.NbTentativesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdtDernTentativeNull() {
                return this.IsNull(this.tabletbSMSStatutView.dtDernTentativeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdtDernTentativeNull() {
                this[this.tabletbSMSStatutView.dtDernTentativeColumn] = global::System.Convert.DBNull;
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbClientsRowChangeEvent : global::System.EventArgs {
            
            private tbClientsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbClientsRowChangeEvent(tbClientsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbClientsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbPraticiensRowChangeEvent : global::System.EventArgs {
            
            private tbPraticiensRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbPraticiensRowChangeEvent(tbPraticiensRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbPraticiensRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbSMSRowChangeEvent : global::System.EventArgs {
            
            private tbSMSRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRowChangeEvent(tbSMSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbTypeModèlesRowChangeEvent : global::System.EventArgs {
            
            private tbTypeModèlesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbTypeModèlesRowChangeEvent(tbTypeModèlesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbTypeModèlesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbModèlesRowChangeEvent : global::System.EventArgs {
            
            private tbModèlesRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbModèlesRowChangeEvent(tbModèlesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbModèlesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbSMSErreurRowChangeEvent : global::System.EventArgs {
            
            private tbSMSErreurRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSErreurRowChangeEvent(tbSMSErreurRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSErreurRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbCompteRowChangeEvent : global::System.EventArgs {
            
            private tbCompteRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteRowChangeEvent(tbCompteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbSMSStatutViewRowChangeEvent : global::System.EventArgs {
            
            private tbSMSStatutViewRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSStatutViewRowChangeEvent(tbSMSStatutViewRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSStatutViewRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
