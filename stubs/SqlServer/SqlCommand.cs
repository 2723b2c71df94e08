// Remplaçant de SQL Server (stand-in) : SqlCommand, SqlParameter et SqlParameterCollection de
// System.Data.SqlClient. Le texte T-SQL est traduit pour SQLite (TSql.cs) à chaque exécution.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Mimics the SqlClient command, parameter and adapter classes over SQLite. Each execution
    /// builds a fresh SqliteCommand on the connection's inner SQLite connection, rewriting the
    /// T-SQL text through TSql and copying every parameter's value.
    /// </summary>
    public sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        /// <summary>
        /// CommandTimeout is only stored here and never passed on, unlike SqlClient, which enforces
        /// it.
        /// </summary>
        public SqlCommand() { CommandTimeout = 30; UpdatedRowSource = UpdateRowSource.Both; }
        public SqlCommand(string cmdText) : this() { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) : this(cmdText) { Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get; set; }
        public new SqlTransaction Transaction { get; set; }
        public new SqlParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        /// <summary>
        /// Both are empty here, unlike SqlClient, where Cancel attempts to stop a running command
        /// and Prepare prepares it on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }

        private SqliteCommand Traduit()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("La connexion n'est pas ouverte");
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = TSql.Traduit(CommandText);
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            // Only names and values are copied. Direction is ignored, so output parameters get no
            // value back, unlike SqlClient.
            foreach (SqlParameter p in parameters)
                cmd.Parameters.AddWithValue(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, TSql.Valeur(p.Value));
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Traduit()) return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand cmd = Traduit()) return TSql.Résultat(cmd.ExecuteScalar());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Traduit().ExecuteReader(behavior);
        }
    }

    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter() { Direction = ParameterDirection.Input; SourceColumn = ""; SourceVersion = DataRowVersion.Current; }
        public SqlParameter(string parameterName, object value) : this() { ParameterName = parameterName; Value = value; }
        /// <summary>
        /// The dbType argument is dropped, unlike SqlClient, which sets the parameter's type from
        /// it.
        /// </summary>
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this()
        {
            ParameterName = parameterName; Size = size; SourceColumn = sourceColumn;
        }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> liste = new List<SqlParameter>();

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter p = new SqlParameter(parameterName, value);
            liste.Add(p);
            return p;
        }

        public SqlParameter Add(SqlParameter value) { liste.Add(value); return value; }
        public override int Add(object value) { liste.Add((SqlParameter)value); return liste.Count - 1; }
        public override void AddRange(Array values) { foreach (object o in values) Add(o); }
        public override void Clear() { liste.Clear(); }
        public override bool Contains(object value) { return liste.Contains((SqlParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)liste).CopyTo(array, index); }
        public override int Count { get { return liste.Count; } }
        public override IEnumerator GetEnumerator() { return liste.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return liste[index]; }
        protected override DbParameter GetParameter(string parameterName) { return liste[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return liste.IndexOf((SqlParameter)value); }
        public override int IndexOf(string parameterName) { return liste.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { liste.Insert(index, (SqlParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { liste.Remove((SqlParameter)value); }
        public override void RemoveAt(int index) { liste.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { liste.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { liste[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { liste[IndexOf(parameterName)] = (SqlParameter)value; }
        public override object SyncRoot { get { return liste; } }
    }

    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }

        public new SqlCommand SelectCommand { get { return (SqlCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCommand InsertCommand { get { return (SqlCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCommand UpdateCommand { get { return (SqlCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCommand DeleteCommand { get { return (SqlCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }
}
