/*
 * Adds, updates, deletes and reads rows of tblPaymentMethod, keyed by the PaymentMethod column,
 * through SQLHelper with OleDb parameters. The return_True_If methods build a query and parameter
 * list, run it at once, and return true only when the helper answers "Done"; either way they copy
 * the helper's error text into the caller's ref string. The other write methods only fill the ref
 * query and return the parameters, so the caller runs them. The read methods turn a null or empty
 * result into "", false or an empty list, and discard the helper's error text. The class holds no
 * state and every method is static.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Security;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class ModeOfPayment
    {
        /// <summary>
        /// Inserts one payment method and reports success only when SQLHelper returns "Done";
        /// strErrorMessage is overwritten on both paths.
        /// </summary>
        public static bool return_True_If_addPaymentMethod_Success(string strPaymentMethod, string strDetails, ref string strErrorMessage)
        {
            string strLocalErrorMessage = "";
            string returnfunction = "";

            string strQuery = string.Format(@"insert into tblPaymentMethod(
                                                PaymentMethod,
                                                Details)
                                                        values(
                                                                @PaymentMethod,
                                                                @Details)");

            // OleDb binds parameters by position, not by name, so they are added in the same order
            // as the placeholders in the query.
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            lstParameters.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
            lstParameters.Add(new OleDbParameter("Details", strDetails));

            returnfunction = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstParameters, ref strLocalErrorMessage);

            if(returnfunction == "Done")
            {
                strErrorMessage = strLocalErrorMessage;
                return true;
            }
            else
            {
                strErrorMessage = strLocalErrorMessage;
                return false;
            }
        }

        /// <summary>
        /// Builds the same insert as the method above without running it; the query comes back
        /// through strQuery and the parameters as the return value, and the caller must pass both
        /// to the helper together.
        /// </summary>
        public static List<OleDbParameter>addPaymentMethod(string strPaymentMethod, string strDetails, ref string strQuery)
        {
            strQuery = "insert into tblPaymentMethod(PaymentMethod,Details) values(@PaymentMethod,@Details)";

            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            lstParameters.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
            lstParameters.Add(new OleDbParameter("Details", strDetails));

            return lstParameters;
        }

        /// <summary>
        /// Both the SET and the WHERE placeholders get strPaymentMethod, so the row is found by
        /// that name and keeps it; in effect only Details changes.
        /// </summary>
        public static List<OleDbParameter> editPaymentMaster(string strPaymentMethod, string strDetails, ref string strQuery)
        {
            strQuery = "Update tblPaymentMethod set PaymentMethod = @PaymentMethodOld,Details = @Details where PaymentMethod = @PaymentMethodNew";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            // The list order PaymentMethodOld, Details, PaymentMethodNew matches the order of
            // placeholders in strQuery, which positional binding needs.
            lstParameters.Add(new OleDbParameter("PaymentMethodOld", strPaymentMethod));
            lstParameters.Add(new OleDbParameter("Details", strDetails));
            lstParameters.Add(new OleDbParameter("PaymentMethodNew", strPaymentMethod));

            return lstParameters;
        }

        /// <summary>
        /// Runs the same update as editPaymentMaster. If no row has that name, the outcome depends
        /// on whether the helper returns "Done" for zero affected rows.
        /// </summary>
        public static bool return_True_If_PaymentMethod_Successfully_Update(string strPaymentMethod, string strDetails, ref string strErrorMessage)
        {
            string strLocalErrorMessage = "";
            string returnfunction = "";

            string strQuery = "Update tblPaymentMethod set PaymentMethod = @PaymentMethodOld,Details = @Details where PaymentMethod = @PaymentMethodNew";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            lstParameters.Add(new OleDbParameter("PaymentMethodOld", strPaymentMethod));
            lstParameters.Add(new OleDbParameter("Details", strDetails));
            lstParameters.Add(new OleDbParameter("PaymentMethodNew", strPaymentMethod));

            returnfunction = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstParameters, ref strLocalErrorMessage);

            if (returnfunction == "Done")
            {
                strErrorMessage = strLocalErrorMessage;
                return true;
            }
            else
            {
                strErrorMessage = strLocalErrorMessage;
                return false;
            }
        }

        /// <summary>
        /// Deletes every row whose PaymentMethod equals the given name and returns true when the
        /// helper reports "Done".
        /// </summary>
        public static bool return_True_If_PaymentMethod_Deleted_Successfully(string strPaymentMethod, ref string strErrorMessage)
        {
            string strLocalErrorMessage = "";
            string returnfunction = "";

            string strQuery = "Delete from tblPaymentMethod where PaymentMethod = @PaymentMethod";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            lstParameters.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));

            returnfunction = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstParameters, ref strLocalErrorMessage);

            if (returnfunction == "Done")
            {
                strErrorMessage = strLocalErrorMessage;
                return true;
            }
            else
            {
                strErrorMessage = strLocalErrorMessage;
                return false;
            }
        }

        /// <summary>
        /// Returns the delete parameters and fills strQuery without running anything, for a caller
        /// that runs the command itself.
        /// </summary>
        public static List<OleDbParameter> deleteFromtblPaymentMethod(string strPaymentMethod,ref string strQuery)
        {
            strQuery = "Delete from tblPaymentMethod where PaymentMethod = @PaymentMethod";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            lstParameters.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));

            return lstParameters;
        }

        /// <summary>
        /// Returns Details from the first matching row, or "" when the helper gives null or no
        /// rows, so a lookup that fails and an unknown method both give "".
        /// </summary>
        public static string return_string_get_Details_ForThis_PaymentMethod(string strPaymentMethod)
        {
            string strLocalErrorMessage = "";

            string strQuery = "select Details from tblPaymentMethod where PaymentMethod = @PaymentMethod";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            lstParameters.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));

            DataTable dtblPaymentMethod = new DataTable();

            dtblPaymentMethod = SQLHelper.GetDataTable(strQuery, lstParameters, ref strLocalErrorMessage);

            if(dtblPaymentMethod != null && dtblPaymentMethod.Rows.Count > 0)
            {
                // When there is more than one matching row, only the first is read. A database
                // null arrives as DBNull, whose ToString gives "".
                return dtblPaymentMethod.Rows[0]["Details"] == null ? "" : dtblPaymentMethod.Rows[0]["Details"].ToString();
            }

            return "";
        }

        /// <summary>
        /// True when at least one row has this name. A failed query also gives false, because the
        /// helper's error text is not looked at.
        /// </summary>
        public static bool return_True_If_PaymentMethod_Exists(string strPaymentMethod)
        {
            string strLocalErrorMessage = "";

            string strQuery = "select * from tblPaymentMethod where PaymentMethod = @PaymentMethod";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            lstParameters.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));

            DataTable dtblPaymentMethod = new DataTable();

            dtblPaymentMethod = SQLHelper.GetDataTable(strQuery, lstParameters, ref strLocalErrorMessage);

            if (dtblPaymentMethod != null && dtblPaymentMethod.Rows.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Lists each distinct payment method name. On a null or empty result the list comes back
        /// empty, not null.
        /// </summary>
        public static List<string> return_List_Of_String_get_PaymentMethods()
        {
            string strLocalErrorMessage = "";

            List<string> lstPaymentMethod = new List<string>();

            string strQuery = "select distinct(PaymentMethod) from tblPaymentMethod";
            List<OleDbParameter> lstParameters = new List<OleDbParameter>();

            DataTable dtblPaymentMethod = new DataTable();

            // The parameter list is empty because the query has no placeholders.
            dtblPaymentMethod = SQLHelper.GetDataTable(strQuery, lstParameters, ref strLocalErrorMessage);

            if (dtblPaymentMethod != null && dtblPaymentMethod.Rows.Count > 0)
            {
                foreach (DataRow dr in dtblPaymentMethod.Rows)
                {
                    // The column is read by the name PaymentMethod, so the select must return it
                    // under that name.
                    lstPaymentMethod.Add(dr["PaymentMethod"].ToString());
                }
            }

            return lstPaymentMethod;
        }
    }
}
