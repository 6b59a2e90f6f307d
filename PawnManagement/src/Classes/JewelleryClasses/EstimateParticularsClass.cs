/*
 * Reads and writes tblEstimateParticulars, the line items of an estimate: order, serial number,
 * action, particulars text, weight, wastage, making charge, rate and amounts. Every query is
 * filtered by company code. Reads run through SQLHelper.GetDataTable and are turned into tables,
 * string lists or single strings. Writes either run at once through SQLHelper.RunCommand or, in
 * the overloads that take ref strQuery, only return the SQL and parameters for the caller to
 * execute. Three lookups fetch the line with a given particulars text from the highest estimate
 * number and read its rate, making charge or wastage. OleDb binds parameters by position, so every
 * list is built in placeholder order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;


namespace PawnManagement.Classes.JewelleryClasses
{
    class EstimateParticularsClass
    {
        /// <summary>
        /// Returns every line item of the company sorted by EstimateNumber only, so lines within
        /// one estimate come back in no guaranteed order.
        /// </summary>
        public static DataTable getCompleteEstimateParticularsTable(string strCompanyCode)
        {
            string errorMsg = "";
            string strQuery = "select CompanyCode, EstimateNumber,OrderOrder,SerialNumber,ActionAction,Particulars,Weight,Wastage,MakingCharge,Rate,Amount,Discount,FinalAmount from tblEstimateParticulars where CompanyCode = @CompanyCode order by EstimateNumber";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));

            DataTable dtbl = new DataTable();
            dtbl = SQLHelper.GetDataTable(strQuery,param,ref errorMsg);
            return dtbl;
        }
        /// <summary>
        /// Returns the lines of one estimate with no ORDER BY. Callers that need
        /// OrderOrder/SerialNumber order must sort the rows themselves or use
        /// EstimateEstimateParticularsClass.
        /// </summary>
        public static DataTable getAllTheRecordsBasedOnEstimateNumber(string strCompanyCode, string strEstimateNumber)
        {
            string errorMsg = "";
            string strQuery = "select CompanyCode, EstimateNumber,OrderOrder,SerialNumber,ActionAction,Particulars,Weight,Wastage,MakingCharge,Rate,Amount,Discount,FinalAmount from tblEstimateParticulars where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            DataTable dtbl = new DataTable();
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));

            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            return dtbl;
        }
        /// <summary>
        /// Takes the line with this particulars text from the highest EstimateNumber and returns
        /// its Rate as text. It returns "" when no line matches, and a DBNull rate also becomes "".
        /// If several rows tie on that number, only the first row returned is read.
        /// </summary>
        public static string return_string_get_Rate_For_This_Particulars(string strCompanyCode, string strParticulars)
        {
            string errorMsg = "";
            string strQuery = "select top 1 * from tblEstimateParticulars where CompanyCode = @CompanyCode AND Particulars = @Particulars  order by EstimateNumber desc";
            DataTable dtbl = new DataTable();
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("Particulars", strParticulars));
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);

            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                return dtbl.Rows[0]["Rate"].ToString();
            }
            else
                return "";

        }
        /// <summary>
        /// Same lookup as the rate method but returns MakingCharge. The three lookup methods each
        /// run their own query, so fetching all three values takes three round trips.
        /// </summary>
        public static string return_string_get_MakingCharge_For_This_Particulars(string strCompanyCode, string strParticulars)
        {
            string errorMsg = "";
            string strQuery = "select top 1 * from tblEstimateParticulars where CompanyCode = @CompanyCode AND Particulars = @Particulars  order by EstimateNumber desc";
            DataTable dtbl = new DataTable();
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("Particulars", strParticulars));
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);

            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                return dtbl.Rows[0]["MakingCharge"].ToString();
            }
            else
                return "";
        }
        /// <summary>
        /// Returns Wastage from the same line, or "" when this company has never used the
        /// particulars text.
        /// </summary>
        public static string return_string_get_Wastage_For_This_Particulars(string strCompanyCode, string strParticulars)
        {
            string errorMsg = "";
            string strQuery = "select top 1 * from tblEstimateParticulars where CompanyCode = @CompanyCode AND Particulars = @Particulars  order by EstimateNumber desc";
            DataTable dtbl = new DataTable();
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("Particulars", strParticulars));
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);

            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                return dtbl.Rows[0]["Wastage"].ToString();
            }
            else
                return "";
        }
        /// <summary>
        /// Returns the company's distinct particulars texts as a list, which is empty rather than
        /// null when the query returns nothing.
        /// </summary>
        public static List<string> getAllTheParticularsFromEstimateTable(string strCompanyCode)
        {
            string errorMsg = "";
            List<string> list = new List<string>();
            string strQuery = "select Distinct Particulars from  tblEstimateParticulars where CompanyCode  = @CompanyCode";

            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));

            DataTable dtbl = new DataTable();
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    list.Add(dr["Particulars"].ToString());
                }
            }
            return list;

        }
        public static List<string> get_Distinct_Particulars_For_This_Action(string strCompanyCode, string strAction)
        {
            string errorMsg = "";
            List<string> list = new List<string>();
            string strQuery = "select Distinct Particulars from  tblEstimateParticulars where CompanyCode  = @CompanyCode AND ActionAction = @Action";

            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("Action", strAction));

            DataTable dtbl = new DataTable();
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    list.Add(dr["Particulars"].ToString());
                }
            }
            return list;
        }
        /// <summary>
        /// Deletes all line items of one estimate in a single statement and returns RunCommand's
        /// result. The header row in tblEstimate is left in place.
        /// </summary>
        public static string deleteEstimateNumber(string strCompanyCode, string strEstimateNumber)
        {
            string errorMsg = "";
            string result = "";
            string strQuery = "Delete from tblEstimateParticulars where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            result = SQLHelper.RunCommand(strQuery, param,ref errorMsg);
            return result;
        }
        /// <summary>
        /// Builds the same delete without running it, filling strQuery and returning the parameters
        /// for the caller to execute.
        /// </summary>
        public static List<OleDbParameter> deleteEstimateNumber(string strCompanyCode, string strEstimateNumber, ref string strQuery)
        {
            strQuery = "Delete from tblEstimateParticulars where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            return param;
        }
        /// <summary>
        /// Inserts one line item at once, passing double values for the weight and money columns,
        /// and returns RunCommand's result.
        /// </summary>
        public static string addEstimateNumber(string strCompanyCode, string strEstimateNumber, string strOrder, string strSerialNumber,
            string strAction, string strParticulars, double dblWeight, double dblWastage, double dblMakingCharge, double dblRate, double dblAmount, double dblDiscount, double dblFinalAmount)
        {
            string errorMsg = "";
            string strQuery = "insert into tblEstimateParticulars (CompanyCode,EstimateNumber,OrderOrder,SerialNumber,ActionAction,Particulars,Weight,Wastage,MakingCharge,Rate,Amount,Discount,FinalAmount) values(@CompanyCode,@EstimateNumber,@Order,@SerialNumber,@Action,@Particulars,@Weight,@Wastage,@MakingCharge,@Rate,@Amount,@Discount,@FinalAmount) ";
         

            List<OleDbParameter> param = new List<OleDbParameter>();
            // The thirteen parameters follow the exact order of the VALUES list. Their names
            // differ from the column names, for example Order for OrderOrder, which does not
            // matter under positional binding.
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            param.Add(new OleDbParameter("Order", strOrder));
            param.Add(new OleDbParameter("SerialNumber", strSerialNumber));
            param.Add(new OleDbParameter("Action", strAction));
            param.Add(new OleDbParameter("Particulars", strParticulars));
            param.Add(new OleDbParameter("Weight", dblWeight));
            param.Add(new OleDbParameter("Wastage", dblWastage));
            param.Add(new OleDbParameter("MakingCharge", dblMakingCharge));
            param.Add(new OleDbParameter("Rate", dblRate));
            param.Add(new OleDbParameter("Amount", dblAmount));
            param.Add(new OleDbParameter("Discount", dblDiscount));
            param.Add(new OleDbParameter("FinalAmount", dblFinalAmount));
            string result = SQLHelper.RunCommand(strQuery,param, ref errorMsg);
            return result;

        }
        /// <summary>
        /// Builds the same insert as addEstimateNumber without running it. Here every numeric field
        /// arrives as a string, so the text is converted only when the caller runs the command, and
        /// a non-numeric value fails at that point.
        /// </summary>
        public static List<OleDbParameter> addEstimateParticulars(string strCompanyCode, string strEstimateNumber, string strOrder, string strSerialNumber,
            string strAction, string strParticulars, string dblWeight, string dblWastage, string dblMakingCharge, string dblRate, string dblAmount, string dblDiscount, string dblFinalAmount,ref string strQuery)
        {
             strQuery = "insert into tblEstimateParticulars(CompanyCode,EstimateNumber,OrderOrder,SerialNumber,ActionAction,Particulars,Weight,Wastage,MakingCharge,Rate,Amount,Discount,FinalAmount) values(@CompanyCode,@EstimateNumber,@OrderOrder,@SerialNumber,@ActionAction,@Particulars,@Weight,@Wastage,@MakingCharge,@Rate,@Amount,@Discount,@FinalAmount)";


            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            param.Add(new OleDbParameter("OrderOrder", strOrder));
            param.Add(new OleDbParameter("SerialNumber", strSerialNumber));
            param.Add(new OleDbParameter("ActionAction", strAction));
            param.Add(new OleDbParameter("Particulars", strParticulars));
            param.Add(new OleDbParameter("Weight", dblWeight));
            param.Add(new OleDbParameter("Wastage", dblWastage));
            param.Add(new OleDbParameter("MakingCharge", dblMakingCharge));
            param.Add(new OleDbParameter("Rate", dblRate));
            param.Add(new OleDbParameter("Amount", dblAmount));
            param.Add(new OleDbParameter("Discount", dblDiscount));
            param.Add(new OleDbParameter("FinalAmount", dblFinalAmount));

            return param;
        }
        /// <summary>
        /// True if the company already has any line with this particulars text. On a query error it
        /// logs the message with the user and time and returns false.
        /// </summary>
        public static bool checkIfParticularsAlreadyExists(string strCompanyCode, string strParticulars)
        {
            string errorMsg = "";
            string strQuery = "select * from tblEstimateParticulars where CompanyCode = @CompanyCode AND Particulars = @Particulars";
            DataTable dtbl = new DataTable();

            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("Particulars", strParticulars));

            dtbl = SQLHelper.GetDataTable(strQuery,param,ref errorMsg);
            if (errorMsg != "")
            {
                PawnManagementClass.InsertIntoException("EstimateParticularsclass.checkIfParticularsAlreadyExists", errorMsg, FormMain.username, System.DateTime.Now.ToString());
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
        /// True if the estimate already has at least one line item. It checks
        /// tblEstimateParticulars only, unlike
        /// EstimateClass.return_True_If_EstimateNumber_Already_Exists, which checks the header
        /// table.
        /// </summary>
        public static bool checkIfEstimateNumberAlreadyExists(string strCompanyCode, string strEstimateNumber)
        {
            string errorMsg = "";
            string strQuery = "select * from tblEstimateParticulars where CompanyCode = @CompanyCode AND EstimateNumber = @EstimateNumber";
            DataTable dtbl = new DataTable();

            List<OleDbParameter> param = new List<OleDbParameter>();
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            // A failure is logged and then treated as "no lines", so callers cannot tell an error
            // from an empty estimate.
            if (errorMsg != "")
            {
                PawnManagementClass.InsertIntoException("EstimateParticularsClass.checkIfEstimateNumberAlreadyExists", errorMsg, FormMain.username, System.DateTime.Now.ToString());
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
    }
}
