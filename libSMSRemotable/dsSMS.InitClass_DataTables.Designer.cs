// DataSet typé dsSMS : les tables tbPraticiens, tbClients,
// tbModèles, tbTypeModèles et leurs trois tables annexes, le reste de tbSMS, tbSMSErreur et
// tbSMSStatutView, et l'initialisation du DataSet (tables et relations).
#pragma warning disable 1591

namespace libSMSRemotable {
    
    
    public partial class dsSMS : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsSMS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                this(info, context, false) {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsSMS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsSMS.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTbCompte = new tbCompteDataTable();
            base.Tables.Add(this.tableTbCompte);
            this.tableTbClients = new tbClientsDataTable();
            base.Tables.Add(this.tableTbClients);
            this.tableTbPraticiens = new tbPraticiensDataTable();
            base.Tables.Add(this.tableTbPraticiens);
            this.tableTbSMS = new tbSMSDataTable();
            base.Tables.Add(this.tableTbSMS);
            this.tableTbModèles = new tbModèlesDataTable();
            base.Tables.Add(this.tableTbModèles);
            this.tableTbTypeModèles = new tbTypeModèlesDataTable();
            base.Tables.Add(this.tableTbTypeModèles);
            this.tableTbClients_tbSMS = new tbClients_tbSMSDataTable();
            base.Tables.Add(this.tableTbClients_tbSMS);
            this.tableTbSMSStatutView = new tbSMSStatutViewDataTable();
            base.Tables.Add(this.tableTbSMSStatutView);
            this.tableTbClientsEnCours = new tbClientsEnCoursDataTable();
            base.Tables.Add(this.tableTbClientsEnCours);
            this.tableTbSMSByPraticien = new tbSMSByPraticienDataTable();
            base.Tables.Add(this.tableTbSMSByPraticien);
            this.Relations.Add(new global::System.Data.DataRelation("FK_tbSMS_tbPraticiens", new global::System.Data.DataColumn[] {
                        this.tableTbPraticiens.IdJulieColumn}, new global::System.Data.DataColumn[] {
                        this.tableTbSMS.idPraticienColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_tbSMS_tbClients", new global::System.Data.DataColumn[] {
                        this.tableTbClients.IdClientColumn}, new global::System.Data.DataColumn[] {
                        this.tableTbSMS.IdClientColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_tbCompte_tbPraticiens", new global::System.Data.DataColumn[] {
                        this.tableTbCompte.IdCompteColumn}, new global::System.Data.DataColumn[] {
                        this.tableTbPraticiens.IdCompteColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("FK_tbModèles_tbPraticiens", new global::System.Data.DataColumn[] {
                        this.tableTbPraticiens.IdJulieColumn}, new global::System.Data.DataColumn[] {
                        this.tableTbModèles.IdEmetteurColumn}, false));
            this.Relations.Add(new global::System.Data.DataRelation("tbTypeModèles_tbModèles", new global::System.Data.DataColumn[] {
                        this.tableTbTypeModèles.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTbModèles.TypeModèleColumn}, false));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class tbPraticiensDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnidPraticien;

            private global::System.Data.DataColumn columnNom;

            private global::System.Data.DataColumn columnPrénom;

            private global::System.Data.DataColumn columnTéléphone;

            private global::System.Data.DataColumn columneMail;

            private global::System.Data.DataColumn columnMaxSMS;

            private global::System.Data.DataColumn columnSMSEnvoyés;

            private global::System.Data.DataColumn columnlogin;

            private global::System.Data.DataColumn columnIdJulie;

            private global::System.Data.DataColumn columnTitre;

            private global::System.Data.DataColumn columnCivilité;

            private global::System.Data.DataColumn columnnbPayés;

            private global::System.Data.DataColumn columnnbSoumis;

            private global::System.Data.DataColumn columnnbSupprimés;

            private global::System.Data.DataColumn columnpsw;

            private global::System.Data.DataColumn columnSupprimé;

            private global::System.Data.DataColumn columnCtrlLogin;

            private global::System.Data.DataColumn columnStatutOK;

            private global::System.Data.DataColumn columnVérificationFaite;

            private global::System.Data.DataColumn columnMail;

            private global::System.Data.DataColumn columnIdCompte;

            private global::System.Data.DataColumn columnUserName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbPraticiensDataTable() {
                this.TableName = "tbPraticiens";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbPraticiensDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbPraticiensDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idPraticienColumn {
                get {
                    return this.columnidPraticien;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomColumn {
                get {
                    return this.columnNom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrénomColumn {
                get {
                    return this.columnPrénom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TéléphoneColumn {
                get {
                    return this.columnTéléphone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eMailColumn {
                get {
                    return this.columneMail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxSMSColumn {
                get {
                    return this.columnMaxSMS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SMSEnvoyésColumn {
                get {
                    return this.columnSMSEnvoyés;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn loginColumn {
                get {
                    return this.columnlogin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdJulieColumn {
                get {
                    return this.columnIdJulie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitreColumn {
                get {
                    return this.columnTitre;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CivilitéColumn {
                get {
                    return this.columnCivilité;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nbPayésColumn {
                get {
                    return this.columnnbPayés;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nbSoumisColumn {
                get {
                    return this.columnnbSoumis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nbSupprimésColumn {
                get {
                    return this.columnnbSupprimés;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pswColumn {
                get {
                    return this.columnpsw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuppriméColumn {
                get {
                    return this.columnSupprimé;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CtrlLoginColumn {
                get {
                    return this.columnCtrlLogin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatutOKColumn {
                get {
                    return this.columnStatutOK;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VérificationFaiteColumn {
                get {
                    return this.columnVérificationFaite;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MailColumn {
                get {
                    return this.columnMail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdCompteColumn {
                get {
                    return this.columnIdCompte;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idComptePraticienColumn {
                get {
                    return this.columnIdCompte;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbPraticiensRow this[int index] {
                get {
                    return ((tbPraticiensRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbPraticiensDataTable cln = ((tbPraticiensDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbPraticiensDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnidPraticien = base.Columns["idPraticien"];
                this.columnNom = base.Columns["Nom"];
                this.columnPrénom = base.Columns["Prénom"];
                this.columnTéléphone = base.Columns["Téléphone"];
                this.columneMail = base.Columns["eMail"];
                this.columnMaxSMS = base.Columns["MaxSMS"];
                this.columnSMSEnvoyés = base.Columns["SMSEnvoyés"];
                this.columnlogin = base.Columns["login"];
                this.columnIdJulie = base.Columns["IdJulie"];
                this.columnTitre = base.Columns["Titre"];
                this.columnCivilité = base.Columns["Civilité"];
                this.columnnbPayés = base.Columns["nbPayés"];
                this.columnnbSoumis = base.Columns["nbSoumis"];
                this.columnnbSupprimés = base.Columns["nbSupprimés"];
                this.columnpsw = base.Columns["psw"];
                this.columnSupprimé = base.Columns["Supprimé"];
                this.columnCtrlLogin = base.Columns["CtrlLogin"];
                this.columnStatutOK = base.Columns["StatutOK"];
                this.columnVérificationFaite = base.Columns["VérificationFaite"];
                this.columnMail = base.Columns["Mail"];
                this.columnIdCompte = base.Columns["IdCompte"];
                this.columnUserName = base.Columns["UserName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnidPraticien = new global::System.Data.DataColumn("idPraticien", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidPraticien);
                this.columnNom = new global::System.Data.DataColumn("Nom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNom);
                this.columnPrénom = new global::System.Data.DataColumn("Prénom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrénom);
                this.columnTéléphone = new global::System.Data.DataColumn("Téléphone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTéléphone);
                this.columneMail = new global::System.Data.DataColumn("eMail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneMail);
                this.columnMaxSMS = new global::System.Data.DataColumn("MaxSMS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxSMS);
                this.columnSMSEnvoyés = new global::System.Data.DataColumn("SMSEnvoyés", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSMSEnvoyés);
                this.columnlogin = new global::System.Data.DataColumn("login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin);
                this.columnIdJulie = new global::System.Data.DataColumn("IdJulie", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdJulie);
                this.columnTitre = new global::System.Data.DataColumn("Titre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitre);
                this.columnCivilité = new global::System.Data.DataColumn("Civilité", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCivilité);
                this.columnnbPayés = new global::System.Data.DataColumn("nbPayés", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnbPayés);
                this.columnnbSoumis = new global::System.Data.DataColumn("nbSoumis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnbSoumis);
                this.columnnbSupprimés = new global::System.Data.DataColumn("nbSupprimés", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnbSupprimés);
                this.columnpsw = new global::System.Data.DataColumn("psw", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsw);
                this.columnSupprimé = new global::System.Data.DataColumn("Supprimé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupprimé);
                this.columnCtrlLogin = new global::System.Data.DataColumn("CtrlLogin", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCtrlLogin);
                this.columnStatutOK = new global::System.Data.DataColumn("StatutOK", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatutOK);
                this.columnVérificationFaite = new global::System.Data.DataColumn("VérificationFaite", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVérificationFaite);
                this.columnMail = new global::System.Data.DataColumn("Mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMail);
                this.columnIdCompte = new global::System.Data.DataColumn("IdCompte", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCompte);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnidPraticien}, true));
                this.columnidPraticien.AutoIncrement = true;
                this.columnidPraticien.AutoIncrementSeed = -1;
                this.columnidPraticien.AutoIncrementStep = -1;
                this.columnidPraticien.AllowDBNull = false;
                this.columnidPraticien.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbPraticiensRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbPraticiensRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class tbClientsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnidClientJulie;

            private global::System.Data.DataColumn columnNom;

            private global::System.Data.DataColumn columnPrénom;

            private global::System.Data.DataColumn columnCivilité;

            private global::System.Data.DataColumn columnTéléphone;

            private global::System.Data.DataColumn columnIdClient;

            private global::System.Data.DataColumn columnEmail;

            private global::System.Data.DataColumn columnLibre1;

            private global::System.Data.DataColumn columnLibre2;

            private global::System.Data.DataColumn columnLibre3;

            private global::System.Data.DataColumn columnDélaisRappel;

            private global::System.Data.DataColumn columnSupprimé;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbClientsDataTable() {
                this.TableName = "tbClients";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbClientsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbClientsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idClientJulieColumn {
                get {
                    return this.columnidClientJulie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomColumn {
                get {
                    return this.columnNom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrénomColumn {
                get {
                    return this.columnPrénom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CivilitéColumn {
                get {
                    return this.columnCivilité;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TéléphoneColumn {
                get {
                    return this.columnTéléphone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdClientColumn {
                get {
                    return this.columnIdClient;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Libre1Column {
                get {
                    return this.columnLibre1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Libre2Column {
                get {
                    return this.columnLibre2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Libre3Column {
                get {
                    return this.columnLibre3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DélaisRappelColumn {
                get {
                    return this.columnDélaisRappel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuppriméColumn {
                get {
                    return this.columnSupprimé;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idClientColumn {
                get {
                    return this.columnIdClient;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbClientsRow this[int index] {
                get {
                    return ((tbClientsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbClientsDataTable cln = ((tbClientsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbClientsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnidClientJulie = base.Columns["idClientJulie"];
                this.columnNom = base.Columns["Nom"];
                this.columnPrénom = base.Columns["Prénom"];
                this.columnCivilité = base.Columns["Civilité"];
                this.columnTéléphone = base.Columns["Téléphone"];
                this.columnIdClient = base.Columns["IdClient"];
                this.columnEmail = base.Columns["Email"];
                this.columnLibre1 = base.Columns["Libre1"];
                this.columnLibre2 = base.Columns["Libre2"];
                this.columnLibre3 = base.Columns["Libre3"];
                this.columnDélaisRappel = base.Columns["DélaisRappel"];
                this.columnSupprimé = base.Columns["Supprimé"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnidClientJulie = new global::System.Data.DataColumn("idClientJulie", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidClientJulie);
                this.columnNom = new global::System.Data.DataColumn("Nom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNom);
                this.columnPrénom = new global::System.Data.DataColumn("Prénom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrénom);
                this.columnCivilité = new global::System.Data.DataColumn("Civilité", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCivilité);
                this.columnTéléphone = new global::System.Data.DataColumn("Téléphone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTéléphone);
                this.columnIdClient = new global::System.Data.DataColumn("IdClient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClient);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnLibre1 = new global::System.Data.DataColumn("Libre1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLibre1);
                this.columnLibre2 = new global::System.Data.DataColumn("Libre2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLibre2);
                this.columnLibre3 = new global::System.Data.DataColumn("Libre3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLibre3);
                this.columnDélaisRappel = new global::System.Data.DataColumn("DélaisRappel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDélaisRappel);
                this.columnSupprimé = new global::System.Data.DataColumn("Supprimé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupprimé);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdClient}, true));
                this.columnIdClient.AutoIncrement = true;
                this.columnIdClient.AutoIncrementSeed = -1;
                this.columnIdClient.AutoIncrementStep = -1;
                this.columnIdClient.AllowDBNull = false;
                this.columnIdClient.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbClientsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbClientsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class tbModèlesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnIdEmetteur;

            private global::System.Data.DataColumn columnTypeModèle;

            private global::System.Data.DataColumn columnTexte;

            private global::System.Data.DataColumn columnParDéfaut;

            private global::System.Data.DataColumn columnTxtType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbModèlesDataTable() {
                this.TableName = "tbModèles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbModèlesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbModèlesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdEmetteurColumn {
                get {
                    return this.columnIdEmetteur;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeModèleColumn {
                get {
                    return this.columnTypeModèle;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TexteColumn {
                get {
                    return this.columnTexte;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParDéfautColumn {
                get {
                    return this.columnParDéfaut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxtTypeColumn {
                get {
                    return this.columnTxtType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbModèlesRow this[int index] {
                get {
                    return ((tbModèlesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtbModèlesRow(tbModèlesRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbModèlesDataTable cln = ((tbModèlesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbModèlesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnIdEmetteur = base.Columns["IdEmetteur"];
                this.columnTypeModèle = base.Columns["TypeModèle"];
                this.columnTexte = base.Columns["Texte"];
                this.columnParDéfaut = base.Columns["ParDéfaut"];
                this.columnTxtType = base.Columns["TxtType"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnIdEmetteur = new global::System.Data.DataColumn("IdEmetteur", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdEmetteur);
                this.columnTypeModèle = new global::System.Data.DataColumn("TypeModèle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeModèle);
                this.columnTexte = new global::System.Data.DataColumn("Texte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTexte);
                this.columnParDéfaut = new global::System.Data.DataColumn("ParDéfaut", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParDéfaut);
                this.columnTxtType = new global::System.Data.DataColumn("TxtType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxtType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbModèlesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbModèlesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class tbTypeModèlesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnTxtType;

            private global::System.Data.DataColumn columnDescription;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbTypeModèlesDataTable() {
                this.TableName = "tbTypeModèles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbTypeModèlesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbTypeModèlesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxtTypeColumn {
                get {
                    return this.columnTxtType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbTypeModèlesRow this[int index] {
                get {
                    return ((tbTypeModèlesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbTypeModèlesDataTable cln = ((tbTypeModèlesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbTypeModèlesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTxtType = base.Columns["TxtType"];
                this.columnDescription = base.Columns["Description"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTxtType = new global::System.Data.DataColumn("TxtType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxtType);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbTypeModèlesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbTypeModèlesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tbSMSErreurDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnidSMS;

            private global::System.Data.DataColumn columnidPraticien;

            private global::System.Data.DataColumn columnidClientCyvelix;

            private global::System.Data.DataColumn columnTexte;

            private global::System.Data.DataColumn columndtSoumission;

            private global::System.Data.DataColumn columnestEnvoyé;

            private global::System.Data.DataColumn columndtPrévisionEnvoi;

            private global::System.Data.DataColumn columnEnvoiImmédiat;

            private global::System.Data.DataColumn columnTéléphone;

            private global::System.Data.DataColumn columnNbTentatives;

            private global::System.Data.DataColumn columnisCnxErreur;

            private global::System.Data.DataColumn columndtDernTentative;

            private global::System.Data.DataColumn columnRID;

            private global::System.Data.DataColumn columnSID;

            private global::System.Data.DataColumn columnStatut;

            private global::System.Data.DataColumn columnNbParties;

            private global::System.Data.DataColumn columnNbPayés;

            private global::System.Data.DataColumn columnSupprimé;

            private global::System.Data.DataColumn columnStatutLogique;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSErreurDataTable() {
                this.TableName = "tbSMSErreur";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbSMSErreurDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbSMSErreurDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idSMSColumn {
                get {
                    return this.columnidSMS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idPraticienColumn {
                get {
                    return this.columnidPraticien;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idClientCyvelixColumn {
                get {
                    return this.columnidClientCyvelix;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TexteColumn {
                get {
                    return this.columnTexte;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtSoumissionColumn {
                get {
                    return this.columndtSoumission;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estEnvoyéColumn {
                get {
                    return this.columnestEnvoyé;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtPrévisionEnvoiColumn {
                get {
                    return this.columndtPrévisionEnvoi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnvoiImmédiatColumn {
                get {
                    return this.columnEnvoiImmédiat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TéléphoneColumn {
                get {
                    return this.columnTéléphone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NbTentativesColumn {
                get {
                    return this.columnNbTentatives;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isCnxErreurColumn {
                get {
                    return this.columnisCnxErreur;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtDernTentativeColumn {
                get {
                    return this.columndtDernTentative;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RIDColumn {
                get {
                    return this.columnRID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SIDColumn {
                get {
                    return this.columnSID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatutColumn {
                get {
                    return this.columnStatut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NbPartiesColumn {
                get {
                    return this.columnNbParties;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NbPayésColumn {
                get {
                    return this.columnNbPayés;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuppriméColumn {
                get {
                    return this.columnSupprimé;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatutLogiqueColumn {
                get {
                    return this.columnStatutLogique;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSErreurRow this[int index] {
                get {
                    return ((tbSMSErreurRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbSMSErreurDataTable cln = ((tbSMSErreurDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbSMSErreurDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnidSMS = base.Columns["idSMS"];
                this.columnidPraticien = base.Columns["idPraticien"];
                this.columnidClientCyvelix = base.Columns["idClientCyvelix"];
                this.columnTexte = base.Columns["Texte"];
                this.columndtSoumission = base.Columns["dtSoumission"];
                this.columnestEnvoyé = base.Columns["estEnvoyé"];
                this.columndtPrévisionEnvoi = base.Columns["dtPrévisionEnvoi"];
                this.columnEnvoiImmédiat = base.Columns["EnvoiImmédiat"];
                this.columnTéléphone = base.Columns["Téléphone"];
                this.columnNbTentatives = base.Columns["NbTentatives"];
                this.columnisCnxErreur = base.Columns["isCnxErreur"];
                this.columndtDernTentative = base.Columns["dtDernTentative"];
                this.columnRID = base.Columns["RID"];
                this.columnSID = base.Columns["SID"];
                this.columnStatut = base.Columns["Statut"];
                this.columnNbParties = base.Columns["NbParties"];
                this.columnNbPayés = base.Columns["NbPayés"];
                this.columnSupprimé = base.Columns["Supprimé"];
                this.columnStatutLogique = base.Columns["StatutLogique"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnidSMS = new global::System.Data.DataColumn("idSMS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidSMS);
                this.columnidPraticien = new global::System.Data.DataColumn("idPraticien", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidPraticien);
                this.columnidClientCyvelix = new global::System.Data.DataColumn("idClientCyvelix", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidClientCyvelix);
                this.columnTexte = new global::System.Data.DataColumn("Texte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTexte);
                this.columndtSoumission = new global::System.Data.DataColumn("dtSoumission", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtSoumission);
                this.columnestEnvoyé = new global::System.Data.DataColumn("estEnvoyé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestEnvoyé);
                this.columndtPrévisionEnvoi = new global::System.Data.DataColumn("dtPrévisionEnvoi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtPrévisionEnvoi);
                this.columnEnvoiImmédiat = new global::System.Data.DataColumn("EnvoiImmédiat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnvoiImmédiat);
                this.columnTéléphone = new global::System.Data.DataColumn("Téléphone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTéléphone);
                this.columnNbTentatives = new global::System.Data.DataColumn("NbTentatives", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbTentatives);
                this.columnisCnxErreur = new global::System.Data.DataColumn("isCnxErreur", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisCnxErreur);
                this.columndtDernTentative = new global::System.Data.DataColumn("dtDernTentative", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtDernTentative);
                this.columnRID = new global::System.Data.DataColumn("RID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRID);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSID);
                this.columnStatut = new global::System.Data.DataColumn("Statut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatut);
                this.columnNbParties = new global::System.Data.DataColumn("NbParties", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbParties);
                this.columnNbPayés = new global::System.Data.DataColumn("NbPayés", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbPayés);
                this.columnSupprimé = new global::System.Data.DataColumn("Supprimé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupprimé);
                this.columnStatutLogique = new global::System.Data.DataColumn("StatutLogique", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatutLogique);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnidSMS}, true));
                this.columnidSMS.AutoIncrement = true;
                this.columnidSMS.AutoIncrementSeed = -1;
                this.columnidSMS.AutoIncrementStep = -1;
                this.columnidSMS.AllowDBNull = false;
                this.columnidSMS.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbSMSErreurRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbSMSErreurRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tbSMSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnidSMS;

            private global::System.Data.DataColumn columnidPraticien;

            private global::System.Data.DataColumn columnIdClient;

            private global::System.Data.DataColumn columnTexte;

            private global::System.Data.DataColumn columndtSoumission;

            private global::System.Data.DataColumn columnestEnvoyé;

            private global::System.Data.DataColumn columndtPrévisionEnvoi;

            private global::System.Data.DataColumn columnEnvoiImmédiat;

            private global::System.Data.DataColumn columnTéléphone;

            private global::System.Data.DataColumn columnNbTentatives;

            private global::System.Data.DataColumn columnisCnxErreur;

            private global::System.Data.DataColumn columndtDernTentative;

            private global::System.Data.DataColumn columnRID;

            private global::System.Data.DataColumn columnStatut;

            private global::System.Data.DataColumn columnNbParties;

            private global::System.Data.DataColumn columnSID;

            private global::System.Data.DataColumn columnNbPayés;

            private global::System.Data.DataColumn columnSupprimé;

            private global::System.Data.DataColumn columnStatutLogique;

            private global::System.Data.DataColumn columnModeFlash;

            private global::System.Data.DataColumn columndtRendezVous;

            private tbSMSRowChangeEventHandler rowChangingHandler;

            private tbSMSRowChangeEventHandler rowChangedHandler;

            private tbSMSRowChangeEventHandler rowDeletingHandler;

            private tbSMSRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSDataTable() {
                this.TableName = "tbSMS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbSMSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbSMSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idSMSColumn {
                get {
                    return this.columnidSMS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idPraticienColumn {
                get {
                    return this.columnidPraticien;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdClientColumn {
                get {
                    return this.columnIdClient;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TexteColumn {
                get {
                    return this.columnTexte;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtSoumissionColumn {
                get {
                    return this.columndtSoumission;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estEnvoyéColumn {
                get {
                    return this.columnestEnvoyé;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtPrévisionEnvoiColumn {
                get {
                    return this.columndtPrévisionEnvoi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnvoiImmédiatColumn {
                get {
                    return this.columnEnvoiImmédiat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TéléphoneColumn {
                get {
                    return this.columnTéléphone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NbTentativesColumn {
                get {
                    return this.columnNbTentatives;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isCnxErreurColumn {
                get {
                    return this.columnisCnxErreur;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtDernTentativeColumn {
                get {
                    return this.columndtDernTentative;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RIDColumn {
                get {
                    return this.columnRID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatutColumn {
                get {
                    return this.columnStatut;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NbPartiesColumn {
                get {
                    return this.columnNbParties;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SIDColumn {
                get {
                    return this.columnSID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NbPayésColumn {
                get {
                    return this.columnNbPayés;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuppriméColumn {
                get {
                    return this.columnSupprimé;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatutLogiqueColumn {
                get {
                    return this.columnStatutLogique;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModeFlashColumn {
                get {
                    return this.columnModeFlash;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtRendezVousColumn {
                get {
                    return this.columndtRendezVous;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRow this[int index] {
                get {
                    return ((tbSMSRow)(this.Rows[index]));
                }
            }
        }

        public partial class tbSMSStatutViewDataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idClientJulieColumn {
                get {
                    return this.columnidClient;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnidSMS = new global::System.Data.DataColumn("idSMS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidSMS);
                this.columnidPraticien = new global::System.Data.DataColumn("idPraticien", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidPraticien);
                this.columnidClient = new global::System.Data.DataColumn("idClientCyvelix", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidClient);
                this.columnTexte = new global::System.Data.DataColumn("Texte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTexte);
                this.columndtSoumission = new global::System.Data.DataColumn("dtSoumission", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtSoumission);
                this.columnestEnvoyé = new global::System.Data.DataColumn("estEnvoyé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestEnvoyé);
                this.columndtPrévisionEnvoi = new global::System.Data.DataColumn("dtPrévisionEnvoi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtPrévisionEnvoi);
                this.columnEnvoiImmédiat = new global::System.Data.DataColumn("EnvoiImmédiat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnvoiImmédiat);
                this.columnTéléphone = new global::System.Data.DataColumn("Téléphone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTéléphone);
                this.columnisCnxErreur = new global::System.Data.DataColumn("isCnxErreur", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisCnxErreur);
                this.columnRID = new global::System.Data.DataColumn("RID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRID);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSID);
                this.columnStatut = new global::System.Data.DataColumn("Statut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatut);
                this.columnNbParties = new global::System.Data.DataColumn("NbParties", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbParties);
                this.columnNbPayés = new global::System.Data.DataColumn("NbPayés", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbPayés);
                this.columnSupprimé = new global::System.Data.DataColumn("Supprimé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupprimé);
                this.columnstrStatut = new global::System.Data.DataColumn("strStatut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstrStatut);
                this.columnModeFlash = new global::System.Data.DataColumn("ModeFlash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeFlash);
                this.columnIdClient = new global::System.Data.DataColumn("IdClient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClient);
                this.columnDélaisRappel = new global::System.Data.DataColumn("DélaisRappel", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDélaisRappel);
                this.columnArchivé = new global::System.Data.DataColumn("Archivé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArchivé);
                this.columnNom = new global::System.Data.DataColumn("Nom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNom);
                this.columnPrénom = new global::System.Data.DataColumn("Prénom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrénom);
                this.columndtRendezVous = new global::System.Data.DataColumn("dtRendezVous", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtRendezVous);
                this.columnNomPrénom = new global::System.Data.DataColumn("NomPrénom", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNomPrénom);
                this.columnCodeStatut = new global::System.Data.DataColumn("CodeStatut", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodeStatut);
                this.columnNbTentatives = new global::System.Data.DataColumn("NbTentatives", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbTentatives);
                this.columndtDernTentative = new global::System.Data.DataColumn("dtDernTentative", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtDernTentative);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnidSMS}, true));
                this.columnidSMS.AllowDBNull = false;
                this.columnidSMS.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbSMSStatutViewRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbSMSStatutViewRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class tbClients_tbSMSDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnidClient;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbClients_tbSMSDataTable() {
                this.TableName = "tbClients_tbSMS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbClients_tbSMSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbClients_tbSMSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idClientColumn {
                get {
                    return this.columnidClient;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnidClient = base.Columns["idClient"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnidClient = new global::System.Data.DataColumn("idClient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidClient);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class tbClientsEnCoursDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbClientsEnCoursDataTable() {
                this.TableName = "tbClientsEnCours";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbClientsEnCoursDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbClientsEnCoursDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class tbSMSByPraticienDataTable : global::System.Data.DataTable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSByPraticienDataTable() {
                this.TableName = "tbSMSByPraticien";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbSMSByPraticienDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tbSMSByPraticienDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }
        }
    }
}
