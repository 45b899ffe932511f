// Stand-in (non-Windows builds only): System.Data.OleDb.OleDbCommand, the members AccessHelper
// uses. The Access SQL is rewritten for SQLite by JetSql and the parameters bind by position.
// Like Jet, a scalar or a value that fits comes back as Int32 rather than SQLite's Int64.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return OleDbDataReader.ToJet(cmd.ExecuteScalar());
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader(behavior));
        }

        public void Dispose()
        {
        }

        private SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(JetSql.ToSqlite(CommandText), Connection.Sqlite);
            foreach (OleDbParameter parameter in parameters)
            {
                cmd.Parameters.Add(parameter.ToSqlite());
            }
            return cmd;
        }
    }
}
