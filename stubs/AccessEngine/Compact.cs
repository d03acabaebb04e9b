// Stand-ins for the Access engine's compaction through DAO (Microsoft.Office.Interop.Access.Dao)
// and JRO (Jet Replication Objects), which need COM and the Access engine. Each writes the source
// database, compacted, to the target file through SQLite.
using System.Data.OleDb;

namespace Microsoft.Office.Interop.Access.Dao
{
    public class DBEngine
    {
        // SrcLocale and DstLocale carry the ";pwd=" password in DAO; the stand-in ignores them.
        public void CompactDatabase(string SrcName, string DstName, object DstLocale, object Options, object SrcLocale)
        {
            AccessEngine.Compact(SrcName, DstName);
        }
    }
}

namespace JRO
{
    public class JetEngine
    {
        // The files are the connection strings' Data Source.
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            AccessEngine.Compact(AccessEngine.DataSource(SourceConnection), AccessEngine.DataSource(Destconnection));
        }
    }
}
