/*
 * Records and reads online backup entries in tblOnlineBackup. insertNewBackup adds a row stamped
 * with the current user and time. The readers list every row newest first, fetch the most recent
 * row, or return the latest backup date as a DateTime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class OnlineBackup
    {
        public static string insertNewBackup(string strBackupDate, string strBackupFileName,string strBackupFileId)
        {
            string output = "";
            string strQuery = "insert into tblOnlineBackup(BackupDate,BackupFileName,BackupFileId,CreatedBy,CreatedOn) values(@BackupDate,@BackupFileName,@BackupFileId,@CreatedBy,@CreatedOn)";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("BackupDate", strBackupDate));
            parameters.Add(new OleDbParameter("BackupFileName", strBackupFileName));
            parameters.Add(new OleDbParameter("BackupFileId", strBackupFileId));
            // CreatedBy is read from FormMain.username at call time. CreatedOn is stored as
            // DateTime.Now turned into text in the current culture's format.
            parameters.Add(new OleDbParameter("CreatedBy", FormMain.username));
            parameters.Add(new OleDbParameter("CreatedOn",DateTime.Now.ToString()));
            return SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref output);
        }

        public static DataTable getCompleteTable()
        {
            string output = "";
            string strQuery = "select  BackupDate,BackupFileName,BackupFileId,CreatedBy,CreatedOn from tblOnlineBackup order by BackupDate desc";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
      
            DataTable dt = SQLHelper.GetDataTable(strQuery, parameters, ref output);
            return dt;
        }

        public static DataTable return_DataTable_getLastPerformedBackupDate()
        {
            string output = "";
            // This is the same query as getCompleteTable limited by TOP 1. The result is the
            // latest backup by BackupDate, or no rows when none has been recorded.
            string strQuery = "select top 1  BackupDate,BackupFileName,BackupFileId,CreatedBy,CreatedOn from tblOnlineBackup order by BackupDate desc";
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            DataTable dt = SQLHelper.GetDataTable(strQuery, parameters, ref output);
            return dt;
        }
        public static DateTime getMaxOfBackupDate()
        {
            string output = "";
            // Starts as DateTime.MinValue, which is returned when the table is empty, when MAX
            // yields null, or when the text cannot be parsed. TryParse also leaves MinValue on
            // failure, so both branches after it return the same variable.
            DateTime dt;
            dt = new DateTime();
            string strQuery = "select max(BackupDate) as MaxBackupDate from tblOnlineBackup";
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            DataTable dtReturn = SQLHelper.GetDataTable(strQuery, parameters, ref output);

            // On an empty table MAX gives a null cell, read as DBNull, whose ToString is an empty
            // string, so the empty-string test catches it.
            if (dtReturn != null && dtReturn.Rows.Count > 0 && dtReturn.Rows[0][0] != null && dtReturn.Rows[0][0].ToString() != "")
            {
                if (dtReturn.Rows[0]["MaxBackupDate"] != null && dtReturn.Rows[0]["MaxBackupDate"].ToString() != "")
                {
                    string strDate =  dtReturn.Rows[0]["MaxBackupDate"].ToString();

                    if (DateTime.TryParse(strDate, out dt))
                        return dt;
                    else
                        return dt;
                }
                else
                {
                    return dt;
                }
            }
            else
            {
                return dt;
            }
        }

    }
}
