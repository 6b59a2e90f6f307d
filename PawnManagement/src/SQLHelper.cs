using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Runs the program's SQL against its Access database. Failures are reported through the
    /// trailing ref string and never thrown; a command that succeeds returns "Done".
    /// </summary>
    public static class SQLHelper
    {
        /// <summary>
        /// The live database, set at start-up by ConnectionStringManagerClass.
        /// </summary>
        public static string _strDBConnectionString = "";

        /// <summary>
        /// The reference database that ships with the program, whose tables and version the live
        /// database is updated to.
        /// </summary>
        public static string _strDBConnectionStringUpdate = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source  ="
            + Application.StartupPath + @"\Update Database\"
            + "PawnManagement.accdb;Jet OLEDB:Database Password = YOUR_DB_PASSWORD";

        public static DataTable GetDataTable(string strQuery, ref string strError)
        {
            return GetDataTable(strQuery, new List<OleDbParameter>(), ref strError);
        }

        /// <summary>
        /// Returns the rows, or null with the reason in strError.
        /// </summary>
        public static DataTable GetDataTable(string strQuery, List<OleDbParameter> lstParameters, ref string strError)
        {
            return fill(_strDBConnectionString, strQuery, lstParameters, ref strError);
        }

        public static DataTable GetDataTableForUpdate(string strQuery, ref string strError)
        {
            return fill(_strDBConnectionStringUpdate, strQuery, new List<OleDbParameter>(), ref strError);
        }

        /// <summary>
        /// The tables of the reference database, system tables included, with a TABLE_NAME column.
        /// </summary>
        public static DataTable getTableNamesUpdate(ref string strError)
        {
            try
            {
                using (OleDbConnection con = new OleDbConnection(_strDBConnectionStringUpdate))
                {
                    con.Open();
                    return con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                }
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return null;
            }
        }

        public static bool return_True_If_TableExists(string strTableName)
        {
            try
            {
                using (OleDbConnection con = new OleDbConnection(_strDBConnectionString))
                {
                    con.Open();
                    return con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, strTableName, "TABLE" }).Rows.Count > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string RunCommand(string strQuery, ref string strError)
        {
            return RunCommand(strQuery, new List<OleDbParameter>(), ref strError);
        }

        /// <summary>
        /// "Done" when the statement ran, whether or not it changed any row.
        /// </summary>
        public static string RunCommand(string strQuery, List<OleDbParameter> lstParameters, ref string strError)
        {
            int iRows = 0;
            return execute(strQuery, lstParameters, ref iRows, ref strError);
        }

        /// <summary>
        /// "Done" only when the statement changed at least one row.
        /// </summary>
        public static string RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(string strQuery, List<OleDbParameter> lstParameters, ref string strError)
        {
            int iRows = 0;
            string strResult = execute(strQuery, lstParameters, ref iRows, ref strError);
            return strResult == "Done" && iRows == 0 ? "No rows affected" : strResult;
        }

        /// <summary>
        /// Writes the rows added or edited in the table to strTable in one transaction, every column
        /// of the table by name. An edited row is found by the key it had when it was read.
        /// </summary>
        public static string RunTransactionForChangedRows(DataTable dt, string strTable, string strKeyColumn, ref string strError)
        {
            List<string> lstColumns = new List<string>();
            foreach (DataColumn c in dt.Columns)
                lstColumns.Add(c.ColumnName);
            List<string> lstQueries = new List<string>();
            List<List<OleDbParameter>> lstParameters = new List<List<OleDbParameter>>();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                    continue;
                List<OleDbParameter> Params = lstColumns.ConvertAll(c => new OleDbParameter(c, dr[c]));
                if (dr.RowState == DataRowState.Added)
                    lstQueries.Add("insert into " + strTable + " (" + string.Join(", ", lstColumns) + ") values (" + string.Join(", ", lstColumns.ConvertAll(c => "@" + c)) + ")");
                else
                {
                    lstQueries.Add("update " + strTable + " set " + string.Join(", ", lstColumns.ConvertAll(c => c + " = @" + c)) + " where " + strKeyColumn + " = @Old" + strKeyColumn);
                    Params.Add(new OleDbParameter("Old" + strKeyColumn, dr[strKeyColumn, DataRowVersion.Original]));
                }
                lstParameters.Add(Params);
            }
            return RunTransaction(lstQueries, lstParameters, ref strError);
        }

        /// <summary>
        /// Runs the statements, paired with their parameter lists by position, in one transaction:
        /// either all of them are written or none. On failure the reason is returned as well.
        /// </summary>
        public static string RunTransaction(List<string> lstQueries, List<List<OleDbParameter>> lstParameterLists, ref string strError)
        {
            try
            {
                using (OleDbConnection con = new OleDbConnection(_strDBConnectionString))
                {
                    con.Open();
                    OleDbTransaction transaction = con.BeginTransaction();
                    try
                    {
                        for (int i = 0; i < lstQueries.Count; i++)
                        {
                            using (OleDbCommand cmd = command(lstQueries[i], lstParameterLists[i], con, transaction))
                            {
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                        }
                        transaction.Commit();
                        return "Done";
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return ex.Message;
            }
        }

        private static string execute(string strQuery, List<OleDbParameter> lstParameters, ref int iRows, ref string strError)
        {
            try
            {
                using (OleDbConnection con = new OleDbConnection(_strDBConnectionString))
                {
                    con.Open();
                    using (OleDbCommand cmd = command(strQuery, lstParameters, con, null))
                    {
                        iRows = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                }
                return "Done";
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return ex.Message;
            }
        }

        private static DataTable fill(string strConnectionString, string strQuery, List<OleDbParameter> lstParameters, ref string strError)
        {
            try
            {
                DataTable dt = new DataTable();
                using (OleDbConnection con = new OleDbConnection(strConnectionString))
                {
                    con.Open();
                    using (OleDbCommand cmd = command(strQuery, lstParameters, con, null))
                    {
                        new OleDbDataAdapter(cmd).Fill(dt);
                        cmd.Parameters.Clear();
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The parameters are added in list order, since OLE DB binds them by position; they are
        /// cleared after use so that a caller can pass the same list again.
        /// </summary>
        private static OleDbCommand command(string strQuery, List<OleDbParameter> lstParameters, OleDbConnection con, OleDbTransaction transaction)
        {
            OleDbCommand cmd = new OleDbCommand(strQuery, con, transaction);
            foreach (OleDbParameter parameter in lstParameters)
            {
                cmd.Parameters.Add(parameter);
            }
            return cmd;
        }
    }
}
