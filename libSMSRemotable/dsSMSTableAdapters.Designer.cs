// TableAdapters du DataSet typé dsSMS : la connexion et les commandes qui lisent et écrivent la base SMS.
// Sans connexion donnée par l'appelant, la chaîne SMSRemotable.sCnx est utilisée.
#pragma warning disable 1591

namespace libSMSRemotable.dsSMSTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class taPraticiens : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public taPraticiens() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            set {
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Transaction = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE tbPraticiens SET Nom = @Nom, Prénom = @Prénom, Téléphone = @Téléphone, eMail = @eMail, MaxSMS = @MaxSMS, SMSEnvoyés = @SMSEnvoyés, IdJulie = @IdJulie, Titre = @Titre, Civilité = @Civilité, nbPayés = @nbPayés, nbSoumis = @nbSoumis, nbSupprimés = @nbSupprimés, Supprimé = @Supprimé, IdCompte = @IdCompte, UserName = @UserName WHERE (idPraticien = @Original_idPraticien)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nom", global::System.Data.SqlDbType.NVarChar, 0, "Nom"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Prénom", global::System.Data.SqlDbType.NVarChar, 0, "Prénom"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, "Téléphone"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@eMail", global::System.Data.SqlDbType.NVarChar, 0, "eMail"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MaxSMS", global::System.Data.SqlDbType.Int, 4, "MaxSMS"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SMSEnvoyés", global::System.Data.SqlDbType.Int, 4, "SMSEnvoyés"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdJulie", global::System.Data.SqlDbType.Int, 4, "IdJulie"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Titre", global::System.Data.SqlDbType.NVarChar, 0, "Titre"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Civilité", global::System.Data.SqlDbType.NVarChar, 0, "Civilité"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nbPayés", global::System.Data.SqlDbType.Int, 4, "nbPayés"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nbSoumis", global::System.Data.SqlDbType.Int, 4, "nbSoumis"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nbSupprimés", global::System.Data.SqlDbType.Int, 4, "nbSupprimés"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Supprimé", global::System.Data.SqlDbType.Bit, 1, "Supprimé"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdCompte", global::System.Data.SqlDbType.Int, 4, "IdCompte"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserName", global::System.Data.SqlDbType.NVarChar, 0, "UserName"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_idPraticien", global::System.Data.SqlDbType.Int, 4, "idPraticien"));
            this._adapter.UpdateCommand.Parameters[15].SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::libSMSRemotable.SMSRemotable.sCnx;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[13];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT p.idPraticien, p.Nom, p.Prénom, p.Téléphone, p.eMail, p.MaxSMS, p.SMSEnvoyés, c.login, p.IdJulie, p.Titre, p.Civilité, p.nbPayés, p.nbSoumis, p.nbSupprimés, c.psw, p.Supprimé, ISNULL(c.CtrlLogin, 0) AS CtrlLogin, ISNULL(c.StatutOK, 0) AS StatutOK, ISNULL(c.VérificationFaite, 0) AS VérificationFaite, ISNULL(c.eMail, ISNULL(p.eMail, '')) AS Mail, p.IdCompte, p.UserName FROM tbPraticiens p LEFT OUTER JOIN tbCompte c ON c.IdCompte = p.IdCompte WHERE p.IdJulie = @IdJulie";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT p.idPraticien, p.Nom, p.Prénom, p.Téléphone, p.eMail, p.MaxSMS, p.SMSEnvoyés, c.login, p.IdJulie, p.Titre, p.Civilité, p.nbPayés, p.nbSoumis, p.nbSupprimés, c.psw, p.Supprimé, ISNULL(c.CtrlLogin, 0) AS CtrlLogin, ISNULL(c.StatutOK, 0) AS StatutOK, ISNULL(c.VérificationFaite, 0) AS VérificationFaite, ISNULL(c.eMail, ISNULL(p.eMail, '')) AS Mail, p.IdCompte, p.UserName FROM tbPraticiens p LEFT OUTER JOIN tbCompte c ON c.IdCompte = p.IdCompte WHERE p.IdJulie = @IdJulie";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT p.idPraticien, p.Nom, p.Prénom, p.Téléphone, p.eMail, p.MaxSMS, p.SMSEnvoyés, c.login, p.IdJulie, p.Titre, p.Civilité, p.nbPayés, p.nbSoumis, p.nbSupprimés, c.psw, p.Supprimé, ISNULL(c.CtrlLogin, 0) AS CtrlLogin, ISNULL(c.StatutOK, 0) AS StatutOK, ISNULL(c.VérificationFaite, 0) AS VérificationFaite, ISNULL(c.eMail, ISNULL(p.eMail, '')) AS Mail, p.IdCompte, p.UserName FROM tbPraticiens p LEFT OUTER JOIN tbCompte c ON c.IdCompte = p.IdCompte WHERE p.IdCompte IS NOT NULL";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT p.idPraticien, p.Nom, p.Prénom, p.Téléphone, p.eMail, p.MaxSMS, p.SMSEnvoyés, c.login, p.IdJulie, p.Titre, p.Civilité, p.nbPayés, p.nbSoumis, p.nbSupprimés, c.psw, p.Supprimé, ISNULL(c.CtrlLogin, 0) AS CtrlLogin, ISNULL(c.StatutOK, 0) AS StatutOK, ISNULL(c.VérificationFaite, 0) AS VérificationFaite, ISNULL(c.eMail, ISNULL(p.eMail, '')) AS Mail, p.IdCompte, p.UserName FROM tbPraticiens p LEFT OUTER JOIN tbCompte c ON c.IdCompte = p.IdCompte WHERE p.IdJulie = @IdJulie";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT p.idPraticien, p.Nom, p.Prénom, p.Téléphone, p.eMail, p.MaxSMS, p.SMSEnvoyés, c.login, p.IdJulie, p.Titre, p.Civilité, p.nbPayés, p.nbSoumis, p.nbSupprimés, c.psw, p.Supprimé, ISNULL(c.CtrlLogin, 0) AS CtrlLogin, ISNULL(c.StatutOK, 0) AS StatutOK, ISNULL(c.VérificationFaite, 0) AS VérificationFaite, ISNULL(c.eMail, ISNULL(p.eMail, '')) AS Mail, p.IdCompte, p.UserName FROM tbPraticiens p LEFT OUTER JOIN tbCompte c ON c.IdCompte = p.IdCompte";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT p.idPraticien, p.Nom, p.Prénom, p.Téléphone, p.eMail, p.MaxSMS, p.SMSEnvoyés, c.login, p.IdJulie, p.Titre, p.Civilité, p.nbPayés, p.nbSoumis, p.nbSupprimés, c.psw, p.Supprimé, ISNULL(c.CtrlLogin, 0) AS CtrlLogin, ISNULL(c.StatutOK, 0) AS StatutOK, ISNULL(c.VérificationFaite, 0) AS VérificationFaite, ISNULL(c.eMail, ISNULL(p.eMail, '')) AS Mail, p.IdCompte, p.UserName FROM tbPraticiens p LEFT OUTER JOIN tbCompte c ON c.IdCompte = p.IdCompte WHERE p.UserName = @UserName";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserName", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT p.idPraticien, p.Nom, p.Prénom, p.Téléphone, p.eMail, p.MaxSMS, p.SMSEnvoyés, c.login, p.IdJulie, p.Titre, p.Civilité, p.nbPayés, p.nbSoumis, p.nbSupprimés, c.psw, p.Supprimé, ISNULL(c.CtrlLogin, 0) AS CtrlLogin, ISNULL(c.StatutOK, 0) AS StatutOK, ISNULL(c.VérificationFaite, 0) AS VérificationFaite, ISNULL(c.eMail, ISNULL(p.eMail, '')) AS Mail, p.IdCompte, p.UserName FROM tbPraticiens p LEFT OUTER JOIN tbCompte c ON c.IdCompte = p.IdCompte WHERE p.IdJulie = @IdJulie";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE tbPraticiens SET Nom = @Nom, Prénom = @Prénom, Téléphone = @Téléphone WHERE (idPraticien = @idPraticien)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Prénom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "UPDATE tbCompte SET login = @login, psw = @psw, eMail = @eMail WHERE (IdCompte = (SELECT IdCompte FROM tbPraticiens WHERE IdJulie = @IdJulie))";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@login", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@psw", global::System.Data.SqlDbType.VarBinary, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@eMail", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "INSERT INTO tbPraticiens (IdCompte, IdJulie, Nom, Prénom, Téléphone, Titre, UserName, Civilité, eMail) VALUES (@IdCompte, @IdJulie, @Nom, @Prénom, @Téléphone, @Titre, @UserName, @Civilité, @eMail)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdCompte", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Prénom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Titre", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserName", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Civilité", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@eMail", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "INSERT INTO tbPraticiens (Nom, UserName, IdCompte, IdJulie) SELECT @Nom, @UserName, @IdCompte, ISNULL(MAX(IdJulie), 0) + 1 FROM tbPraticiens; SELECT IdJulie FROM tbPraticiens WHERE (idPraticien = SCOPE_IDENTITY())";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@UserName", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdCompte", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "UPDATE tbPraticiens SET IdCompte = @IdCompte WHERE (idPraticien = @idPraticien)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdCompte", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "UPDATE tbCompte SET CtrlLogin = @CtrlLogin WHERE (IdCompte = (SELECT IdCompte FROM tbPraticiens WHERE idPraticien = @idPraticien))";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CtrlLogin", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbPraticiensDataTable RécupèrePraticienParIdJulie(global::System.Nullable<int> IdJulie) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((IdJulie.HasValue == true) ? ((object)(IdJulie.Value)) : global::System.DBNull.Value);
            dsSMS.tbPraticiensDataTable dataTable = new dsSMS.tbPraticiensDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int RempliPraticienParIdJulie(dsSMS.tbPraticiensDataTable dataTable, global::System.Nullable<int> IdJulie) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((IdJulie.HasValue == true) ? ((object)(IdJulie.Value)) : global::System.DBNull.Value);
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByAllPraticiens(dsSMS.tbPraticiensDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int RempliParId(dsSMS.tbPraticiensDataTable dataTable, int IdJulie) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(IdJulie));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbPraticiensDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            dsSMS.tbPraticiensDataTable dataTable = new dsSMS.tbPraticiensDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbPraticiensDataTable RécupèrePraticienParUserName(string UserName) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            this.Adapter.SelectCommand.Parameters[0].Value = ((UserName == null) ? ((object)(global::System.DBNull.Value)) : ((object)(UserName)));
            dsSMS.tbPraticiensDataTable dataTable = new dsSMS.tbPraticiensDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbPraticiensDataTable RécupèrePraticienParNuméro(int IdJulie) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(IdJulie));
            dsSMS.tbPraticiensDataTable dataTable = new dsSMS.tbPraticiensDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int MàJPraticien(string Nom, string Prénom, string Téléphone, int idPraticien) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = ((Nom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Nom)));
            command.Parameters[1].Value = ((Prénom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Prénom)));
            command.Parameters[2].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[3].Value = ((int)(idPraticien));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int MàJLoginPswCompteParIdJulie(string login, byte[] psw, string eMail, global::System.Nullable<int> IdJulie) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[8];
            command.Parameters[0].Value = ((login == null) ? ((object)(global::System.DBNull.Value)) : ((object)(login)));
            command.Parameters[1].Value = ((psw == null) ? ((object)(global::System.DBNull.Value)) : ((object)(psw)));
            command.Parameters[2].Value = ((eMail == null) ? ((object)(global::System.DBNull.Value)) : ((object)(eMail)));
            command.Parameters[3].Value = ((IdJulie.HasValue == true) ? ((object)(IdJulie.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int InsertPraticienJulie(global::System.Nullable<int> IdCompte, global::System.Nullable<int> IdJulie, string Nom, string Prénom, string Téléphone, string Titre, string UserName, string Civilité, string eMail) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[9];
            command.Parameters[0].Value = ((IdCompte.HasValue == true) ? ((object)(IdCompte.Value)) : global::System.DBNull.Value);
            command.Parameters[1].Value = ((IdJulie.HasValue == true) ? ((object)(IdJulie.Value)) : global::System.DBNull.Value);
            command.Parameters[2].Value = ((Nom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Nom)));
            command.Parameters[3].Value = ((Prénom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Prénom)));
            command.Parameters[4].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[5].Value = ((Titre == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Titre)));
            command.Parameters[6].Value = ((UserName == null) ? ((object)(global::System.DBNull.Value)) : ((object)(UserName)));
            command.Parameters[7].Value = ((Civilité == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Civilité)));
            command.Parameters[8].Value = ((eMail == null) ? ((object)(global::System.DBNull.Value)) : ((object)(eMail)));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> InsertPraticienAnonyme(string Nom, string UserName, global::System.Nullable<int> IdCompte) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[10];
            command.Parameters[0].Value = ((Nom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Nom)));
            command.Parameters[1].Value = ((UserName == null) ? ((object)(global::System.DBNull.Value)) : ((object)(UserName)));
            command.Parameters[2].Value = ((IdCompte.HasValue == true) ? ((object)(IdCompte.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int UpdateComptePraticien(global::System.Nullable<int> IdCompte, int idPraticien) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[11];
            command.Parameters[0].Value = ((IdCompte.HasValue == true) ? ((object)(IdCompte.Value)) : global::System.DBNull.Value);
            command.Parameters[1].Value = ((int)(idPraticien));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int UpdateCtrlLogin(global::System.Nullable<bool> CtrlLogin, int idPraticien) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[12];
            command.Parameters[0].Value = ((CtrlLogin.HasValue == true) ? ((object)(CtrlLogin.Value)) : global::System.DBNull.Value);
            command.Parameters[1].Value = ((int)(idPraticien));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(dsSMS.tbPraticiensDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class taSMS : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public taSMS() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::libSMSRemotable.SMSRemotable.sCnx;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[16];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "UPDATE tbSMS SET StatutLogique = 13211 WHERE (Supprimé = 0) AND (Archivé = 0) AND (estEnvoyé = 0) AND (StatutLogique IN (1000, 2000, 11110, 11220, 11230)) AND (((EnvoiImmédiat = 1) AND (DATEDIFF(hh, dtSoumission, GETDATE()) > @délaisDirect)) OR ((EnvoiImmédiat = 0) AND (DATEDIFF(hh, dtPrévisionEnvoi, GETDATE()) > @délaisDifféré)))";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@délaisDirect", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@délaisDifféré", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT idSMS, idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbTentatives, isCnxErreur, dtDernTentative, RID, Statut, NbParties, SID, NbPayés, Supprimé, StatutLogique, ModeFlash, dtRendezVous FROM tbSMS WHERE (Supprimé = 0) AND (Archivé = 0) AND (StatutLogique IN (1000, 2000, 3000, 4000, 11110, 11220, 11230)) ORDER BY idSMS";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "UPDATE tbSMS SET Archivé = 1 WHERE (idSMS = @idSMS)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idSMS", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT idSMS, idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbTentatives, isCnxErreur, dtDernTentative, RID, Statut, NbParties, SID, NbPayés, Supprimé, StatutLogique, ModeFlash, dtRendezVous FROM tbSMS WHERE (idPraticien = @idPraticien)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT idSMS, idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbTentatives, isCnxErreur, dtDernTentative, RID, Statut, NbParties, SID, NbPayés, Supprimé, StatutLogique, ModeFlash, dtRendezVous FROM tbSMS WHERE (idPraticien = @idPraticien)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT idSMS, idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbTentatives, isCnxErreur, dtDernTentative, RID, Statut, NbParties, SID, NbPayés, Supprimé, StatutLogique, ModeFlash, dtRendezVous FROM tbSMS WHERE idSMS IN (SELECT MIN(idSMS) FROM tbSMS WHERE (idPraticien = @idPraticien) GROUP BY Téléphone)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT IdClient FROM tbClients WHERE (IdClient = @IdClient) AND (Téléphone = @Téléphone)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "INSERT INTO tbSMS (idPraticien, IdClient, Texte, dtRendezVous, dtSoumission, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, RID, SID, Statut, NbParties, NbPayés, StatutLogique, ModeFlash) VALUES (@idPraticien, @IdClient, @Texte, @dtRendezVous, @dtSoumission, @dtPrévisionEnvoi, @EnvoiImmédiat, @Téléphone, @RID, @SID, @Statut, @NbParties, @NbPayés, @StatutLogique, @ModeFlash)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtRendezVous", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtSoumission", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtPrévisionEnvoi", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EnvoiImmédiat", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RID", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SID", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Statut", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbParties", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbPayés", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatutLogique", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ModeFlash", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[8] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[8].Connection = this.Connection;
            this._commandCollection[8].CommandText = "INSERT INTO tbSMS (idPraticien, IdClient, Texte, dtRendezVous, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, RID, Statut, isCnxErreur, SID, NbParties, NbPayés) VALUES (@idPraticien, @IdClient, @Texte, @dtRendezVous, @dtSoumission, @estEnvoyé, ISNULL(@dtPrévisionEnvoi, @dtSoumission), @EnvoiImmédiat, @Téléphone, @RID, @Statut, @isCnxErreur, @SID, @NbParties, @NbPayés)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtRendezVous", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtSoumission", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@estEnvoyé", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtPrévisionEnvoi", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EnvoiImmédiat", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RID", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Statut", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isCnxErreur", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@SID", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbParties", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbPayés", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[9] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = "INSERT INTO tbSMS (idPraticien, IdClient, Texte, dtRendezVous, dtSoumission, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbParties, NbPayés) VALUES (@idPraticien, ISNULL(@IdClient, 0), @Texte, @dtRendezVous, @dtSoumission, @dtPrévisionEnvoi, 0, @Téléphone, @NbParties, @NbPayés)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtRendezVous", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtSoumission", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtPrévisionEnvoi", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbParties", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbPayés", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[10] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[10].Connection = this.Connection;
            this._commandCollection[10].CommandText = "INSERT INTO tbSMS (idPraticien, IdClient, Texte, dtSoumission, dtPrévisionEnvoi, Téléphone, NbTentatives, dtDernTentative, NbParties, NbPayés, isCnxErreur) VALUES (@idPraticien, @IdClient, @Texte, @dtSoumission, @dtPrévisionEnvoi, @Téléphone, @NbTentatives, @dtDernTentative, @NbParties, @NbPayés, 1)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtSoumission", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtPrévisionEnvoi", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbTentatives", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtDernTentative", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbParties", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbPayés", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[11] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = "SELECT idSMS, idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbTentatives, isCnxErreur, dtDernTentative, RID, Statut, NbParties, SID, NbPayés, Supprimé, StatutLogique, ModeFlash, dtRendezVous FROM tbSMS WHERE (idPraticien = @idPraticien) AND (Téléphone = @Téléphone) AND (Texte = @Texte) AND (isCnxErreur = 1) AND (estEnvoyé = 0) AND (Supprimé = 0)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[12] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[12].Connection = this.Connection;
            this._commandCollection[12].CommandText = "UPDATE tbSMS SET NbTentatives = @NbTentatives, dtDernTentative = @dtDernTentative WHERE (idSMS = @idSMS) AND (idPraticien = @idPraticien) AND (Téléphone = @Téléphone) AND (Texte = @Texte)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@NbTentatives", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtDernTentative", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idSMS", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[13] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[13].Connection = this.Connection;
            this._commandCollection[13].CommandText = "SELECT idSMS, idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbTentatives, isCnxErreur, dtDernTentative, RID, Statut, NbParties, SID, NbPayés, Supprimé, StatutLogique, ModeFlash, dtRendezVous FROM tbSMS WHERE (idPraticien = @idPraticien) AND (dtRendezVous = @dtRendezVous) AND (Supprimé = 0) AND (Archivé = 0)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtRendezVous", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[14] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[14].Connection = this.Connection;
            this._commandCollection[14].CommandText = "SELECT idSMS, idPraticien, IdClient, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, NbTentatives, isCnxErreur, dtDernTentative, RID, Statut, NbParties, SID, NbPayés, Supprimé, StatutLogique, ModeFlash, dtRendezVous FROM tbSMS WHERE (idPraticien = @idPraticien) AND (IdClient = @IdClient) AND (dtRendezVous = @dtRendezVous) AND (Supprimé = 0) AND (Archivé = 0)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtRendezVous", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[15] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[15].Connection = this.Connection;
            this._commandCollection[15].CommandText = "UPDATE tbSMS SET dtDernTentative = GETDATE() WHERE (idSMS = @idSMS)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idSMS", global::System.Data.SqlDbType.Int, 4, ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int updateSMSPérimé(global::System.Nullable<int> délaisDirect, global::System.Nullable<int> délaisDifféré) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[0];
            command.Parameters[0].Value = ((délaisDirect.HasValue == true) ? ((object)(délaisDirect.Value)) : global::System.DBNull.Value);
            command.Parameters[1].Value = ((délaisDifféré.HasValue == true) ? ((object)(délaisDifféré.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int RempliParSmsATraiter(dsSMS.tbSMSDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int ArchiveSMS(int idSMS) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((int)(idSMS));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbSMSDataTable GetDataByIDPraticien(int idPraticien) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            dsSMS.tbSMSDataTable dataTable = new dsSMS.tbSMSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByIDPraticien(dsSMS.tbSMSDataTable dataTable, int idPraticien) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillTéls(dsSMS.tbSMSDataTable dataTable, int idPraticien) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> IsTelephoneOfClient(int IdClient, string Téléphone) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((int)(IdClient));
            command.Parameters[1].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int InsèreSMSDirect(int idPraticien, global::System.Nullable<int> IdClient, string Texte, global::System.Nullable<global::System.DateTime> dtRendezVous, global::System.Nullable<global::System.DateTime> dtSoumission, global::System.Nullable<global::System.DateTime> dtPrévisionEnvoi, global::System.Nullable<bool> EnvoiImmédiat, string Téléphone, string RID, string SID, string Statut, global::System.Nullable<int> NbParties, global::System.Nullable<int> NbPayés, global::System.Nullable<int> StatutLogique, bool ModeFlash) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = ((int)(idPraticien));
            command.Parameters[1].Value = ((IdClient.HasValue == true) ? ((object)(IdClient.Value)) : global::System.DBNull.Value);
            command.Parameters[2].Value = ((Texte == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Texte)));
            command.Parameters[3].Value = ((dtRendezVous.HasValue == true) ? ((object)(dtRendezVous.Value)) : global::System.DBNull.Value);
            command.Parameters[4].Value = ((dtSoumission.HasValue == true) ? ((object)(dtSoumission.Value)) : global::System.DBNull.Value);
            command.Parameters[5].Value = ((dtPrévisionEnvoi.HasValue == true) ? ((object)(dtPrévisionEnvoi.Value)) : global::System.DBNull.Value);
            command.Parameters[6].Value = ((EnvoiImmédiat.HasValue == true) ? ((object)(EnvoiImmédiat.Value)) : global::System.DBNull.Value);
            command.Parameters[7].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[8].Value = ((RID == null) ? ((object)(global::System.DBNull.Value)) : ((object)(RID)));
            command.Parameters[9].Value = ((SID == null) ? ((object)(global::System.DBNull.Value)) : ((object)(SID)));
            command.Parameters[10].Value = ((Statut == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Statut)));
            command.Parameters[11].Value = ((NbParties.HasValue == true) ? ((object)(NbParties.Value)) : global::System.DBNull.Value);
            command.Parameters[12].Value = ((NbPayés.HasValue == true) ? ((object)(NbPayés.Value)) : global::System.DBNull.Value);
            command.Parameters[13].Value = ((StatutLogique.HasValue == true) ? ((object)(StatutLogique.Value)) : global::System.DBNull.Value);
            command.Parameters[14].Value = ((bool)(ModeFlash));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int EnregistreSMSComplet(int idPraticien, global::System.Nullable<int> IdClient, string Texte, global::System.Nullable<global::System.DateTime> dtRendezVous, global::System.Nullable<global::System.DateTime> dtSoumission, global::System.Nullable<bool> estEnvoyé, global::System.Nullable<global::System.DateTime> dtPrévisionEnvoi, global::System.Nullable<bool> EnvoiImmédiat, string Téléphone, string RID, string Statut, bool isCnxErreur, string SID, global::System.Nullable<int> NbParties, global::System.Nullable<int> NbPayés) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[8];
            command.Parameters[0].Value = ((int)(idPraticien));
            command.Parameters[1].Value = ((IdClient.HasValue == true) ? ((object)(IdClient.Value)) : global::System.DBNull.Value);
            command.Parameters[2].Value = ((Texte == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Texte)));
            command.Parameters[3].Value = ((dtRendezVous.HasValue == true) ? ((object)(dtRendezVous.Value)) : global::System.DBNull.Value);
            command.Parameters[4].Value = ((dtSoumission.HasValue == true) ? ((object)(dtSoumission.Value)) : global::System.DBNull.Value);
            command.Parameters[5].Value = ((estEnvoyé.HasValue == true) ? ((object)(estEnvoyé.Value)) : global::System.DBNull.Value);
            command.Parameters[6].Value = ((dtPrévisionEnvoi.HasValue == true) ? ((object)(dtPrévisionEnvoi.Value)) : global::System.DBNull.Value);
            command.Parameters[7].Value = ((EnvoiImmédiat.HasValue == true) ? ((object)(EnvoiImmédiat.Value)) : global::System.DBNull.Value);
            command.Parameters[8].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[9].Value = ((RID == null) ? ((object)(global::System.DBNull.Value)) : ((object)(RID)));
            command.Parameters[10].Value = ((Statut == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Statut)));
            command.Parameters[11].Value = ((bool)(isCnxErreur));
            command.Parameters[12].Value = ((SID == null) ? ((object)(global::System.DBNull.Value)) : ((object)(SID)));
            command.Parameters[13].Value = ((NbParties.HasValue == true) ? ((object)(NbParties.Value)) : global::System.DBNull.Value);
            command.Parameters[14].Value = ((NbPayés.HasValue == true) ? ((object)(NbPayés.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int InsèreSMSProgrammé(int idPraticien, global::System.Nullable<int> IdClient, string Texte, global::System.Nullable<global::System.DateTime> dtRendezVous, global::System.Nullable<global::System.DateTime> dtSoumission, global::System.Nullable<global::System.DateTime> dtPrévisionEnvoi, string Téléphone, global::System.Nullable<int> NbParties, global::System.Nullable<int> NbPayés) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[9];
            command.Parameters[0].Value = ((int)(idPraticien));
            command.Parameters[1].Value = ((IdClient.HasValue == true) ? ((object)(IdClient.Value)) : global::System.DBNull.Value);
            command.Parameters[2].Value = ((Texte == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Texte)));
            command.Parameters[3].Value = ((dtRendezVous.HasValue == true) ? ((object)(dtRendezVous.Value)) : global::System.DBNull.Value);
            command.Parameters[4].Value = ((dtSoumission.HasValue == true) ? ((object)(dtSoumission.Value)) : global::System.DBNull.Value);
            command.Parameters[5].Value = ((dtPrévisionEnvoi.HasValue == true) ? ((object)(dtPrévisionEnvoi.Value)) : global::System.DBNull.Value);
            command.Parameters[6].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[7].Value = ((NbParties.HasValue == true) ? ((object)(NbParties.Value)) : global::System.DBNull.Value);
            command.Parameters[8].Value = ((NbPayés.HasValue == true) ? ((object)(NbPayés.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int InsèreSMSàRetenter(int idPraticien, global::System.Nullable<int> IdClient, string Texte, global::System.Nullable<global::System.DateTime> dtSoumission, global::System.Nullable<global::System.DateTime> dtPrévisionEnvoi, string Téléphone, global::System.Nullable<int> NbTentatives, global::System.Nullable<global::System.DateTime> dtDernTentative, global::System.Nullable<int> NbParties, global::System.Nullable<int> NbPayés) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[10];
            command.Parameters[0].Value = ((int)(idPraticien));
            command.Parameters[1].Value = ((IdClient.HasValue == true) ? ((object)(IdClient.Value)) : global::System.DBNull.Value);
            command.Parameters[2].Value = ((Texte == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Texte)));
            command.Parameters[3].Value = ((dtSoumission.HasValue == true) ? ((object)(dtSoumission.Value)) : global::System.DBNull.Value);
            command.Parameters[4].Value = ((dtPrévisionEnvoi.HasValue == true) ? ((object)(dtPrévisionEnvoi.Value)) : global::System.DBNull.Value);
            command.Parameters[5].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[6].Value = ((NbTentatives.HasValue == true) ? ((object)(NbTentatives.Value)) : global::System.DBNull.Value);
            command.Parameters[7].Value = ((dtDernTentative.HasValue == true) ? ((object)(dtDernTentative.Value)) : global::System.DBNull.Value);
            command.Parameters[8].Value = ((NbParties.HasValue == true) ? ((object)(NbParties.Value)) : global::System.DBNull.Value);
            command.Parameters[9].Value = ((NbPayés.HasValue == true) ? ((object)(NbPayés.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbSMSDataTable RécupèreSMSàRetenter(int idPraticien, string Téléphone, string Texte) {
            this.Adapter.SelectCommand = this.CommandCollection[11];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            this.Adapter.SelectCommand.Parameters[1].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            this.Adapter.SelectCommand.Parameters[2].Value = ((Texte == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Texte)));
            dsSMS.tbSMSDataTable dataTable = new dsSMS.tbSMSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int MàJSMSàRetenter(global::System.Nullable<int> NbTentatives, global::System.Nullable<global::System.DateTime> dtDernTentative, int idSMS, int idPraticien, string Téléphone, string Texte) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[12];
            command.Parameters[0].Value = ((NbTentatives.HasValue == true) ? ((object)(NbTentatives.Value)) : global::System.DBNull.Value);
            command.Parameters[1].Value = ((dtDernTentative.HasValue == true) ? ((object)(dtDernTentative.Value)) : global::System.DBNull.Value);
            command.Parameters[2].Value = ((int)(idSMS));
            command.Parameters[3].Value = ((int)(idPraticien));
            command.Parameters[4].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[5].Value = ((Texte == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Texte)));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbSMSDataTable ChargeParEmetDtPrév(int idPraticien, global::System.Nullable<global::System.DateTime> dtRendezVous) {
            this.Adapter.SelectCommand = this.CommandCollection[13];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            this.Adapter.SelectCommand.Parameters[1].Value = ((dtRendezVous.HasValue == true) ? ((object)(dtRendezVous.Value)) : global::System.DBNull.Value);
            dsSMS.tbSMSDataTable dataTable = new dsSMS.tbSMSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbSMSDataTable ChargeParEmetCliDtPrév(int idPraticien, global::System.Nullable<int> IdClient, global::System.Nullable<global::System.DateTime> dtRendezVous) {
            this.Adapter.SelectCommand = this.CommandCollection[14];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            this.Adapter.SelectCommand.Parameters[1].Value = ((IdClient.HasValue == true) ? ((object)(IdClient.Value)) : global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[2].Value = ((dtRendezVous.HasValue == true) ? ((object)(dtRendezVous.Value)) : global::System.DBNull.Value);
            dsSMS.tbSMSDataTable dataTable = new dsSMS.tbSMSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int UpdateDateTentative(int idSMS) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[15];
            command.Parameters[0].Value = ((int)(idSMS));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class taClients : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public taClients() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::libSMSRemotable.SMSRemotable.sCnx;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[8];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT DélaisRappel FROM tbClients WHERE (idClientJulie = @idClientJulie)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idClientJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT idClientJulie, Nom, Prénom, Civilité, Téléphone, IdClient, Email, Libre1, Libre2, Libre3, DélaisRappel, Supprimé FROM tbClients WHERE (idClientJulie = @idClientJulie)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idClientJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT idClientJulie, Nom, Prénom, Civilité, Téléphone, IdClient, Email, Libre1, Libre2, Libre3, DélaisRappel, Supprimé FROM tbClients WHERE (Téléphone = @Téléphone)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT idClientJulie, Nom, Prénom, Civilité, Téléphone, IdClient, Email, Libre1, Libre2, Libre3, DélaisRappel, Supprimé FROM tbClients WHERE (IdClient = @IdClient)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "INSERT INTO tbClients (Téléphone, idClientJulie, Civilité, Prénom, Nom, Email, Libre1, Libre2, Libre3, DélaisRappel) VALUES (@Téléphone, @idClientJulie, @Civilité, @Prénom, @Nom, @Email, @Libre1, @Libre2, @Libre3, ISNULL(@DélaisRappel, 24))";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idClientJulie", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Civilité", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Prénom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre1", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre2", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre3", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DélaisRappel", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT MAX(IdClient) FROM tbClients";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "UPDATE tbClients SET Téléphone = @Téléphone, Civilité = @Civilité, Prénom = @Prénom, Nom = @Nom, Email = @Email, Libre1 = @Libre1, Libre2 = @Libre2, Libre3 = @Libre3, DélaisRappel = @DélaisRappel WHERE (IdClient = @IdClient)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Civilité", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Prénom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre1", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre2", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre3", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DélaisRappel", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = "UPDATE tbClients SET Civilité = @Civilité, Prénom = @Prénom, Nom = @Nom, Email = @Email, Libre1 = @Libre1, Libre2 = @Libre2, Libre3 = @Libre3, DélaisRappel = @DélaisRappel WHERE (IdClient = @IdClient) AND (Téléphone = @Téléphone)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdClient", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Civilité", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Prénom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Nom", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Email", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre1", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre2", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Libre3", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@DélaisRappel", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Téléphone", global::System.Data.SqlDbType.NVarChar, 0, ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> RécupèreDélaisRappel(global::System.Nullable<int> idClientJulie) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[0];
            command.Parameters[0].Value = ((idClientJulie.HasValue == true) ? ((object)(idClientJulie.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbClientsDataTable RécupèreParIdJulie(global::System.Nullable<int> idClientJulie) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((idClientJulie.HasValue == true) ? ((object)(idClientJulie.Value)) : global::System.DBNull.Value);
            dsSMS.tbClientsDataTable dataTable = new dsSMS.tbClientsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbClientsDataTable RécupèreParNumTél(string Téléphone) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            dsSMS.tbClientsDataTable dataTable = new dsSMS.tbClientsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int RempliParIdClient(dsSMS.tbClientsDataTable dataTable, int IdClient) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(IdClient));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int InsèreDestinataire(string Téléphone, global::System.Nullable<int> idClientJulie, string Civilité, string Prénom, string Nom, string Email, string Libre1, string Libre2, string Libre3, global::System.Nullable<int> DélaisRappel) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[4];
            command.Parameters[0].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[1].Value = ((idClientJulie.HasValue == true) ? ((object)(idClientJulie.Value)) : global::System.DBNull.Value);
            command.Parameters[2].Value = ((Civilité == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Civilité)));
            command.Parameters[3].Value = ((Prénom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Prénom)));
            command.Parameters[4].Value = ((Nom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Nom)));
            command.Parameters[5].Value = ((Email == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Email)));
            command.Parameters[6].Value = ((Libre1 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre1)));
            command.Parameters[7].Value = ((Libre2 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre2)));
            command.Parameters[8].Value = ((Libre3 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre3)));
            command.Parameters[9].Value = ((DélaisRappel.HasValue == true) ? ((object)(DélaisRappel.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> GetNewIdClient() {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[5];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int UpdDestinataireParId(string Téléphone, string Civilité, string Prénom, string Nom, string Email, string Libre1, string Libre2, string Libre3, global::System.Nullable<int> DélaisRappel, int IdClient) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[6];
            command.Parameters[0].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            command.Parameters[1].Value = ((Civilité == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Civilité)));
            command.Parameters[2].Value = ((Prénom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Prénom)));
            command.Parameters[3].Value = ((Nom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Nom)));
            command.Parameters[4].Value = ((Email == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Email)));
            command.Parameters[5].Value = ((Libre1 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre1)));
            command.Parameters[6].Value = ((Libre2 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre2)));
            command.Parameters[7].Value = ((Libre3 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre3)));
            command.Parameters[8].Value = ((DélaisRappel.HasValue == true) ? ((object)(DélaisRappel.Value)) : global::System.DBNull.Value);
            command.Parameters[9].Value = ((int)(IdClient));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int UpdDestinataireParNumTél(int IdClient, string Civilité, string Prénom, string Nom, string Email, string Libre1, string Libre2, string Libre3, global::System.Nullable<int> DélaisRappel, string Téléphone) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[7];
            command.Parameters[0].Value = ((int)(IdClient));
            command.Parameters[1].Value = ((Civilité == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Civilité)));
            command.Parameters[2].Value = ((Prénom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Prénom)));
            command.Parameters[3].Value = ((Nom == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Nom)));
            command.Parameters[4].Value = ((Email == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Email)));
            command.Parameters[5].Value = ((Libre1 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre1)));
            command.Parameters[6].Value = ((Libre2 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre2)));
            command.Parameters[7].Value = ((Libre3 == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Libre3)));
            command.Parameters[8].Value = ((DélaisRappel.HasValue == true) ? ((object)(DélaisRappel.Value)) : global::System.DBNull.Value);
            command.Parameters[9].Value = ((Téléphone == null) ? ((object)(global::System.DBNull.Value)) : ((object)(Téléphone)));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class taModèles : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public taModèles() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO tbModèles (IdEmetteur, TypeModèle, Texte, ParDéfaut) VALUES (@IdEmetteur, @TypeModèle, @Texte, @ParDéfaut); SELECT m.Id, m.IdEmetteur, m.TypeModèle, m.Texte, m.ParDéfaut, t.TxtType FROM tbModèles m INNER JOIN tbTypeModèles t ON t.Id = m.TypeModèle WHERE (m.Id = SCOPE_IDENTITY())";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdEmetteur", global::System.Data.SqlDbType.Int, 4, "IdEmetteur"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TypeModèle", global::System.Data.SqlDbType.Int, 4, "TypeModèle"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, "Texte"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ParDéfaut", global::System.Data.SqlDbType.Bit, 1, "ParDéfaut"));
            this._adapter.InsertCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.FirstReturnedRecord;
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE tbModèles SET IdEmetteur = @IdEmetteur, TypeModèle = @TypeModèle, Texte = @Texte, ParDéfaut = @ParDéfaut WHERE (Id = @Original_Id)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdEmetteur", global::System.Data.SqlDbType.Int, 4, "IdEmetteur"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TypeModèle", global::System.Data.SqlDbType.Int, 4, "TypeModèle"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Texte", global::System.Data.SqlDbType.NVarChar, 0, "Texte"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@ParDéfaut", global::System.Data.SqlDbType.Bit, 1, "ParDéfaut"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Id", global::System.Data.SqlDbType.Int, 4, "Id"));
            this._adapter.UpdateCommand.Parameters[4].SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.None;
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM tbModèles WHERE (Id = @Original_Id)";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Original_Id", global::System.Data.SqlDbType.Int, 4, "Id"));
            this._adapter.DeleteCommand.Parameters[0].SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.UpdatedRowSource = global::System.Data.UpdateRowSource.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::libSMSRemotable.SMSRemotable.sCnx;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT m.Id, m.IdEmetteur, m.TypeModèle, m.Texte, m.ParDéfaut, t.TxtType FROM tbModèles m INNER JOIN tbTypeModèles t ON t.Id = m.TypeModèle WHERE (m.IdEmetteur = @IdEmetteur)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdEmetteur", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT m.Id, m.IdEmetteur, m.TypeModèle, m.Texte, m.ParDéfaut, t.TxtType FROM tbModèles m INNER JOIN tbTypeModèles t ON t.Id = m.TypeModèle WHERE (m.IdEmetteur = @IdEmetteur) AND (m.TypeModèle = @TypeModèle) AND (m.ParDéfaut = 1)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdEmetteur", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TypeModèle", global::System.Data.SqlDbType.Int, 4, ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int RempliParId(dsSMS.tbModèlesDataTable dataTable, int IdEmetteur) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(IdEmetteur));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int RempliParIdEmetteur(dsSMS.tbModèlesDataTable dataTable, int IdEmetteur, int TypeModèle) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(IdEmetteur));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(TypeModèle));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(dsSMS dataSet) {
            return this.Adapter.Update(dataSet, "tbModèles");
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class taTypeModèles : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public taTypeModèles() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::libSMSRemotable.SMSRemotable.sCnx;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT Id, TxtType, Description FROM tbTypeModèles";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT Id, TxtType, Description FROM tbTypeModèles WHERE (TxtType = @TxtType)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@TxtType", global::System.Data.SqlDbType.NVarChar, 0, ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int Fill(dsSMS.tbTypeModèlesDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int RempliParTexte(dsSMS.tbTypeModèlesDataTable dataTable, string TxtType) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((TxtType == null) ? ((object)(global::System.DBNull.Value)) : ((object)(TxtType)));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class tbSMSStatutViewTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tbSMSStatutViewTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::libSMSRemotable.SMSRemotable.sCnx;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT idSMS, idPraticien, idClientCyvelix, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, isCnxErreur, RID, SID, Statut, NbParties, NbPayés, Supprimé, strStatut, ModeFlash, IdClient, DélaisRappel, Archivé, Nom, Prénom, dtRendezVous, NomPrénom, CodeStatut, NbTentatives, dtDernTentative FROM tbSMSStatutView WHERE (idPraticien = @idPraticien) AND (Archivé = 0) ORDER BY dtSoumission DESC";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT idSMS, idPraticien, idClientCyvelix, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, isCnxErreur, RID, SID, Statut, NbParties, NbPayés, Supprimé, strStatut, ModeFlash, IdClient, DélaisRappel, Archivé, Nom, Prénom, dtRendezVous, NomPrénom, CodeStatut, NbTentatives, dtDernTentative FROM tbSMSStatutView WHERE (idPraticien = @idPraticien) AND (idClientCyvelix = @idClientCyvelix) AND (dtRendezVous = @dtRendezVous)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idPraticien", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idClientCyvelix", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtRendezVous", global::System.Data.SqlDbType.DateTime, 8, ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT idSMS, idPraticien, idClientCyvelix, Texte, dtSoumission, estEnvoyé, dtPrévisionEnvoi, EnvoiImmédiat, Téléphone, isCnxErreur, RID, SID, Statut, NbParties, NbPayés, Supprimé, strStatut, ModeFlash, IdClient, DélaisRappel, Archivé, Nom, Prénom, dtRendezVous, NomPrénom, CodeStatut, NbTentatives, dtDernTentative FROM tbSMSStatutView WHERE (idSMS = @idSMS)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@idSMS", global::System.Data.SqlDbType.Int, 4, ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbSMSStatutViewDataTable GetDataByIDPraticien(int idPraticien) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            dsSMS.tbSMSStatutViewDataTable dataTable = new dsSMS.tbSMSStatutViewDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByidPidCDateRDV(dsSMS.tbSMSStatutViewDataTable dataTable, int idPraticien, global::System.Nullable<int> idClientCyvelix, global::System.Nullable<global::System.DateTime> dtRendezVous) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idPraticien));
            this.Adapter.SelectCommand.Parameters[1].Value = ((idClientCyvelix.HasValue == true) ? ((object)(idClientCyvelix.Value)) : global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[2].Value = ((dtRendezVous.HasValue == true) ? ((object)(dtRendezVous.Value)) : global::System.DBNull.Value);
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByIdSMS(dsSMS.tbSMSStatutViewDataTable dataTable, int idSMS) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(idSMS));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class tbCompteTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tbCompteTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::libSMSRemotable.SMSRemotable.sCnx;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT IdCompte, login, psw, eMail, CtrlLogin, Supprimé, StatutOK, VérificationFaite FROM tbCompte WHERE (IdCompte = @IdCompte)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdCompte", global::System.Data.SqlDbType.Int, 4, ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT IdCompte, login, psw, eMail, CtrlLogin, Supprimé, StatutOK, VérificationFaite FROM tbCompte WHERE (login = @login)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@login", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "INSERT INTO tbCompte (login, psw, eMail, CtrlLogin, Supprimé, StatutOK, VérificationFaite) VALUES (@login, @psw, @eMail, @CtrlLogin, @Supprimé, @StatutOK, @VérificationFaite); SELECT CAST(SCOPE_IDENTITY() AS int)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@login", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@psw", global::System.Data.SqlDbType.VarBinary, 0, ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@eMail", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CtrlLogin", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Supprimé", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatutOK", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VérificationFaite", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "UPDATE tbCompte SET login = @login, psw = @psw, eMail = @eMail, CtrlLogin = @CtrlLogin, Supprimé = @Supprimé, StatutOK = @StatutOK, VérificationFaite = @VérificationFaite WHERE (IdCompte = @IdCompte)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@login", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@psw", global::System.Data.SqlDbType.VarBinary, 0, ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@eMail", global::System.Data.SqlDbType.NVarChar, 0, ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@CtrlLogin", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@Supprimé", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StatutOK", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@VérificationFaite", global::System.Data.SqlDbType.Bit, 1, ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@IdCompte", global::System.Data.SqlDbType.Int, 4, ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbCompteDataTable GetDataByIDCompte(int IdCompte) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(IdCompte));
            dsSMS.tbCompteDataTable dataTable = new dsSMS.tbCompteDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsSMS.tbCompteDataTable GetDataByLogin(string login) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((login == null) ? ((object)(global::System.DBNull.Value)) : ((object)(login)));
            dsSMS.tbCompteDataTable dataTable = new dsSMS.tbCompteDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> InsertCompte(string login, byte[] psw, string eMail, global::System.Nullable<bool> CtrlLogin, global::System.Nullable<bool> Supprimé, global::System.Nullable<bool> StatutOK, global::System.Nullable<bool> VérificationFaite) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[2];
            command.Parameters[0].Value = ((login == null) ? ((object)(global::System.DBNull.Value)) : ((object)(login)));
            command.Parameters[1].Value = ((psw == null) ? ((object)(global::System.DBNull.Value)) : ((object)(psw)));
            command.Parameters[2].Value = ((eMail == null) ? ((object)(global::System.DBNull.Value)) : ((object)(eMail)));
            command.Parameters[3].Value = ((CtrlLogin.HasValue == true) ? ((object)(CtrlLogin.Value)) : global::System.DBNull.Value);
            command.Parameters[4].Value = ((Supprimé.HasValue == true) ? ((object)(Supprimé.Value)) : global::System.DBNull.Value);
            command.Parameters[5].Value = ((StatutOK.HasValue == true) ? ((object)(StatutOK.Value)) : global::System.DBNull.Value);
            command.Parameters[6].Value = ((VérificationFaite.HasValue == true) ? ((object)(VérificationFaite.Value)) : global::System.DBNull.Value);
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int UpdateCompte(string login, byte[] psw, string eMail, global::System.Nullable<bool> CtrlLogin, global::System.Nullable<bool> Supprimé, global::System.Nullable<bool> StatutOK, global::System.Nullable<bool> VérificationFaite, int IdCompte) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[3];
            command.Parameters[0].Value = ((login == null) ? ((object)(global::System.DBNull.Value)) : ((object)(login)));
            command.Parameters[1].Value = ((psw == null) ? ((object)(global::System.DBNull.Value)) : ((object)(psw)));
            command.Parameters[2].Value = ((eMail == null) ? ((object)(global::System.DBNull.Value)) : ((object)(eMail)));
            command.Parameters[3].Value = ((CtrlLogin.HasValue == true) ? ((object)(CtrlLogin.Value)) : global::System.DBNull.Value);
            command.Parameters[4].Value = ((Supprimé.HasValue == true) ? ((object)(Supprimé.Value)) : global::System.DBNull.Value);
            command.Parameters[5].Value = ((StatutOK.HasValue == true) ? ((object)(StatutOK.Value)) : global::System.DBNull.Value);
            command.Parameters[6].Value = ((VérificationFaite.HasValue == true) ? ((object)(VérificationFaite.Value)) : global::System.DBNull.Value);
            command.Parameters[7].Value = ((int)(IdCompte));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
