using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement.Classes
{
    /// <summary>
    /// Hardcoded configuration and helpers for the Access (.accdb) Index Manager.
    ///
    /// This class works through an OLE DB connection, not SQL Server.
    /// Terminology used in the UI / code:
    ///   Table         = Table
    ///   Index         = Index (ON Access)
    ///   Index Column  = the columns participating in an index (ordered by ORDINAL_POSITION)
    ///   Primary Key   = Primary Key
    ///
    /// Warning: SetPrimaryKey() and DeleteIndex() are DESTRUCTIVE on the source .accdb.
    /// Always test against a copy of the database first.
    /// </summary>
    public static class IndexManager
    {
        // ============================================================
        // 1. PROTECTED INDEX NAMES - these can NEVER be deleted.
        // ============================================================
        public static readonly List<string> ProtectedIndexNames = new List<string>
        {
            "PrimaryKey"
        };

        // 2. FILTER LISTS - Hardcoded index-name filters for the Index Manager grid.
        //
        // OnlyShowIndexNames : If NOT empty, ONLY indexes whose name is in this
        //                      list will appear in the Index Manager grid.
        //                      Empty = show all indexes.
        //
        // ExcludedIndexNames : Indexes named here are hidden from the Index
        //                      Manager grid. Add the exact index names you want
        //                      hidden, one per line. Case-insensitive.
        //
        // Exclude takes effect only AFTER the "only show" list.
        // The PK index cannot be deleted this way (ProtectedIndexNames).
        public static readonly List<string> OnlyShowIndexNames = new List<string>
        {
        };

        public static readonly List<string> ExcludedIndexNames = new List<string>
        {
        };

        #region DATABASE HELPERS
        // ============================================================
        // 3. DATABASE HELPERS (OLE DB / .accdb - Jet / ACE)
        // ------------------------------------------------------------
        // These take the connection string from the caller; no helper
        // ever looks for a .accdb on disk itself.
        // ============================================================

        /// <summary>
        /// Returns all rows from the Access (Jet/ACE) INDEXES schema for the
        /// given connection, skipping Access system tables.
        /// </summary>
        public static List<IndexInfo> GetAllIndexes(string connectionString)
        {
            var list = new List<IndexInfo>();

            using (var conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                DataTable schema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, null);

                foreach (DataRow row in schema.Rows)
                {
                    // Skip Access system tables
                    string tablName = (row["TABLE_NAME"]?.ToString() ?? "");
                    if (tablName.StartsWith("MSys"))
                        continue;

                    list.Add(new IndexInfo
                    {
                        TableName = row["TABLE_NAME"]?.ToString() ?? "",
                        IndexName = row["INDEX_NAME"]?.ToString() ?? "",
                        ColumnName = row["COLUMN_NAME"]?.ToString() ?? "",
                        OrdinalPosition = row["ORDINAL_POSITION"] != DBNull.Value ? Convert.ToInt32(row["ORDINAL_POSITION"]) : 0,
                        IsPrimaryKey = row["PRIMARY_KEY"] != DBNull.Value && (bool)row["PRIMARY_KEY"],
                        IsUnique = row["UNIQUE"] != DBNull.Value && (bool)row["UNIQUE"]
                    });
                }
            }

            return list;
        }

        /// <summary>Indexes that belong to a specific Access table.</summary>
        public static List<IndexInfo> GetIndexesForTable(string connectionString, string tableName)
        {
            return GetAllIndexes(connectionString)
                .Where(i => string.Equals(i.TableName, tableName, StringComparison.OrdinalIgnoreCase))
                .ToList();
        }

        // ------------------------------------------------------------
        // HARDCODED FILTER
        //
        //   - OnlyShowIndexNames : if not empty, only those exact index
        //     names are shown (strict include).
        //   - ExcludedIndexNames : any index whose name matches
        //     (case-insensitive) is hidden.
        // ------------------------------------------------------------
        /// <summary>
        /// Returns the indexes after applying the hardcoded show /
        /// exclude filter. This is the single source of truth used by the
        /// Index Manager grid.
        /// </summary>
        public static List<IndexInfo> ApplyHardcodedFilter(List<IndexInfo> source)
        {
            IEnumerable<IndexInfo> query = source;
            if (OnlyShowIndexNames.Count > 0)
            {
                query = query.Where(i =>
                    OnlyShowIndexNames.Any(n =>
                        string.Equals(n, i.IndexName, StringComparison.OrdinalIgnoreCase)));
            }
            if (ExcludedIndexNames.Count > 0)
            {
                query = query.Where(i =>
                    !ExcludedIndexNames.Any(n =>
                        string.Equals(n, i.IndexName, StringComparison.OrdinalIgnoreCase)));
            }
            

            return query.ToList();
        }

        /// <summary>
        /// Index list for the given Access table, with the hardcoded
        /// show / exclude filter applied, shaped as a DataTable for the
        /// Index Manager grid.
        /// Columns: TableName, IndexName, ColumnName, OrdinalPosition,
        ///          IsPrimaryKey, IsUnique
        /// </summary>
        public static DataTable GetFilteredIndexesAsDataTable(
            string connectionString, string tableName)
        {
            List<IndexInfo> all = GetIndexesForTable(connectionString, tableName);
            List<IndexInfo> filtered = ApplyHardcodedFilter(all);

            DataTable dt = new DataTable();
            dt.Columns.Add("TableName", typeof(string));
            dt.Columns.Add("IndexName", typeof(string));
            dt.Columns.Add("ColumnName", typeof(string));
            dt.Columns.Add("OrdinalPosition", typeof(int));
            dt.Columns.Add("IsPrimaryKey", typeof(bool));
            dt.Columns.Add("IsUnique", typeof(bool));

            // Sort for display: group by index name, keep column order inside the index
            foreach (IndexInfo i in filtered
                .OrderBy(i => i.IndexName)
                .ThenBy(i => i.OrdinalPosition))
            {
                dt.Rows.Add(
                    i.TableName,
                    i.IndexName,
                    i.ColumnName,
                    i.OrdinalPosition,
                    i.IsPrimaryKey,
                    i.IsUnique);
            }

            return dt;
        }

        /// <summary>
        /// Deletes one index by name. Returns false if the index is protected (e.g. the PK index).
        /// </summary>
        public static bool DeleteIndex(string connectionString, string tableName, string indexName)
        {
            if (ProtectedIndexNames.Any(n => string.Equals(n, indexName, StringComparison.OrdinalIgnoreCase)))
                return false;

            EnsureSafeIdentifiers(tableName, indexName);

            using (var conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                string sql = $"DROP INDEX [{indexName}] ON [{tableName}]";
                using (var cmd = new OleDbCommand(sql, conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }

            return true;
        }

        /// <summary>
        /// Deletes MANY indexes in one pass.
        /// Returns the names of any indexes that could not be deleted.
        /// </summary>
        public static List<string> DeleteIndexes(
            string connectionString, IEnumerable<IndexInfo> indexesToDelete)
        {
            var failed = new List<string>();

            // One DB operation per unique (table, index) - indexes can have multiple columns.
            var uniqueIndexes = indexesToDelete
                .GroupBy(i => new { i.TableName, i.IndexName })
                .Select(g => g.Key);

            foreach (var idx in uniqueIndexes)
            {
                bool ok = DeleteIndex(connectionString, idx.TableName, idx.IndexName);
                if (!ok) failed.Add(idx.IndexName);
            }

            return failed;
        }

        /// <summary>
        /// Marks columns as the table's Primary Key (Access DDL).
        /// First drops any existing PK index so this works
        /// on a table that already has a PK.
        /// </summary>
        public static void SetPrimaryKey(string connectionString, string tableName, params string[] columnNames)
        {
            if (columnNames == null || columnNames.Length == 0)
                throw new ArgumentException("At least one column is required.", nameof(columnNames));

            EnsureSafeIdentifiers(tableName);
            EnsureSafeIdentifiers(columnNames);

            using (var conn = new OleDbConnection(connectionString))
            {
                conn.Open();

                // If this table already has a PK, remove it first.
                string existingPk = GetPrimaryKeyIndexName(conn, tableName);
                if (!string.IsNullOrEmpty(existingPk))
                {
                    string dropSql = $"DROP INDEX [{existingPk}] ON [{tableName}]";
                    using (var drop = new OleDbCommand(dropSql, conn))
                        drop.ExecuteNonQuery();
                }

                // Add PK constraint
                string cols = string.Join(", ", columnNames.Select(c => $"[{c}]"));
                string sql = $"ALTER TABLE [{tableName}] ADD CONSTRAINT [PK_{tableName}] PRIMARY KEY ({cols})";

                using (var cmd = new OleDbCommand(sql, conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the name of the PRIMARY_KEY index on a table, or null.
        /// </summary>
        private static string GetPrimaryKeyIndexName(OleDbConnection conn, string tableName)
        {
            DataTable schema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, null);
            foreach (DataRow row in schema.Rows)
            {
                if (string.Equals(row["TABLE_NAME"]?.ToString(), tableName, StringComparison.OrdinalIgnoreCase)
                    && row["PRIMARY_KEY"] != DBNull.Value && (bool)row["PRIMARY_KEY"])
                {
                    return row["INDEX_NAME"]?.ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// Rejects object names that would break out of the [ ] quoting in Access DDL.
        /// </summary>
        private static void EnsureSafeIdentifiers(params string[] names)
        {
            foreach (string name in names)
            {
                if (name != null && name.IndexOf(']') >= 0)
                    throw new ArgumentException("Invalid object name: " + name);
            }
        }
        #endregion

        /// <summary>
        /// Makes the columns of an existing index the table's Primary Key,
        /// then deletes that index unless it is the PrimaryKey index.
        /// </summary>
        public static void SetPrimaryKeyFromExistingIndex1(string connectionString, string tableName, string indexName)
        {
            // === 1. Get the column names for that index, in order ===
            // GetIndexesForTable already returns ColumnName + OrdinalPosition
            string[] columns = GetIndexesForTable(connectionString, tableName)
                .Where(i => string.Equals(i.IndexName, indexName, StringComparison.OrdinalIgnoreCase))
                .OrderBy(i => i.OrdinalPosition)
                .Select(i => i.ColumnName)
                .ToArray();

            if (columns.Length == 0)
                throw new ArgumentException("Index '" + indexName + "' was not found on table '" + tableName + "'.", nameof(indexName));

            // === 2. Set those columns as the new Primary Key ===
            SetPrimaryKey(connectionString, tableName, columns);

            // === 3. Delete the old index - unless it was the PrimaryKey ===
            if (!string.Equals(indexName, "PrimaryKey", StringComparison.OrdinalIgnoreCase)
                && GetIndexesForTable(connectionString, tableName).Any(i =>
                    string.Equals(i.IndexName, indexName, StringComparison.OrdinalIgnoreCase) && !i.IsPrimaryKey))
            {
                DeleteIndex(connectionString, tableName, indexName);
            }
        }

        /// <summary>
        /// Promotes an existing (non-PK) index to the Primary Key - Access only.
        /// 1. Reads the index's column list
        /// 2. Drops the current PK constraint (if any)
        /// 3. Drops the old index
        /// 4. Adds a PK constraint on those columns (keeps the same name)
        /// </summary>
        public static void SetPrimaryKeyFromExistingIndex2(string connString, string tableName, string indexName)
        {
            EnsureSafeIdentifiers(tableName, indexName);

            using (var conn = new OleDbConnection(connString))
            {
                conn.Open();

                // Get the columns that belong to this index, in order
                var indexColumns = GetIndexColumns(conn, tableName, indexName);

                if (indexColumns.Count == 0)
                    throw new InvalidOperationException(
                        $"Index '{indexName}' on '{tableName}' has no columns or was not found.");

                // Drop any existing PK constraint first
                string pkConstraint = GetPrimaryKeyName(conn, tableName);
                if (!string.IsNullOrEmpty(pkConstraint))
                {
                    string dropPk = $"ALTER TABLE [{tableName}] DROP CONSTRAINT [{pkConstraint}]";
                    using (var cmd = new OleDbCommand(dropPk, conn)) { cmd.ExecuteNonQuery(); }
                }

                // Drop the old index
                string dropIndex = $"DROP INDEX [{indexName}] ON [{tableName}]";
                if (!string.Equals(indexName, pkConstraint, StringComparison.OrdinalIgnoreCase))
                {
                    using (var cmd = new OleDbCommand(dropIndex, conn)) { cmd.ExecuteNonQuery(); }
                }

                // Add PK constraint with the index's name
                string columnList = string.Join(", ", indexColumns.Select(c => $"[{c}]"));
                string addPk = $"ALTER TABLE [{tableName}] ADD CONSTRAINT [{indexName}] PRIMARY KEY ({columnList})";
                using (var cmd = new OleDbCommand(addPk, conn)) { cmd.ExecuteNonQuery(); }
            }
        }

        // Helpers used above (Access)
        private static List<string> GetIndexColumns(OleDbConnection conn, string tableName, string indexName)
        {
            var schema = conn.GetOleDbSchemaTable(
                OleDbSchemaGuid.Indexes,
                new object[] { null, null, indexName, null, tableName }); // null/null/indexName/null/tableName

            return schema.Rows.Cast<DataRow>()
                .OrderBy(r => Convert.ToInt32(r["ORDINAL_POSITION"]))
                .Select(r => r["COLUMN_NAME"].ToString())
                .ToList();
        }

        private static string GetPrimaryKeyName(OleDbConnection conn, string tableName)
        {
            var schema = conn.GetOleDbSchemaTable(
                OleDbSchemaGuid.Primary_Keys,
                new object[] { null, null, tableName });

            // Grab the constraint name from the first row
            if (schema.Rows.Count == 0) return null;
            return schema.Rows[0]["PK_NAME"].ToString();
        }


        /// <summary>
        /// Returns all user table names (ignores MSys Access system tables).
        /// Used to populate the Table filter so the Index Manager grid isn't empty.
        /// </summary>
        public static List<string> GetAllTableNames(string connectionString)
        {
            var list = new List<string>();
            using (var conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                DataTable schema = conn.GetOleDbSchemaTable(
                    OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                foreach (DataRow row in schema.Rows)
                {
                    string name = row["TABLE_NAME"].ToString();
                    if (!name.StartsWith("MSys")) // skip Access system tables
                        list.Add(name);
                }
            }
            return list;
        }
    }
}
