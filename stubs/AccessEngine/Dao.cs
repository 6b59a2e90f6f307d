// Stand-in for DAO's DBEngine (Microsoft.Office.Interop.Access.Dao), which does not run here.
// PawnManagement compiles it with the Access engine stand-in beside it when the build is not for
// Windows. CompactDatabase writes a compacted copy of the SQLite file that stands for the database.
using Mono.Data.Sqlite;

namespace Microsoft.Office.Interop.Access.Dao
{
    public class DBEngine
    {
        public void CompactDatabase(string SrcName, string DstName, object DstLocale = null, object Options = null, object SrcLocale = null)
        {
            using (var connection = new SqliteConnection("Data Source=" + SrcName.Replace('\\', '/') + ";FailIfMissing=True"))
            using (var command = new SqliteCommand("VACUUM INTO ?", connection))
            {
                connection.Open();
                command.Parameters.Add(new SqliteParameter { Value = DstName.Replace('\\', '/') });
                command.ExecuteNonQuery();
            }
        }
    }
}
