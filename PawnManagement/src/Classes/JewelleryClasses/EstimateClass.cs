/*
 * Reads and writes rows of tblEstimate, the header record of an estimate (number, date, customer
 * name, address, mobile number), and every query is filtered by company code. Each method builds a
 * parameterised SQL string and a matching list of OleDbParameter. Reads run through
 * SQLHelper.GetDataTable and writes through SQLHelper.RunCommand. The overloads that take ref
 * strQuery instead return the SQL and its parameters without running them, so the caller executes
 * them itself. OleDb binds parameters by position, not by name, so each list is filled in the
 * order its placeholders appear in the SQL. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
namespace PawnManagement.Classes.JewelleryClasses
{
    class EstimateClass
    {
        /// <summary>
        /// Lists every estimate header of the company in EstimateNumber order. errorMsg is not
        /// examined, so the caller gets whatever table SQLHelper returns.
        /// </summary>
        public static DataTable getCompleteEstimateTable(string strCompanyCode)
        {
            string errorMsg = "";
            string strQuery = "select EstimateNumber,EstimateDate,CustomerName,Address,MobileNumber from tblEstimate where CompanyCode = @CompanyCode order by EstimateNumber";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            DataTable dtbl = new DataTable();
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            return dtbl;
        }

        /// <summary>
        /// Returns all columns of the header rows that match both the company and the estimate
        /// number. An unknown number gives no rows rather than an error.
        /// </summary>
        public static DataTable getAllTheRecordsBasedOnEstimateNumber(string strCompanyCode, string strEstimateNumber)
        {
            string errorMsg = "";
            string strQuery = "select * from tblEstimate where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            DataTable dtbl = new DataTable();
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            return dtbl;
        }
        /// <summary>
        /// Collects each distinct CustomerName of the company as text. A null or empty result gives
        /// an empty list, never null.
        /// </summary>
        public static List<string> getAllTheCustomersFromEstimateTable(string strCompanyCode)
        {
            string errorMsg = "";
            List<string> list = new List<string>();
            string strQuery = "select Distinct CustomerName from tblEstimate where CompanyCode = @CompanyCode";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));

            DataTable dtbl = new DataTable();
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    // A DBNull name becomes "" through ToString, so the list can hold an empty
                    // entry.
                    list.Add(dr["CustomerName"].ToString());
                }
            }
            return list;

        }
        /// <summary>
        /// Deletes the header rows of one estimate and returns RunCommand's result string
        /// unchanged. Line items in tblEstimateParticulars are not touched here.
        /// </summary>
        public static string deleteEstimateNumber(string strCompanyCode, string strEstimateNumber)
        {
            string errorMsg = "";
            string result = "";
            string strQuery = "Delete from tblEstimate where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            result = SQLHelper.RunCommand(strQuery, param,ref errorMsg);
            return result;
        }
        /// <summary>
        /// Builds the same delete as the overload above but runs nothing. The SQL is written to
        /// strQuery and the parameters are returned, so the caller can run them together with other
        /// statements, such as the line-item delete built by EstimateParticularsClass.
        /// </summary>
        public static List<OleDbParameter> deleteEstimateNumber(string strCompanyCode, string strEstimateNumber, ref string strQuery)
        {
            strQuery = "Delete from tblEstimate where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            return param;
        }
        /// <summary>
        /// Inserts one tblEstimate header with a DateTime date and runs it at once, returning
        /// RunCommand's result.
        /// </summary>
        public static string addItemType(string strCompanyCode, string strEstimateNumber, DateTime dtEstimateDate,
            string strCustomerName, string strAddress, String strMobileNumber)
        {
            string errorMsg = "";
            string strQuery = "insert into tblEstimate (CompanyCode, EstimateNumber,EstimateDate,CustomerName,Address,MobileNumber) values(@CompanyCode,@EstimateNumber,@EstimateDate,@CustomerName,@Address,@MobileNumber) ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            // Parameters are added in the same order as the VALUES placeholders, which positional
            // OleDb binding requires.
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            param.Add(new OleDbParameter("EstimateDate", dtEstimateDate));
            param.Add(new OleDbParameter("CustomerName", strCustomerName));
            param.Add(new OleDbParameter("Address", strAddress));
            param.Add(new OleDbParameter("MobileNumber", strMobileNumber));
            string result = SQLHelper.RunCommand(strQuery, param,ref errorMsg);
            return result;
        }
        /// <summary>
        /// Builds the same insert as addItemType without running it. Here the date arrives as a
        /// string and is passed to the provider as text, so it must be in a form the database can
        /// convert when the caller executes the command.
        /// </summary>
        public static List<OleDbParameter>  addEstimate(string strCompanyCode, string strEstimateNumber, string dtEstimateDate,
            string strCustomerName, string strAddress, String strMobileNumber, ref string strQuery)
        {
            strQuery = "insert into tblEstimate (CompanyCode, EstimateNumber,EstimateDate,CustomerName,Address,MobileNumber) values(@CompanyCode,@EstimateNumber,@EstimateDate,@CustomerName,@Address,@MobileNumber) ";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            param.Add(new OleDbParameter("EstimateDate", dtEstimateDate));
            param.Add(new OleDbParameter("CustomerName", strCustomerName));
            param.Add(new OleDbParameter("Address", strAddress));
            param.Add(new OleDbParameter("MobileNumber", strMobileNumber));
            return param;

        }
        /// <summary>
        /// Updates the date, customer, address and mobile number of one existing estimate.
        /// CompanyCode and EstimateNumber appear only in the WHERE clause, so this method cannot
        /// change them.
        /// </summary>
        public static string editItemType(string strCompanyCode, string strEstimateNumber, DateTime dtEstimateDate, string strCustomerName, string strAddress, String strMobileNumber)
        {
            string errorMsg = "";
            string strQuery = "update tblEstimate set EstimateDate = @EstimateDate ,CustomerName = @CustomerName , Address =  @Address, Mobilenumber = @MobileNumber where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            List<OleDbParameter> param = new List<OleDbParameter>();
            // The four SET values come first and the two WHERE keys last, matching placeholder
            // order in the SQL. Putting CompanyCode first, as other methods do, would bind values
            // to the wrong columns.
            param.Add(new OleDbParameter("EstimateDate", dtEstimateDate));
            param.Add(new OleDbParameter("CustomerName", strCustomerName));
            param.Add(new OleDbParameter("Address", strAddress));
            param.Add(new OleDbParameter("MobileNumber", strMobileNumber));
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            string result = SQLHelper.RunCommand(strQuery,param, ref errorMsg);
            return result;
        }
        /// <summary>
        /// True when at least one header row exists for this company and number. A null table
        /// counts as not existing, and the error text is ignored.
        /// </summary>
        public static bool return_True_If_EstimateNumber_Already_Exists(string strCompanyCode, string strEstimateNumber)
        {
            string errorMsg = "";
            string strQuery = "select * from tblEstimate where CompanyCode = @CompanyCode AND  EstimateNumber = @EstimateNumber";
            DataTable dtbl = new DataTable();

            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));

            dtbl = SQLHelper.GetDataTable(strQuery,param,ref errorMsg);

            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Reports whether the company code appears in any estimate header.
        /// </summary>
        public static bool return_true_If_CompanyCode_Is_In_Use(string strCompanyCode)
        {
            string errorMsg = "";
            string strQuery = "select * from tblEstimate where CompanyCode = @CompanyCode";
            DataTable dtbl = new DataTable();
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));

            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            // On a query error the message is logged with the current user and time, and the
            // method then returns false, so a failure reads the same as "not in use".
            if (errorMsg != "")
            {
                PawnManagementClass.InsertIntoException("form  ledgerDetails..checkifledgetypealreadyExists", errorMsg, FormMain.username, System.DateTime.Now.ToString());
            }
            else
            {
                if (dtbl != null && dtbl.Rows.Count > 0)
                {
                    return true;
                }

            }

            return false;

        }
        /// <summary>
        /// Returns the largest EstimateNumber of the company as text, or "0" when the company has
        /// none.
        /// </summary>
        public static string return_string_get_Max_Of_EstimateNumber(string strCompanyCode)
        {
            string errorMsg = "";
            string strQuery = "select max(EstimateNumber) AS EstimateNumber from tblEstimate where CompanyCode = @CompanyCode";
            DataTable dtbl = new DataTable();

            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            dtbl = SQLHelper.GetDataTable(strQuery,param,ref errorMsg);


            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                // MAX over no rows still returns one row, holding DBNull. DBNull is not null, so
                // the first test passes, and its ToString is "", which maps to "0". Example: a
                // company with no estimates gives "0". Otherwise the stored maximum is returned as
                // text, compared according to the column's own type.
                if (dtbl.Rows[0]["EstimateNumber"] != null && dtbl.Rows[0]["EstimateNumber"].ToString() == "")
                    return "0";
                else
                    return dtbl.Rows[0]["EstimateNumber"].ToString();
            }
            else
                return "0";
        }
    }
}
