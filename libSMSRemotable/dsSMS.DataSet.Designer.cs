namespace libSMSRemotable {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsSMS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("Albator.Remotable.dsSMS")]
    public partial class dsSMS : global::System.Data.DataSet {
        
        private tbCompteDataTable tableTbCompte;
        
        private tbClientsDataTable tableTbClients;
        
        private tbPraticiensDataTable tableTbPraticiens;
        
        private tbSMSDataTable tableTbSMS;
        
        private tbModèlesDataTable tableTbModèles;
        
        private tbTypeModèlesDataTable tableTbTypeModèles;
        
        private tbClients_tbSMSDataTable tableTbClients_tbSMS;
        
        private tbSMSStatutViewDataTable tableTbSMSStatutView;
        
        private tbClientsEnCoursDataTable tableTbClientsEnCours;
        
        private tbSMSByPraticienDataTable tableTbSMSByPraticien;
        
        private global::System.Data.DataRelation relationRelation1;

        private global::System.Data.DataRelation relationtbCompte_tbPraticiens;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public dsSMS() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        protected dsSMS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context, bool ConstructSchema) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tbCompte"] != null)) {
                    base.Tables.Add(new tbCompteDataTable(ds.Tables["tbCompte"]));
                }
                if ((ds.Tables["tbClients"] != null)) {
                    base.Tables.Add(new tbClientsDataTable(ds.Tables["tbClients"]));
                }
                if ((ds.Tables["tbPraticiens"] != null)) {
                    base.Tables.Add(new tbPraticiensDataTable(ds.Tables["tbPraticiens"]));
                }
                if ((ds.Tables["tbSMS"] != null)) {
                    base.Tables.Add(new tbSMSDataTable(ds.Tables["tbSMS"]));
                }
                if ((ds.Tables["tbModèles"] != null)) {
                    base.Tables.Add(new tbModèlesDataTable(ds.Tables["tbModèles"]));
                }
                if ((ds.Tables["tbTypeModèles"] != null)) {
                    base.Tables.Add(new tbTypeModèlesDataTable(ds.Tables["tbTypeModèles"]));
                }
                if ((ds.Tables["tbClients_tbSMS"] != null)) {
                    base.Tables.Add(new tbClients_tbSMSDataTable(ds.Tables["tbClients_tbSMS"]));
                }
                if ((ds.Tables["tbSMSStatutView"] != null)) {
                    base.Tables.Add(new tbSMSStatutViewDataTable(ds.Tables["tbSMSStatutView"]));
                }
                if ((ds.Tables["tbClientsEnCours"] != null)) {
                    base.Tables.Add(new tbClientsEnCoursDataTable(ds.Tables["tbClientsEnCours"]));
                }
                if ((ds.Tables["tbSMSByPraticien"] != null)) {
                    base.Tables.Add(new tbSMSByPraticienDataTable(ds.Tables["tbSMSByPraticien"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.InitClass();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbCompteDataTable tbCompte {
            get {
                return this.tableTbCompte;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbClientsDataTable tbClients {
            get {
                return this.tableTbClients;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbPraticiensDataTable tbPraticiens {
            get {
                return this.tableTbPraticiens;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbSMSDataTable tbSMS {
            get {
                return this.tableTbSMS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbModèlesDataTable tbModèles {
            get {
                return this.tableTbModèles;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbTypeModèlesDataTable tbTypeModèles {
            get {
                return this.tableTbTypeModèles;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbClients_tbSMSDataTable tbClients_tbSMS {
            get {
                return this.tableTbClients_tbSMS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbSMSStatutViewDataTable tbSMSStatutView {
            get {
                return this.tableTbSMSStatutView;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbClientsEnCoursDataTable tbClientsEnCours {
            get {
                return this.tableTbClientsEnCours;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public tbSMSByPraticienDataTable tbSMSByPraticien {
            get {
                return this.tableTbSMSByPraticien;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            dsSMS cln = ((dsSMS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["tbCompte"] != null)) {
                base.Tables.Add(new tbCompteDataTable(ds.Tables["tbCompte"]));
            }
            if ((ds.Tables["tbClients"] != null)) {
                base.Tables.Add(new tbClientsDataTable(ds.Tables["tbClients"]));
            }
            if ((ds.Tables["tbPraticiens"] != null)) {
                base.Tables.Add(new tbPraticiensDataTable(ds.Tables["tbPraticiens"]));
            }
            if ((ds.Tables["tbSMS"] != null)) {
                base.Tables.Add(new tbSMSDataTable(ds.Tables["tbSMS"]));
            }
            if ((ds.Tables["tbModèles"] != null)) {
                base.Tables.Add(new tbModèlesDataTable(ds.Tables["tbModèles"]));
            }
            if ((ds.Tables["tbTypeModèles"] != null)) {
                base.Tables.Add(new tbTypeModèlesDataTable(ds.Tables["tbTypeModèles"]));
            }
            if ((ds.Tables["tbClients_tbSMS"] != null)) {
                base.Tables.Add(new tbClients_tbSMSDataTable(ds.Tables["tbClients_tbSMS"]));
            }
            if ((ds.Tables["tbSMSStatutView"] != null)) {
                base.Tables.Add(new tbSMSStatutViewDataTable(ds.Tables["tbSMSStatutView"]));
            }
            if ((ds.Tables["tbClientsEnCours"] != null)) {
                base.Tables.Add(new tbClientsEnCoursDataTable(ds.Tables["tbClientsEnCours"]));
            }
            if ((ds.Tables["tbSMSByPraticien"] != null)) {
                base.Tables.Add(new tbSMSByPraticienDataTable(ds.Tables["tbSMSByPraticien"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Permet de lier les informations numériques du compte SMS à celles des Praticiens.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        internal void InitRelations()
        {
            this.relationRelation1 = new global::System.Data.DataRelation("Relation1", new global::System.Data.DataColumn[] {
                        this.tableTbClients.idClientColumn}, new global::System.Data.DataColumn[] {
                        this.tableTbClients_tbSMS.idClientColumn}, false);
            this.Relations.Add(this.relationRelation1);
            this.relationtbCompte_tbPraticiens = new global::System.Data.DataRelation("tbCompte_tbPraticiens", new global::System.Data.DataColumn[] {
                        this.tableTbCompte.IdCompteColumn}, new global::System.Data.DataColumn[] {
                        this.tableTbPraticiens.idComptePraticienColumn}, false);
            this.Relations.Add(this.relationtbCompte_tbPraticiens);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "9.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableTbCompte = ((tbCompteDataTable)(base.Tables["tbCompte"]));
            if ((initTable == true)) {
                if ((this.tableTbCompte != null)) {
                    this.tableTbCompte.InitVars();
                }
            }
            this.tableTbClients = ((tbClientsDataTable)(base.Tables["tbClients"]));
            if ((initTable == true)) {
                if ((this.tableTbClients != null)) {
                    this.tableTbClients.InitVars();
                }
            }
            this.tableTbPraticiens = ((tbPraticiensDataTable)(base.Tables["tbPraticiens"]));
            if ((initTable == true)) {
                if ((this.tableTbPraticiens != null)) {
                    this.tableTbPraticiens.InitVars();
                }
            }
            this.tableTbSMS = ((tbSMSDataTable)(base.Tables["tbSMS"]));
            if ((initTable == true)) {
                if ((this.tableTbSMS != null)) {
                    this.tableTbSMS.InitVars();
                }
            }
            this.tableTbModèles = ((tbModèlesDataTable)(base.Tables["tbModèles"]));
            if ((initTable == true)) {
                if ((this.tableTbModèles != null)) {
                    this.tableTbModèles.InitVars();
                }
            }
            this.tableTbTypeModèles = ((tbTypeModèlesDataTable)(base.Tables["tbTypeModèles"]));
            if ((initTable == true)) {
                if ((this.tableTbTypeModèles != null)) {
                    this.tableTbTypeModèles.InitVars();
                }
            }
            this.tableTbClients_tbSMS = ((tbClients_tbSMSDataTable)(base.Tables["tbClients_tbSMS"]));
            if ((initTable == true)) {
                if ((this.tableTbClients_tbSMS != null)) {
                    this.tableTbClients_tbSMS.InitVars();
                }
            }
            this.tableTbSMSStatutView = ((tbSMSStatutViewDataTable)(base.Tables["tbSMSStatutView"]));
            if ((initTable == true)) {
                if ((this.tableTbSMSStatutView != null)) {
                    this.tableTbSMSStatutView.InitVars();
                }
            }
            this.tableTbClientsEnCours = ((tbClientsEnCoursDataTable)(base.Tables["tbClientsEnCours"]));
            if ((initTable == true)) {
                if ((this.tableTbClientsEnCours != null)) {
                    this.tableTbClientsEnCours.InitVars();
                }
            }
            this.tableTbSMSByPraticien = ((tbSMSByPraticienDataTable)(base.Tables["tbSMSByPraticien"]));
            if ((initTable == true)) {
                if ((this.tableTbSMSByPraticien != null)) {
                    this.tableTbSMSByPraticien.InitVars();
                }
            }
            this.relationRelation1 = this.Relations["Relation1"];
            this.relationtbCompte_tbPraticiens = this.Relations["tbCompte_tbPraticiens"];
        }
    }
}
