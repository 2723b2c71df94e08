namespace libSMSRemotable {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsSMS : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tbSMSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRow AddtbSMSRow(tbPraticiensRow parenttbPraticiensRowByFK_tbSMS_tbPraticiens, tbClientsRow parenttbClientsRowByFK_tbSMS_tbClients, string Texte, System.DateTime dtSoumission, bool estEnvoyé, System.DateTime dtPrévisionEnvoi, bool EnvoiImmédiat, string Téléphone, int NbTentatives, bool isCnxErreur, System.DateTime dtDernTentative, string RID, string Statut, int NbParties, string SID, int NbPayés, bool Supprimé, int StatutLogique, bool ModeFlash, System.DateTime dtRendezVous) {
                tbSMSRow rowtbSMSRow = ((tbSMSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        parenttbPraticiensRowByFK_tbSMS_tbPraticiens[8],
                        parenttbClientsRowByFK_tbSMS_tbClients[5],
                        Texte,
                        dtSoumission,
                        estEnvoyé,
                        dtPrévisionEnvoi,
                        EnvoiImmédiat,
                        Téléphone,
                        NbTentatives,
                        isCnxErreur,
                        dtDernTentative,
                        RID,
                        Statut,
                        NbParties,
                        SID,
                        NbPayés,
                        Supprimé,
                        StatutLogique,
                        ModeFlash,
                        dtRendezVous};
                rowtbSMSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtbSMSRow);
                return rowtbSMSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRow FindByidSMS(int idSMS) {
                return ((tbSMSRow)(this.Rows.Find(new object[] {
                            idSMS})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbSMSDataTable cln = ((tbSMSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbSMSDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnidSMS = base.Columns["idSMS"];
                this.columnidPraticien = base.Columns["idPraticien"];
                this.columnIdClient = base.Columns["IdClient"];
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
                this.columnStatut = base.Columns["Statut"];
                this.columnNbParties = base.Columns["NbParties"];
                this.columnSID = base.Columns["SID"];
                this.columnNbPayés = base.Columns["NbPayés"];
                this.columnSupprimé = base.Columns["Supprimé"];
                this.columnStatutLogique = base.Columns["StatutLogique"];
                this.columnModeFlash = base.Columns["ModeFlash"];
                this.columndtRendezVous = base.Columns["dtRendezVous"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnidSMS = new global::System.Data.DataColumn("idSMS", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidSMS);
                this.columnidPraticien = new global::System.Data.DataColumn("idPraticien", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidPraticien);
                this.columnIdClient = new global::System.Data.DataColumn("IdClient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdClient);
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
                this.columnStatut = new global::System.Data.DataColumn("Statut", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatut);
                this.columnNbParties = new global::System.Data.DataColumn("NbParties", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbParties);
                this.columnSID = new global::System.Data.DataColumn("SID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSID);
                this.columnNbPayés = new global::System.Data.DataColumn("NbPayés", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbPayés);
                this.columnSupprimé = new global::System.Data.DataColumn("Supprimé", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupprimé);
                this.columnStatutLogique = new global::System.Data.DataColumn("StatutLogique", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatutLogique);
                this.columnModeFlash = new global::System.Data.DataColumn("ModeFlash", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeFlash);
                this.columndtRendezVous = new global::System.Data.DataColumn("dtRendezVous", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndtRendezVous);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnidSMS}, true));
                this.columnidSMS.AutoIncrement = true;
                this.columnidSMS.AllowDBNull = false;
                this.columnidSMS.ReadOnly = true;
                this.columnidSMS.Unique = true;
                this.columnidPraticien.AllowDBNull = false;
                this.columnTexte.AllowDBNull = false;
                this.columnTexte.MaxLength = 2147483647;
                this.columnTéléphone.MaxLength = 20;
                this.columnisCnxErreur.AllowDBNull = false;
                this.columnRID.MaxLength = 50;
                this.columnStatut.DefaultValue = "";
                this.columnStatut.MaxLength = 50;
                this.columnSID.MaxLength = 2147483647;
                this.columnModeFlash.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSRow NewtbSMSRow() {
                return ((tbSMSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tbSMSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tbSMSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new tbSMSRowChangeEvent(((tbSMSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new tbSMSRowChangeEvent(((tbSMSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new tbSMSRowChangeEvent(((tbSMSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new tbSMSRowChangeEvent(((tbSMSRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetbSMSRow(tbSMSRow row) {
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
                attribute2.FixedValue = "tbSMSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class tbSMSStatutViewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnidSMS;
            
            private global::System.Data.DataColumn columnidPraticien;
            
            private global::System.Data.DataColumn columnidClient;
            
            private global::System.Data.DataColumn columnTexte;
            
            private global::System.Data.DataColumn columndtSoumission;
            
            private global::System.Data.DataColumn columnestEnvoyé;
            
            private global::System.Data.DataColumn columndtPrévisionEnvoi;
            
            private global::System.Data.DataColumn columnEnvoiImmédiat;
            
            private global::System.Data.DataColumn columnTéléphone;
            
            private global::System.Data.DataColumn columnisCnxErreur;
            
            private global::System.Data.DataColumn columnRID;
            
            private global::System.Data.DataColumn columnSID;
            
            private global::System.Data.DataColumn columnStatut;
            
            private global::System.Data.DataColumn columnNbParties;
            
            private global::System.Data.DataColumn columnNbPayés;
            
            private global::System.Data.DataColumn columnSupprimé;
            
            private global::System.Data.DataColumn columnstrStatut;
            
            private global::System.Data.DataColumn columnModeFlash;
            
            private global::System.Data.DataColumn columnIdClient;
            
            private global::System.Data.DataColumn columnDélaisRappel;
            
            private global::System.Data.DataColumn columnArchivé;
            
            private global::System.Data.DataColumn columnNom;
            
            private global::System.Data.DataColumn columnPrénom;
            
            private global::System.Data.DataColumn columndtRendezVous;
            
            private global::System.Data.DataColumn columnNomPrénom;
            
            private global::System.Data.DataColumn columnCodeStatut;
            
            private global::System.Data.DataColumn columnNbTentatives;
            
            private global::System.Data.DataColumn columndtDernTentative;
            
            private tbSMSStatutViewRowChangeEventHandler statutRowChangingHandler;
            
            private tbSMSStatutViewRowChangeEventHandler statutRowChangedHandler;
            
            private tbSMSStatutViewRowChangeEventHandler statutRowDeletingHandler;
            
            private tbSMSStatutViewRowChangeEventHandler statutRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSStatutViewDataTable() {
                this.TableName = "tbSMSStatutView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tbSMSStatutViewDataTable(global::System.Data.DataTable table) {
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
            protected tbSMSStatutViewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                    return this.columnidClient;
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
            public global::System.Data.DataColumn isCnxErreurColumn {
                get {
                    return this.columnisCnxErreur;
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
            public global::System.Data.DataColumn strStatutColumn {
                get {
                    return this.columnstrStatut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModeFlashColumn {
                get {
                    return this.columnModeFlash;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdClientColumn {
                get {
                    return this.columnIdClient;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DélaisRappelColumn {
                get {
                    return this.columnDélaisRappel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArchivéColumn {
                get {
                    return this.columnArchivé;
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
            public global::System.Data.DataColumn dtRendezVousColumn {
                get {
                    return this.columndtRendezVous;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomPrénomColumn {
                get {
                    return this.columnNomPrénom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodeStatutColumn {
                get {
                    return this.columnCodeStatut;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NbTentativesColumn {
                get {
                    return this.columnNbTentatives;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dtDernTentativeColumn {
                get {
                    return this.columndtDernTentative;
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
            public tbSMSStatutViewRow this[int index] {
                get {
                    return ((tbSMSStatutViewRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtbSMSStatutViewRow(tbSMSStatutViewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSStatutViewRow AddtbSMSStatutViewRow(int idSMS, int idPraticien, int idClientCyvelix, string Texte, System.DateTime dtSoumission, bool estEnvoyé, System.DateTime dtPrévisionEnvoi, bool EnvoiImmédiat, string Téléphone, bool isCnxErreur, string RID, string SID, string Statut, int NbParties, int NbPayés, bool Supprimé, string strStatut, bool ModeFlash, int IdClient, int DélaisRappel, bool Archivé, string Nom, string Prénom, System.DateTime dtRendezVous, string NomPrénom, int CodeStatut, int NbTentatives, System.DateTime dtDernTentative) {
                tbSMSStatutViewRow rowtbSMSStatutViewRow = ((tbSMSStatutViewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        idSMS,
                        idPraticien,
                        idClientCyvelix,
                        Texte,
                        dtSoumission,
                        estEnvoyé,
                        dtPrévisionEnvoi,
                        EnvoiImmédiat,
                        Téléphone,
                        isCnxErreur,
                        RID,
                        SID,
                        Statut,
                        NbParties,
                        NbPayés,
                        Supprimé,
                        strStatut,
                        ModeFlash,
                        IdClient,
                        DélaisRappel,
                        Archivé,
                        Nom,
                        Prénom,
                        dtRendezVous,
                        NomPrénom,
                        CodeStatut,
                        NbTentatives,
                        dtDernTentative};
                rowtbSMSStatutViewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtbSMSStatutViewRow);
                return rowtbSMSStatutViewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tbSMSStatutViewRow FindByidSMS(int idSMS) {
                return ((tbSMSStatutViewRow)(this.Rows.Find(new object[] {
                            idSMS})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tbSMSStatutViewDataTable cln = ((tbSMSStatutViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tbSMSStatutViewDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnidSMS = base.Columns["idSMS"];
                this.columnidPraticien = base.Columns["idPraticien"];
                this.columnidClient = base.Columns["idClientCyvelix"];
                this.columnTexte = base.Columns["Texte"];
                this.columndtSoumission = base.Columns["dtSoumission"];
                this.columnestEnvoyé = base.Columns["estEnvoyé"];
                this.columndtPrévisionEnvoi = base.Columns["dtPrévisionEnvoi"];
                this.columnEnvoiImmédiat = base.Columns["EnvoiImmédiat"];
                this.columnTéléphone = base.Columns["Téléphone"];
                this.columnisCnxErreur = base.Columns["isCnxErreur"];
                this.columnRID = base.Columns["RID"];
                this.columnSID = base.Columns["SID"];
                this.columnStatut = base.Columns["Statut"];
                this.columnNbParties = base.Columns["NbParties"];
                this.columnNbPayés = base.Columns["NbPayés"];
                this.columnSupprimé = base.Columns["Supprimé"];
                this.columnstrStatut = base.Columns["strStatut"];
                this.columnModeFlash = base.Columns["ModeFlash"];
                this.columnIdClient = base.Columns["IdClient"];
                this.columnDélaisRappel = base.Columns["DélaisRappel"];
                this.columnArchivé = base.Columns["Archivé"];
                this.columnNom = base.Columns["Nom"];
                this.columnPrénom = base.Columns["Prénom"];
                this.columndtRendezVous = base.Columns["dtRendezVous"];
                this.columnNomPrénom = base.Columns["NomPrénom"];
                this.columnCodeStatut = base.Columns["CodeStatut"];
                this.columnNbTentatives = base.Columns["NbTentatives"];
                this.columndtDernTentative = base.Columns["dtDernTentative"];
            }

            public event tbSMSStatutViewRowChangeEventHandler tbSMSStatutViewRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.statutRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.statutRowChangingHandler -= value;
                }
            }
            
            public event tbSMSStatutViewRowChangeEventHandler tbSMSStatutViewRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.statutRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.statutRowChangedHandler -= value;
                }
            }
            
            public event tbSMSStatutViewRowChangeEventHandler tbSMSStatutViewRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.statutRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.statutRowDeletingHandler -= value;
                }
            }

            public event tbSMSStatutViewRowChangeEventHandler tbSMSStatutViewRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.statutRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.statutRowDeletedHandler -= value;
                }
            }
        }
    }
}
#pragma warning restore 1591
