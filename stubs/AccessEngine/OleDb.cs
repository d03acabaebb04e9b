// Stand-in for System.Data.OleDb with the Access (ACE/Jet) provider, which cannot run under Mono.
// Only the members that jalbeRix calls: the SQL goes to SQLite through Mono.Data.Sqlite, and the
// file named by the connection string's Data Source is an SQLite database.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            Sqlite = AccessEngine.Connect(AccessEngine.DataSource(connectionString));
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // OLE DB binds parameters by position to the '?' marks; the name is not used.
        public void AddWithValue(string parameterName, object value) { Values.Add(value); }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand command;

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(cmdText, connection.Sqlite);
        }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Bind().ExecuteReader()); }

        public int ExecuteNonQuery() { return Bind().ExecuteNonQuery(); }

        private SqliteCommand Bind()
        {
            command.Parameters.Clear();
            foreach (object value in Parameters.Values)
                command.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
            return command;
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader) { this.reader = reader; }

        public object this[string name] { get { return reader[name]; } }

        public bool Read() { return reader.Read(); }

        public void Close() { reader.Close(); }
    }

    internal static class AccessEngine
    {
        // The file named by "Data Source=" in an OLE DB connection string.
        internal static string DataSource(string connectionString)
        {
            return (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        // The database file must exist already: SQLite would otherwise create an empty one.
        internal static SqliteConnection Connect(string file)
        {
            return new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        // Writes the source database, compacted, to the target file (VACUUM INTO); passwords are not
        // supported by this stand-in and are ignored.
        internal static void Compact(string sourceFile, string targetFile)
        {
            using (SqliteConnection source = Connect(sourceFile))
            {
                source.Open();
                using (var vacuum = new SqliteCommand("VACUUM INTO ?", source))
                {
                    vacuum.Parameters.Add(new SqliteParameter { Value = targetFile });
                    vacuum.ExecuteNonQuery();
                }
            }
        }
    }
}
