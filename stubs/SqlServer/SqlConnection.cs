// Remplaçant de SQL Server (stand-in) : SqlConnection et SqlTransaction de System.Data.SqlClient,
// qui passent la main à SQLite (Mono.Data.Sqlite). Seuls les membres appelés par le projet existent.
// Chaîne de connexion : « Data Source » nomme le fichier SQLite (relatif au dossier du programme),
// les autres clés sont acceptées et ignorées.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        internal SqliteConnection Inner;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string ServerVersion { get { return "SQLite"; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = ConnectionString ?? "";
                object fichier;
                if (!b.TryGetValue("Data Source", out fichier) || string.IsNullOrEmpty((string)fichier))
                    throw new ArgumentException("Data Source manque dans la chaîne de connexion");
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)fichier);
            }
        }

        public override void Open()
        {
            if (Inner != null) throw new InvalidOperationException("La connexion est déjà ouverte");
            // Enlist=N : pas d'enrôlement dans un TransactionScope ; Default Timeout : les threads
            // attendent que la base se libère au lieu d'échouer sur « database is locked »
            Inner = new SqliteConnection("Data Source=" + DataSource + ";Enlist=N;Default Timeout=60");
            Inner.Open();
        }

        public override void Close()
        {
            if (Inner != null) { Inner.Dispose(); Inner = null; }
        }

        public override void ChangeDatabase(string databaseName) { }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Transaction différée (BEGIN) : comme sous SQL Server, elle ne verrouille qu'à la première écriture
            return new SqlTransaction(this, Inner.BeginTransaction(IsolationLevel.ReadCommitted));
        }

        public SqlTransaction BeginTransaction(IsolationLevel iso, string transactionName)
        {
            return (SqlTransaction)BeginDbTransaction(iso);
        }

        public new SqlCommand CreateCommand() { return new SqlCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection connexion;
        internal readonly SqliteTransaction Inner;

        internal SqlTransaction(SqlConnection cnx, SqliteTransaction inner) { connexion = cnx; Inner = inner; }

        public new SqlConnection Connection { get { return connexion; } }
        protected override DbConnection DbConnection { get { return connexion; } }
        public override IsolationLevel IsolationLevel { get { return IsolationLevel.Serializable; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        public void Rollback(string transactionName) { Inner.Rollback(); }
    }
}
