/*
 * Reads and writes the tblPaymentMethod table, which pairs a payment method name with its Details
 * text. Some methods run their statement at once through SQLHelper and report the outcome as a
 * bool or string. Others only fill a query string through a ref argument and return its parameter
 * list, so a caller can run several statements together. The rename path uses the builder style:
 * it gathers one statement from PaymentsTransactionsClass and one from this class, then hands both
 * to SQLHelper.RunTransaction in that order.
 */
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class PaymentMethodClass
    {
        /// <summary>
        /// Inserts one row and returns true only when SQLHelper returns "Done". The helper's error
        /// text is copied into strErrorMessage in both branches, so it holds either "" or whatever
        /// the helper set.
        /// </summary>
        public static bool return_True_If_addPaymentMethod_Success(string strPaymentMethod, string strDetails, ref string strErrorMessage)
        {
            string strprivateError = "";

            string strResult = "";
            string strQuery = string.Format(@"insert into tblPaymentMethod
                (
                    PaymentMethod,
                    Details
                )
                values
                (
                    @PaymentMethod,
                    @Details
                )");

            // Parameters are added in the same order as their placeholders. This matters because
            // OleDb binds parameters by position rather than by name.
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            olepLists.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
            olepLists.Add(new OleDbParameter("Details", strDetails));
            strResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery,
                                                                                olepLists,
                                                                                ref strprivateError);

            if (strResult == "Done")
            {
                strErrorMessage = strprivateError;
                return true;
            }
            else
            {
                strErrorMessage = strprivateError;
                return false;
            }
        }

        /// <summary>
        /// Builds the same insert as above but does not run it. The caller receives the SQL through
        /// strQuery and the parameters as the return value, and must execute them itself.
        /// </summary>
        public static List<OleDbParameter> addPaymentMethod(string strPaymentMethod, string strDetails,ref string strQuery)
        {
            strQuery = string.Format(@"insert into tblPaymentMethod
                (
                    PaymentMethod,  
                    Details 
                )
                values
                (
                    @PaymentMethod,
                    @Details
                )");

            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            olepLists.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
            olepLists.Add(new OleDbParameter("Details", strDetails));

            return olepLists;
        }

        /// <summary>
        /// Both the SET name slot and the WHERE slot receive strPaymentMethod. The result only
        /// rewrites Details for the row with that name, and the name itself stays unchanged.
        /// </summary>
        public static List<OleDbParameter> editPaymentMaster(string strPaymentMethod, string strDetails, ref string strQuery)
        {
            strQuery = "Update tblPaymentMethod set PaymentMethod = @PaymentMethodOld,Details = @Details where PaymentMethod = @PaymentMethodNew";
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            olepLists.Add(new OleDbParameter("PaymentMethodOld",strPaymentMethod));
            olepLists.Add(new OleDbParameter("Details",strDetails));
            olepLists.Add(new OleDbParameter("PaymentMethodNew",strPaymentMethod));
            return olepLists;
        }

        public static string return_String_PaymentMethod_Successfully_Update(string strPaymentMethodOld, 
                                                                             string strpaymentMethodNew,
                                                                             string strDetails, 
                                                                             ref string strErrorMessage)
        {
            // The two lists are parallel: query i runs with parameter list i. Each Add to
            // StrQueryList must be matched by an Add to oleList at the same position.
            List<string> StrQueryList = new List<string>();
            List<List<OleDbParameter>> oleList = new List<List<OleDbParameter>>();


            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            string strQuery = "";
            // The PaymentsTransactionsClass statement goes first and the tblPaymentMethod update
            // second. Both are built from the old and new names before anything runs.
            olepLists = PaymentsTransactionsClass.return_ListOfParameters_UpdatePaymentMode(strPaymentMethodOld,strpaymentMethodNew,ref strQuery);
            StrQueryList.Add(strQuery);
            oleList.Add(olepLists);

            List<OleDbParameter> olepLists2 = new List<OleDbParameter>();
            string strQuery2 = "";
            olepLists2 = return_ListOfParameters_PaymentMethod_Update(strPaymentMethodOld, strpaymentMethodNew, strDetails, ref strQuery2);
            StrQueryList.Add(strQuery2);
            oleList.Add(olepLists2);

            string strprivateError = "";
            // The string returned is RunTransaction's result, passed back unchanged.
            // strprivateError stays local to this method.
            string strResult = SQLHelper.RunTransaction(StrQueryList, oleList, ref strprivateError);

            return strResult;
        }

        public static List<OleDbParameter> return_ListOfParameters_PaymentMethod_Update(string strPaymentMethodOld,
                                                                                       string strpaymentMethodNew,
                                                                                       string strDetails,
                                                                                       ref string strQuery)
        {
            // The placeholder names do not describe the values they receive. Because OleDb binds
            // by position, the first value added (the new name) fills the SET PaymentMethod slot,
            // and the third (the old name) fills the WHERE slot. Example: old "Cash" and new
            // "Card" turn the row named "Cash" into "Card" with the given Details.
            strQuery = "Update tblPaymentMethod set PaymentMethod = @PaymentMethodOld,Details = @Details where PaymentMethod = @PaymentMethodNew";
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            // Keep this order. Swapping the first and third values would match rows by the new
            // name and write the old one.
            olepLists.Add(new OleDbParameter("PaymentMethodNew", strpaymentMethodNew));
            olepLists.Add(new OleDbParameter("Details", strDetails));
            olepLists.Add(new OleDbParameter("PaymentMethodOld", strPaymentMethodOld));
            return olepLists;
        }

        /// <summary>
        /// Returns true only when SQLHelper returns "Done". The helper's error text is passed back
        /// either way.
        /// </summary>
        public static bool return_True_If_PaymentMethod_Deleted_Successfully(string strPaymentMethod, 
                                                                             ref string strErrorMessage )
        {
            string strprivateError = "";

            string strResult = "";


            string strQuery = "Delete from tblPaymentMethod where PaymentMethod = @PaymentMethod";

                List<OleDbParameter> olepLists = new List<OleDbParameter>();
                olepLists.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
                strResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery,
                                                                                    olepLists,
                                                                                    ref strprivateError);

                if (strResult == "Done")
                {
                    strErrorMessage = strprivateError;
                    return true;
                }
                else
                {
                    strErrorMessage = strprivateError;
                    return false;
                }
        }


        /// <summary>
        /// Builds the delete without running it, for callers that batch it with other statements.
        /// </summary>
        public static List<OleDbParameter> deleteFromtblPaymentMethod(string strPaymentMethod,ref string strQuery)
        {
            strQuery = "Delete from tblPaymentMethod where PaymentMethod = @PaymentMethod";
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            olepLists.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
            return olepLists;
        }

        public static string return_string_get_Details_ForThis_PaymentMethod(string strPaymentMethod)
        {
            string strprivateError = "";

            string strQuery = "select Details from tblPaymentMethod where PaymentMethod = @PaymentMethod";
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            olepLists.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
            DataTable dtblDetails = new DataTable();
            dtblDetails = SQLHelper.GetDataTable(strQuery, olepLists, ref strprivateError);

            // A null table or no matching row gives "". A DBNull Details value also yields "",
            // because DBNull.ToString returns an empty string; the == null test does not catch it.
            if (dtblDetails != null && dtblDetails.Rows.Count > 0)
                return dtblDetails.Rows[0]["Details"] == null ? "" : dtblDetails.Rows[0]["Details"].ToString();
            else
                return "";
        }


        public static bool return_True_If_PaymentMethod_Exists(string strPaymentMethod)
        {
            string strprivateError = "";

            string strQuery = "select * from tblPaymentMethod where PaymentMethod = @PaymentMethod";
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            olepLists.Add(new OleDbParameter("PaymentMethod", strPaymentMethod));
            DataTable dtblDetails = new DataTable();
            dtblDetails = SQLHelper.GetDataTable(strQuery, olepLists, ref strprivateError);

            // A null table from the helper is treated the same as no match, so it reads as "does
            // not exist".
            if (dtblDetails != null && dtblDetails.Rows.Count > 0)
                return true;
            else
                return false;
        }

        public static List<string> return_List_Of_String_get_PaymentMethods()
        {
            string strprivateError = "";
            List<string> lstPaymentMethods = new List<string>();
            // distinct returns each name once, even if the table holds repeated names.
            string strQuery = "select distinct(PaymentMethod) from tblPaymentMethod";
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            DataTable dtblDetails = new DataTable();
            dtblDetails = SQLHelper.GetDataTable(strQuery, olepLists, ref strprivateError);

            // The method returns an empty list, not null, when the helper gives a null or empty
            // table.
            if (dtblDetails != null && dtblDetails.Rows.Count > 0)
            {
                foreach (DataRow row in dtblDetails.Rows)
                {
                    lstPaymentMethods.Add(row["PaymentMethod"].ToString());
                }
            }

            return lstPaymentMethods;
        }

        public static DataTable return_Datatable_get_PaymentMethods()
        {
            string strprivateError = "";
            string strQuery = "select PaymentMethod,Details from tblPaymentMethod";
            List<OleDbParameter> olepLists = new List<OleDbParameter>();
            DataTable dtblDetails = new DataTable();
            // Unlike the other lookups, this returns the helper's table without a null check.
            dtblDetails = SQLHelper.GetDataTable(strQuery, olepLists, ref strprivateError);
            return dtblDetails;
        }
    }
}
