/*
 * Reads the bank master table through SQLHelper using OLE DB parameters. One method tests whether
 * a bank code is present, one returns all columns for a code, and two list the codes of active
 * rows filtered by a fixed type value. Failures are written to the exception log through
 * PawnManagementClass.InsertIntoException with FormMain.username. The methods then fall back to
 * false or an empty list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses 
{
    class BankMasterClass
    {
        /// <summary>
        /// Returns true only when the lookup ran without error and found at least one row. A query
        /// error is logged and answered with false, which is the same answer as for a code that is
        /// absent.
        /// </summary>
        public static bool return_True_If_BankCode_AlreadyExists(string strBankCode)
        {
            string strError = "";
            string strQuery = "select BankCode from tblBankMaster where BankCode = @BankCode";
            List<System.Data.OleDb.OleDbParameter> Params = new List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("BankCode", strBankCode));

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, Params, ref strError);

            if(strError!="")
            {
                PawnManagementClass.InsertIntoException("form bank master checkDuplicateBankCode", strError, FormMain.username, DateTime.Now.ToString());
                return false;
            }
            else
            {
                if( dt != null && dt.Rows.Count > 0)
                {
                    //Already exists
                    return true;

                }
                else
                {
                    return false;
                    //does not exist
                }
            }
        }


        /// <summary>
        /// Returns every column of the rows whose BankCode matches, exactly as SQLHelper gives
        /// them. The error text is not checked, so on failure the caller gets SQLHelper's result
        /// unchanged.
        /// </summary>
        public static DataTable getDataForThisBankCode(string strBankCode)
        {
            string strError = "";
            string strQuery = "select * from tblBankMaster where BankCode = @BankCode";
            List<System.Data.OleDb.OleDbParameter> Params = new List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("BankCode", strBankCode));
            DataTable dtResult = new DataTable();
            dtResult = SQLHelper.GetDataTable(strQuery, Params, ref strError);
            return dtResult;
        }

        /// <summary>
        /// Lists the BankCode of every row with Active = 1 and type 'BANK', one string per row. No
        /// rows gives an empty list, and an exception is logged and returns the list as it stands.
        /// </summary>
        public static List<string> return_List_getBankCodes()
        {
            List<string> strBankCodes = new List<string>();
            try
            {
                string strError = "";
                string strQuery = "select BankCode from tblBankMaster where Active = 1 and type = 'BANK'";
                DataTable dt = new DataTable();
                dt = SQLHelper.GetDataTable(strQuery, ref strError);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each pass rebuilds the whole list from all rows, so the result equals
                        // one projection of column 0.
                        strBankCodes = dt.AsEnumerable().Select(x => x[0].ToString()).ToList();
                    }

                }

                return strBankCodes;
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("FormBankReports.getBankCode", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                return strBankCodes;
            }
        }

        /// <summary>
        /// Works the same way as the BANK list, but for rows whose type is 'KHAATHO'.
        /// </summary>
        public static List<string> return_List_getBankCode_Only_Khaatho()
        {
            List<string> strBankCodes = new List<string>();
            try
            {
                string strError = "";
                string strQuery = "select BankCode from tblBankMaster where Active = 1 and type = 'KHAATHO'";
                DataTable dt = new DataTable();
                dt = SQLHelper.GetDataTable(strQuery, ref strError);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        strBankCodes = dt.AsEnumerable().Select(x => x[0].ToString()).ToList();
                    }

                }

                return strBankCodes;
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("form khatho.getbankCode", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                return strBankCodes;
            }
        }

    }
}
