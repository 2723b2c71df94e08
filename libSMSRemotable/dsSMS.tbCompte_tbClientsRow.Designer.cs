namespace libSMSRemotable {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSMS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tbSMSErreurDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsSMS ds = new dsSMS();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tbSMSErreurDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbCompteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnIdCompte;

            private global::System.Data.DataColumn columnlogin;

            private global::System.Data.DataColumn columnpsw;

            private global::System.Data.DataColumn columneMail;

            private global::System.Data.DataColumn columnCtrlLogin;

            private global::System.Data.DataColumn columnSupprimé;

            private global::System.Data.DataColumn columnStatutOK;

            private global::System.Data.DataColumn columnVérificationFaite;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteDataTable() {
                this.TableName = "tbCompte";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbCompteDataTable(global::System.Data.DataTable table) {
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
            protected tbCompteDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdCompteColumn {
                get {
                    return this.columnIdCompte;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn loginColumn {
                get {
                    return this.columnlogin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pswColumn {
                get {
                    return this.columnpsw;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eMailColumn {
                get {
                    return this.columneMail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CtrlLoginColumn {
                get {
                    return this.columnCtrlLogin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SuppriméColumn {
                get {
                    return this.columnSupprimé;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteRow this[int index] {
                get {
                    return ((tbCompteRow)(this.Rows[index]));
                }
            }

            public event tbCompteRowChangeEventHandler tbCompteRowChanging;

            public event tbCompteRowChangeEventHandler tbCompteRowChanged;

            public event tbCompteRowChangeEventHandler tbCompteRowDeleting;

            public event tbCompteRowChangeEventHandler tbCompteRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtbCompteRow(tbCompteRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteRow AddtbCompteRow(string login, byte[] psw, string eMail, bool CtrlLogin, bool Supprimé, bool StatutOK, bool VérificationFaite) {
                tbCompteRow rowtbCompteRow = ((tbCompteRow)(this.NewRow()));
                rowtbCompteRow.ItemArray = new object[] {
                        null,
                        login,
                        psw,
                        eMail,
                        CtrlLogin,
                        Supprimé,
                        StatutOK,
                        VérificationFaite};
                this.Rows.Add(rowtbCompteRow);
                return rowtbCompteRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteRow FindByIdCompte(int IdCompte) {
                return ((tbCompteRow)(this.Rows.Find(new object[] {
                            IdCompte})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbCompteDataTable cln = ((tbCompteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbCompteDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdCompte = base.Columns["IdCompte"];
                this.columnlogin = base.Columns["login"];
                this.columnpsw = base.Columns["psw"];
                this.columneMail = base.Columns["eMail"];
                this.columnCtrlLogin = base.Columns["CtrlLogin"];
                this.columnSupprimé = base.Columns["Supprimé"];
                this.columnStatutOK = base.Columns["StatutOK"];
                this.columnVérificationFaite = base.Columns["VérificationFaite"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdCompte = new global::System.Data.DataColumn("IdCompte", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdCompte);
                this.columnlogin = new global::System.Data.DataColumn("login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin);
                this.columnpsw = new global::System.Data.DataColumn("psw", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpsw);
                this.columneMail = new global::System.Data.DataColumn("eMail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneMail);
                this.columnCtrlLogin = new global::System.Data.DataColumn("CtrlLogin", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCtrlLogin);
                this.columnSupprimé = new global::System.Data.DataColumn("Supprimé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupprimé);
                this.columnStatutOK = new global::System.Data.DataColumn("StatutOK", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatutOK);
                this.columnVérificationFaite = new global::System.Data.DataColumn("VérificationFaite", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVérificationFaite);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdCompte}, true));
                this.columnIdCompte.AutoIncrement = true;
                this.columnIdCompte.AllowDBNull = false;
                this.columnIdCompte.ReadOnly = true;
                this.columnIdCompte.Unique = true;
                this.columnlogin.MaxLength = 50;
                this.columneMail.MaxLength = 120;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbCompteRow NewtbCompteRow() {
                return ((tbCompteRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbCompteRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbCompteRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tbCompteRowChanged != null)) {
                    this.tbCompteRowChanged(this, new tbCompteRowChangeEvent(((tbCompteRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tbCompteRowChanging != null)) {
                    this.tbCompteRowChanging(this, new tbCompteRowChangeEvent(((tbCompteRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tbCompteRowDeleted != null)) {
                    this.tbCompteRowDeleted(this, new tbCompteRowChangeEvent(((tbCompteRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tbCompteRowDeleting != null)) {
                    this.tbCompteRowDeleting(this, new tbCompteRowChangeEvent(((tbCompteRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetbCompteRow(tbCompteRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsSMS ds = new dsSMS();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tbCompteDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tbClientsRow : global::System.Data.DataRow {
            private tbClientsDataTable tabletbClients;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbClientsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbClients = ((tbClientsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idClientJulie {
                get {
                    try {
                        return ((int)(this[this.tabletbClients.idClientJulieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'idClientJulie\' dans la table \'tbClients\' est DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tabletbClients.idClientJulieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nom {
                get {
                    if ((this.IsNomNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbClients.NomColumn]));
                    }
                }
                set {
                    this[this.tabletbClients.NomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prénom {
                get {
                    if ((this.IsPrénomNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbClients.PrénomColumn]));
                    }
                }
                set {
                    this[this.tabletbClients.PrénomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Civilité {
                get {
                    if ((this.IsCivilitéNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbClients.CivilitéColumn]));
                    }
                }
                set {
                    this[this.tabletbClients.CivilitéColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Téléphone {
                get {
                    return ((string)(this[this.tabletbClients.TéléphoneColumn]));
                }
                set {
                    this[this.tabletbClients.TéléphoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdClient {
                get {
                    return ((int)(this[this.tabletbClients.IdClientColumn]));
                }
                set {
                    this[this.tabletbClients.IdClientColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    if ((this.IsEmailNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbClients.EmailColumn]));
                    }
                }
                set {
                    this[this.tabletbClients.EmailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Libre1 {
                get {
                    if ((this.IsLibre1Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbClients.Libre1Column]));
                    }
                }
                set {
                    this[this.tabletbClients.Libre1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Libre2 {
                get {
                    if ((this.IsLibre2Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbClients.Libre2Column]));
                    }
                }
                set {
                    this[this.tabletbClients.Libre2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Libre3 {
                get {
                    if ((this.IsLibre3Null() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbClients.Libre3Column]));
                    }
                }
                set {
                    this[this.tabletbClients.Libre3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DélaisRappel {
                get {
                    try {
                        return ((int)(this[this.tabletbClients.DélaisRappelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'DélaisRappel\' dans la table \'tbClients\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbClients.DélaisRappelColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Supprimé {
                get {
                    return ((bool)(this[this.tabletbClients.SuppriméColumn]));
                }
                set {
                    this[this.tabletbClients.SuppriméColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidClientJulieNull() {
                return this.IsNull(this.tabletbClients.idClientJulieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidClientJulieNull() {
                this[this.tabletbClients.idClientJulieColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomNull() {
                return this.IsNull(this.tabletbClients.NomColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomNull() {
                this[this.tabletbClients.NomColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrénomNull() {
                return this.IsNull(this.tabletbClients.PrénomColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrénomNull() {
                this[this.tabletbClients.PrénomColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCivilitéNull() {
                return this.IsNull(this.tabletbClients.CivilitéColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCivilitéNull() {
                this[this.tabletbClients.CivilitéColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tabletbClients.EmailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tabletbClients.EmailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLibre1Null() {
                return this.IsNull(this.tabletbClients.Libre1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLibre1Null() {
                this[this.tabletbClients.Libre1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLibre2Null() {
                return this.IsNull(this.tabletbClients.Libre2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLibre2Null() {
                this[this.tabletbClients.Libre2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLibre3Null() {
                return this.IsNull(this.tabletbClients.Libre3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLibre3Null() {
                this[this.tabletbClients.Libre3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDélaisRappelNull() {
                return this.IsNull(this.tabletbClients.DélaisRappelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDélaisRappelNull() {
                this[this.tabletbClients.DélaisRappelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRow[] GettbSMSRows() {
                return ((tbSMSRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tbSMS_tbClients"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tbPraticiensRow : global::System.Data.DataRow {
            private tbPraticiensDataTable tabletbPraticiens;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbPraticiensRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletbPraticiens = ((tbPraticiensDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idPraticien {
                get {
                    return ((int)(this[this.tabletbPraticiens.idPraticienColumn]));
                }
                set {
                    this[this.tabletbPraticiens.idPraticienColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nom {
                get {
                    return ((string)(this[this.tabletbPraticiens.NomColumn]));
                }
                set {
                    this[this.tabletbPraticiens.NomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Prénom {
                get {
                    if ((this.IsPrénomNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbPraticiens.PrénomColumn]));
                    }
                }
                set {
                    this[this.tabletbPraticiens.PrénomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Téléphone {
                get {
                    if ((this.IsTéléphoneNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbPraticiens.TéléphoneColumn]));
                    }
                }
                set {
                    this[this.tabletbPraticiens.TéléphoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eMail {
                get {
                    if ((this.IseMailNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbPraticiens.eMailColumn]));
                    }
                }
                set {
                    this[this.tabletbPraticiens.eMailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaxSMS {
                get {
                    try {
                        return ((int)(this[this.tabletbPraticiens.MaxSMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'MaxSMS\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.MaxSMSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SMSEnvoyés {
                get {
                    try {
                        return ((int)(this[this.tabletbPraticiens.SMSEnvoyésColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'SMSEnvoyés\' dans la table \'tbPraticiens\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.SMSEnvoyésColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string login {
                get {
                    if ((this.IsloginNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbPraticiens.loginColumn]));
                    }
                }
                set {
                    this[this.tabletbPraticiens.loginColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdJulie {
                get {
                    try {
                        return ((int)(this[this.tabletbPraticiens.IdJulieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'IdJulie\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.IdJulieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Titre {
                get {
                    if ((this.IsTitreNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbPraticiens.TitreColumn]));
                    }
                }
                set {
                    this[this.tabletbPraticiens.TitreColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Civilité {
                get {
                    if ((this.IsCivilitéNull() == true)) {
                        return global::System.String.Empty;
                    }
                    else {
                        return ((string)(this[this.tabletbPraticiens.CivilitéColumn]));
                    }
                }
                set {
                    this[this.tabletbPraticiens.CivilitéColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nbPayés {
                get {
                    try {
                        return ((int)(this[this.tabletbPraticiens.nbPayésColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'nbPayés\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.nbPayésColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nbSoumis {
                get {
                    try {
                        return ((int)(this[this.tabletbPraticiens.nbSoumisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'nbSoumis\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.nbSoumisColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nbSupprimés {
                get {
                    try {
                        return ((int)(this[this.tabletbPraticiens.nbSupprimésColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'nbSupprimés\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.nbSupprimésColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] psw {
                get {
                    try {
                        return ((byte[])(this[this.tabletbPraticiens.pswColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'psw\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.pswColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Supprimé {
                get {
                    try {
                        return ((bool)(this[this.tabletbPraticiens.SuppriméColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'Supprimé\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.SuppriméColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CtrlLogin {
                get {
                    try {
                        return ((bool)(this[this.tabletbPraticiens.CtrlLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("La valeur pour la colonne \'CtrlLogin\' dans la table \'tbPraticiens\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tabletbPraticiens.CtrlLoginColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
