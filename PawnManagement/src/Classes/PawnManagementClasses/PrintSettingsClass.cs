/*
 * Reads print-format settings through SQLHelper. The first method returns the customer-copy format
 * of the row whose default flag is "Y". The second returns the PrintFormats column of the pledge
 * print settings, filtered by a substring when a non-blank search string is given. Both methods
 * drop the error text that comes back by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class PrintSettingsClass
    {

        #region To Get the Default Value of the Customer Copy

        /// <summary>
        /// To Get the Default Print Format for Customer Copy
        /// </summary>
        public static string getDefaultPrintFormatCustomerCopy()
        {
            string strErrorMessage = "";
            string strQuery = "select * from tblprintSettings where PrintFormatsCustomerCopyDefaultValue = @PrintFormatsCustomerCopyDefaultValue";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("PrintFormatsCustomerCopyDefaultValue", "Y"));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessage);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // Only the first matching row is read, so if several rows carry "Y", the one
                // returned depends on row order from the database.
                return dtTemp.Rows[0]["PrintFormatsCustomerCopy"].ToString();
            }
            // A null table or no flagged row yields an empty string, not null.
            return "";

        }

        #endregion


        #region To get the Print Format based on the String Searched

        /// <summary>
        /// To Return the List of Print Formats based on the Search String passed
        /// </summary>
        public static DataTable getPrintFormatsBasedOntheSearchString(string strSearchString)
        {
            //Object Declaration
            string strErrorMessage = "";
            string strQuery = "";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();


            // Trim is called directly, so the argument must not be null; a whitespace-only string
            // takes the unfiltered query.
            if (strSearchString.Trim() != "")
            {
                strQuery = "select PrintFormats from tblPledgeprintSettings where PrintFormats like @PrintFormats";
                // The untrimmed text is wrapped in % wildcards, so "gold" matches any format
                // containing gold, and any spaces in the input stay in the pattern.
                lstParams.Add(new OleDbParameter("PrintFormats", "%" + strSearchString + "%"));
            }
            else
                strQuery = "select PrintFormats from tblpledgeprintSettings ";

            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessage);
            // The table is returned as GetDataTable gives it, with no null check.
            return dtTemp;

        }

        #endregion
    }
}
