/*
 * Plans and applies a fixed set of Access index changes on the application database and reports
 * whether any of them failed. return_true_IF_ErrorWhileCreatingOrDeletingIndex drives the
 * sequence. addColumns shapes the shared static dtIndexes table, and addRows fills it with the
 * hard-coded DELETE and CREATE tasks. fetchIndexStatus records for each row whether the index
 * exists now, and performIndexOperations runs each row's Query through SQLHelper.RunCommand and
 * writes the outcome to Remarks. Each step reads columns written by the steps before it, so they
 * must run in that order. IndexInfo is a separate holder for one index column as read from the
 * Access schema.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement.Classes
{
    /// <summary>
    /// One row of the Access index schema: an index spanning several columns yields one IndexInfo
    /// per column, told apart by OrdinalPosition.
    /// </summary>
    public class IndexInfo
    {
        public string TableName { get; set; }
        public string IndexName { get; set; }
        public string ColumnName { get; set; }
        /// <summary>
        /// Position of ColumnName within its index; IndexManager.GetAllIndexes stores 0 when the
        /// schema gives DBNull.
        /// </summary>
        public int OrdinalPosition { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsUnique { get; set; }

        public override string ToString()
        {
            // For example TableName t, IndexName i and ColumnName c render as t.i (c).
            return $"{TableName}.{IndexName} ({ColumnName})";
        }
    }

    public class IndexWorker
    {
        /// <summary>
        /// Shared by every method of this class and kept between calls; its columns are added once,
        /// and addRows rebuilds its rows.
        /// </summary>
        public static DataTable dtIndexes = new DataTable();

        public static void addColumns()
        {
            // Guard so a second run does not add the columns again, which DataTable rejects with a
            // duplicate-name exception.
            if (dtIndexes.Columns.Count == 0)
            {
                dtIndexes.Columns.Add("TableName", typeof(string));
                dtIndexes.Columns.Add("IndexName", typeof(string));
                dtIndexes.Columns.Add("Status", typeof(string));
                dtIndexes.Columns.Add("Action", typeof(string));
                dtIndexes.Columns.Add("Query", typeof(string));
                dtIndexes.Columns.Add("Remarks", typeof(string));
            }
        }
        public static void addRows()
        {
            // Does nothing until addColumns has run, since each Rows.Add below supplies six values
            // that need six columns.
            if (dtIndexes != null && dtIndexes.Columns.Count > 0)
            {
                // Clearing first keeps a repeated run from doubling the task list.
                dtIndexes.Rows.Clear();
                // Values follow the column order: TableName, IndexName, empty Status, Action, the
                // SQL that performs it, and empty Remarks. The DELETE rows come first, so
                // performIndexOperations drops these indexes before it creates the new ones.
                dtIndexes.Rows.Add("tblPledge", "Numbner", "", "DELETE", "DROP INDEX Numbner ON tblPledge", "");
                dtIndexes.Rows.Add("tblPledge", "Pincode", "", "DELETE", "DROP INDEX Pincode ON tblPledge", "");
                dtIndexes.Rows.Add("tblPledge", "Shopcode1", "", "DELETE", "DROP INDEX ShopCode1 ON tblPledge", "");
                dtIndexes.Rows.Add("tblRedemption", "Shopcode", "", "DELETE", "DROP INDEX Shopcode ON tblRedemption", "");
                dtIndexes.Rows.Add("tblCustomers", "cid", "", "DELETE", "DROP INDEX cid ON tblCustomers", "");
                dtIndexes.Rows.Add("tblCustomers", "cpincode", "", "DELETE", "DROP INDEX cpincode ON tblCustomers", "");
                dtIndexes.Rows.Add("tblInterestReceived", "Shopcode", "", "DELETE", "DROP INDEX shopcode ON tblInterestReceived", "");

                // CREATE rows; the tblPledge and tblRedemption ones build UNIQUE indexes and get a
                // duplicate check before they run.
                dtIndexes.Rows.Add("tblInterestReceived", "index_tblInterestReceived_ShopCode_BillNumber", "", "CREATE", "CREATE INDEX index_tblInterestReceived_ShopCode_BillNumber ON tblInterestReceived(shopcode, billnumber)", "");
                dtIndexes.Rows.Add("tblPledgeArticles", "index_tblPledgeArticles_ShopCode_BillNumber", "", "CREATE", "CREATE INDEX index_tblPledgeArticles_ShopCode_BillNumber ON tblPledgeArticles(shopcode, billnumber)", "");
                dtIndexes.Rows.Add("tblPledge", "index_tblPledge_ShopCode_BillNumber", "", "CREATE", "CREATE UNIQUE INDEX index_tblPledge_ShopCode_BillNumber ON tblpledge(shopcode, billnumber)", "");
                dtIndexes.Rows.Add("tblRedemption", "index_tblRedemption_ShopCode_BillNumber", "", "CREATE", "CREATE UNIQUE INDEX index_tblRedemption_ShopCode_BillNumber ON tblRedemption(shopcode, billnumber)", "");
            }
        }
        /// <summary>
        /// Status is measured for all rows before any operation runs, so it describes the database
        /// as it was at the start, not after earlier rows change it.
        /// </summary>
        public static void fetchIndexStatus()
        {
            // Set Status
            foreach (DataRow r in dtIndexes.Rows)
            {
                string tableName = r["TableName"].ToString();
                string indexName = r["IndexName"].ToString();                

                // Each call opens its own connection and rereads the whole index schema, so the
                // eleven rows mean eleven schema reads.
                if (IndexExists(tableName, indexName))
                {
                    r["Status"] = "INDEX_EXISTS";
                }
                else
                {
                    r["Status"] = "INDEX_DOES_NOT_EXIST";
                }
                if (tableName.Equals("tblPledge", StringComparison.OrdinalIgnoreCase))
                {
                    if (indexName.Equals("index_tblPledge_ShopCode_BillNumber", StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the two rows that would create a UNIQUE index are checked here;
                        // performIndexOperations later overwrites this Remarks value for every
                        // DELETE or CREATE row.
                        if (PledgeClass.return_True_If_Duplicates_Exists())
                        {
                            r["Remarks"] = "DUPLICATE_ENTRIES";
                        }
                    }
                }
                if (tableName.Equals("tblRedemption", StringComparison.OrdinalIgnoreCase))
                {
                    if (indexName.Equals("index_tblRedemption_ShopCode_BillNumber", StringComparison.OrdinalIgnoreCase))
                    {
                        if (RedemptionClass.return_True_If_Duplicates_Exists())
                        {
                            r["Remarks"] = "DUPLICATE_ENTRIES";
                        }
                    }
                }

            }

        }
        /// <summary>
        /// Acts on each row by its Action and the Status recorded earlier. It sets Remarks to DONE,
        /// FAILED, NOT_NEEDED or DUPLICATE_ENTRIES_INDEX_NOT_CREATED, and a row with any other
        /// Action keeps its Remarks.
        /// </summary>
        public static void performIndexOperations()
        {
            // Perform Operation

            foreach (DataRow r in dtIndexes.Rows)
            {
                string tableName = r["TableName"].ToString();
                string indexName = r["IndexName"].ToString();
                string query = r["Query"].ToString();
                string status = r["Status"].ToString();
                string operation = r["Action"].ToString();
                string remarks = r["Remarks"].ToString();

                if (operation == "DELETE")
                {
                    // A DELETE runs only when the index was found; otherwise the row is marked
                    // NOT_NEEDED and no SQL is sent.
                    if (status == "INDEX_EXISTS")
                    {
                        string message = "";
                        // Only the return value is compared with Done, and the text left in
                        // message is not used. For example, a successful DROP stores DONE and any
                        // other result stores FAILED.
                        string result = SQLHelper.RunCommand(query, ref message);
                        if (result == "Done")
                            r["Remarks"] = result.ToUpper();
                        else
                            r["Remarks"] = "FAILED";
                    }
                    else
                    {
                        r["Remarks"] = "NOT_NEEDED";
                    }
                }
                else if (operation == "CREATE")
                {
                    if (status == "INDEX_DOES_NOT_EXIST")
                    {
                        if (tableName.Equals("tblPledge", StringComparison.OrdinalIgnoreCase))
                        {
                            if (indexName.Equals("index_tblPledge_ShopCode_BillNumber", StringComparison.OrdinalIgnoreCase))
                            {
                                // The duplicate check is repeated here rather than read from
                                // Remarks. A hit skips the CREATE with continue, so RunCommand
                                // never receives that UNIQUE index while duplicates are reported.
                                if (PledgeClass.return_True_If_Duplicates_Exists())
                                {
                                    r["Remarks"] = "DUPLICATE_ENTRIES_INDEX_NOT_CREATED";
                                    continue;
                                }
                            }
                        }
                        if (tableName.Equals("tblRedemption", StringComparison.OrdinalIgnoreCase))
                        {
                            if (indexName.Equals("index_tblRedemption_ShopCode_BillNumber", StringComparison.OrdinalIgnoreCase))
                            {
                                if (RedemptionClass.return_True_If_Duplicates_Exists())
                                {
                                    r["Remarks"] = "DUPLICATE_ENTRIES_INDEX_NOT_CREATED";
                                    continue;
                                }
                            }
                        }


                        string message = "";
                        string result = SQLHelper.RunCommand(query, ref message);
                        if (result == "Done")
                            r["Remarks"] = result.ToUpper();
                        else
                            r["Remarks"] = "FAILED";
                    }
                    else
                    {
                        // An index that already exists is left unchanged.
                        r["Remarks"] = "NOT_NEEDED";
                    }
                }
            }
        }

        /// <summary>
        /// Runs the four steps in order and returns true when any row ended FAILED or
        /// DUPLICATE_ENTRIES_INDEX_NOT_CREATED; DONE and NOT_NEEDED count as success.
        /// </summary>
        public static bool return_true_IF_ErrorWhileCreatingOrDeletingIndex()
        {
            addColumns();
            addRows();
            fetchIndexStatus();
            performIndexOperations();

            if (dtIndexes != null && dtIndexes.Rows.Count > 0)
            {                
                // Example: if only the tblPledge UNIQUE index was skipped for duplicates, Any
                // matches that one row and the result is true.
                return dtIndexes.Rows.Count > 0 &&
                       dtIndexes.AsEnumerable().Any(r => r.Field<string>("Remarks") == "FAILED" || r.Field<string>("Remarks") == "DUPLICATE_ENTRIES_INDEX_NOT_CREATED");
            }
            return false;
        }

        #region execute

        // your helper methods
        private static bool IndexExists(string tableName, string indexName)
        {
            // Takes the connection string from SQLHelper rather than from a parameter, so every
            // check reads that one database.
            using (var conn = new System.Data.OleDb.OleDbConnection(SQLHelper._strDBConnectionString))
            {
                conn.Open();
                var schema = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Indexes, null);
                foreach (DataRow r in schema.Rows)
                {
                    // Both names compare case-insensitively, and the first matching schema row is
                    // enough; a multi-column index has several such rows.
                    if (r["TABLE_NAME"].ToString().Equals(tableName, StringComparison.OrdinalIgnoreCase)
                        && r["INDEX_NAME"].ToString().Equals(indexName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion
    }
}
