/*
 * Reads version strings from the tblversion table of the current and update databases, compares
 * them, and inserts version rows. Only the newest row by UpdatedOn is read, and the update
 * decision compares just the number before the first dot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class VersionClass
    {
        /// <summary>
        /// Returns true only when the current major number is lower. For example, current "3.2.1"
        /// against update "4.0.0" gives 3 &lt; 4 and true, while "4.9.9" against "4.0.0" gives
        /// false. A current database with no version row counts as major 1.
        /// </summary>
        public static Boolean return_True_If_VersionsNumbers_DontMatch_AndUpdateRequired()
        {
            string strVersionNumberINCurrentDatabase = return_string_getVersionNumberOfCurrentdatabse();
            string strVersionNumberINUpdateDatabase = return_string_getVersionNumberOfUpdatedatabse();

            int versionNumberInCurrentDatabase;

            if (strVersionNumberINCurrentDatabase != "")
               versionNumberInCurrentDatabase = int.Parse(strVersionNumberINCurrentDatabase.Split('.')[0]);
            else
                versionNumberInCurrentDatabase = 1;

             int versionNumberInUpdateDatabase = int.Parse(strVersionNumberINUpdateDatabase.Split('.')[0]);


            if (versionNumberInCurrentDatabase < versionNumberInUpdateDatabase)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public static string return_string_Level_of_update_Database_Needs()
        {
            String strCurrentVersion = string.Empty;
            String strUpdateVersion = string.Empty;
            String strUpdateFlag = string.Empty;

            string[] LanguageArrCurrentVersion = strCurrentVersion.Split('.');
            string[] LanguageArrUpdateVersion = strUpdateVersion.Split('.');


            if (LanguageArrCurrentVersion.Count() == 3 && LanguageArrUpdateVersion.Count() == 3)
            {
                if (double.Parse(LanguageArrCurrentVersion[2]) < double.Parse(LanguageArrUpdateVersion[2]))
                {
                    strUpdateFlag = "LEVEL1";
                }
                if (double.Parse(LanguageArrCurrentVersion[1]) < double.Parse(LanguageArrUpdateVersion[1]))
                {
                    strUpdateFlag = "LEVEL2";
                }

                if (double.Parse(LanguageArrCurrentVersion[0]) < double.Parse(LanguageArrUpdateVersion[0]))
                {
                    strUpdateFlag = "LEVEL3";
                }
            }
            else
            {
                strUpdateFlag = "LEVEL3";
            }

            return strUpdateFlag;
        }

        /// <summary>
        /// Returns the raw version text of the newest row, or an empty string when the read returns
        /// null or no rows.
        /// </summary>
        public static string return_string_getVersionNumberOfCurrentdatabse()
        {
            String strError = "";
            DataTable dt = SQLHelper.GetDataTable("select  * from tblversion order by UpdatedON desc", ref strError);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["version"].ToString();
            }
            else
                return "";
        }


        /// <summary>
        /// Runs the same query but returns only the major number, so "5.1.3" gives 5; it returns 0
        /// when no row is found.
        /// </summary>
        public static int return_int_getVersionNumberOfCurrentdatabse()
        {
            String strError = "";
            DataTable dt = SQLHelper.GetDataTable("select  * from tblversion order by UpdatedON desc", ref strError);
            if (dt != null && dt.Rows.Count > 0)
            {
                string a = dt.Rows[0]["version"].ToString();

                return int.Parse(a.Split('.')[0]);
            }
            else
                return 0;
        }

        /// <summary>
        /// Reads the update database through GetDataTableForUpdate; an empty string means no row
        /// was found.
        /// </summary>
        public static string return_string_getVersionNumberOfUpdatedatabse()
        {
            String strError = "";
            DataTable dt = SQLHelper.GetDataTableForUpdate("select  * from tblversion order by UpdatedOn desc", ref strError);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["version"].ToString();
            }
            else
                return "";
        }



        /// <summary>
        /// Inserts one row, with the values passed as OleDb parameters. OleDb binds these by
        /// position, so the list order Version, details, UpdatedOn, UpdatedBy must match the
        /// placeholders. Returns the helper's status string.
        /// </summary>
        public static string addVersion(string strVersion, string strVersionDetails, string strUpdatedon, string strUpdatedBy)
        {
            String strError = "";

            string strSQL = "insert into tblVersion" + "(Version,VersionDetails,UpdatedOn,UpdatedBy)" +
                     " values(@Version,@Versiondetails,@UpdatedOn,@UpdatedBy)";
            List<OleDbParameter> lst = new List<OleDbParameter>();
            lst.Add(new OleDbParameter("Version", strVersion));
            lst.Add(new OleDbParameter("VersionName", strVersionDetails));
            lst.Add(new OleDbParameter("UpdatedOn", strUpdatedon));
            lst.Add(new OleDbParameter("UpdatedBy", strUpdatedBy));

            String str = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strSQL, lst, ref strError);

            return str;

        }


    }
}
