// Stand-in for Oracle's ADO.NET client (invariant name Oracle.DataAccess.Client), which can't be had
// here: it hands every command on to Npgsql and the PostgreSQL stand-in database (stubs/db). The one
// thing it adds is Oracle's ALTER SESSION SET CURRENT_SCHEMA, which it runs as PostgreSQL's
// SET search_path; the Oracle catalogue views come from the database's own setup (efatura.sql).
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace Oracle.DataAccess.StandIn
{
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        public override DbConnection CreateConnection() => new SessionConnection(new NpgsqlConnection());
        public override DbCommand CreateCommand() => new SessionCommand(new NpgsqlCommand());
        public override DbParameter CreateParameter() => new NpgsqlParameter();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new NpgsqlConnectionStringBuilder();
        public override DbDataAdapter CreateDataAdapter() => new NpgsqlDataAdapter();
        public override DbCommandBuilder CreateCommandBuilder() => new NpgsqlCommandBuilder();
    }

    internal sealed class SessionConnection : DbConnection
    {
        public SessionConnection(NpgsqlConnection inner)
        {
            Inner = inner;
        }

        public NpgsqlConnection Inner { get; }
        public override string ConnectionString { get => Inner.ConnectionString; set => Inner.ConnectionString = value; }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new SessionCommand(Inner.CreateCommand()) { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    internal sealed class SessionCommand : DbCommand
    {
        /// <summary>
        /// Only a command made up of ALTER SESSION SET CURRENT_SCHEMA and an unquoted name of word
        /// characters is rewritten as SET search_path. Oracle also accepts a quoted schema name
        /// there, but in this stub a quoted name does not match. That command then goes to
        /// PostgreSQL unchanged, and PostgreSQL has no ALTER SESSION statement, so it rejects it.
        /// </summary>
        private static readonly Regex AlterSession = new Regex(@"^\s*ALTER\s+SESSION\s+SET\s+CURRENT_SCHEMA\s*=\s*(\w+)\s*$", RegexOptions.IgnoreCase);
        private readonly NpgsqlCommand inner;
        private SessionConnection connection;

        public SessionCommand(NpgsqlCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (NpgsqlTransaction)value; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set
            {
                connection = (SessionConnection)value;
                inner.Connection = connection?.Inner;
            }
        }

        public override void Cancel() => inner.Cancel();
        public override void Prepare() => inner.Prepare();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        public override int ExecuteNonQuery() => Translated().ExecuteNonQuery();
        public override object ExecuteScalar() => Translated().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Translated().ExecuteReader(behavior);

        private NpgsqlCommand Translated()
        {
            var alterSession = AlterSession.Match(CommandText ?? "");
            inner.CommandText = alterSession.Success ? $"SET search_path TO {alterSession.Groups[1].Value}" : CommandText;
            return inner;
        }
    }
}
