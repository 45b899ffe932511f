// Stand-in (non-Windows builds only): System.Data.OleDb.OleDbConnection, the members AccessHelper
// uses, on an SQLite file through Mono.Data.Sqlite (Mono implements no OleDb). It takes the
// "Data Source" of the Jet connection string (Provider is ignored), maps its backslashes to '/',
// and opens that file in WAL mode, so that a reader left open does not lock out writers. When the
// file is missing it is created from the schema script beside it (same name, extension .sql), as
// the setup would have installed it.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal SqliteConnection Sqlite { get; private set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public void Open()
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = ConnectionString;
            string path = Path.GetFullPath(jet["Data Source"].ToString().Replace('\\', '/'));
            string script = Path.ChangeExtension(path, ".sql");
            bool create = !File.Exists(path) && File.Exists(script);

            DbConnectionStringBuilder sqlite = new DbConnectionStringBuilder();
            sqlite["Data Source"] = path;
            sqlite["Version"] = 3;
            sqlite["Journal Mode"] = "WAL";
            sqlite["Default Timeout"] = 5;
            sqlite["FailIfMissing"] = !create;
            Sqlite = new SqliteConnection(sqlite.ConnectionString);
            Sqlite.Open();
            if (create)
            {
                try
                {
                    // Lines starting with -- are comments; the statements end with ';'.
                    string[] lines = Array.FindAll(File.ReadAllLines(script), line => !line.TrimStart().StartsWith("--"));
                    foreach (string sql in string.Join("\n", lines).Split(';'))
                    {
                        if (sql.Trim().Length > 0)
                        {
                            new OleDbCommand(sql, this).ExecuteNonQuery();
                        }
                    }
                }
                catch
                {
                    Close();
                    File.Delete(path);
                    throw;
                }
            }
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
