/*
 * Reads one estimate together with its line items for a single company by joining the header table
 * tblEstimate to tblEstimateParticulars on EstimateNumber. It runs one parameterised query through
 * SQLHelper.GetDataTable and returns the table: one row per line item, with the header columns
 * repeated on each row.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;


namespace PawnManagement.Classes.JewelleryClasses
{
    class EstimateEstimateParticularsClass
    {
        /// <summary>
        /// The WHERE clause filters on t2 columns as well as t1, so a header with no matching line
        /// items gives no row, and an estimate with no lines returns an empty table. Rows are
        /// sorted by OrderOrder, then SerialNumber.
        /// </summary>
        public static DataTable getAllTheRecordsBasedOnEstimateNumber(string strCompanyCode, string strEstimateNumber)
        {
            string errorMsg = "";
            string strQuery = "select t1.CompanyCode, t1.EstimateNumber,t1.EstimateDate,t1.CustomerName,t1.Address,t1.MobileNumber,t2.OrderOrder,t2.SerialNumber,t2.ActionAction,t2.Particulars,t2.Weight,t2.Wastage,t2.MakingCharge,t2.Rate,t2.Amount,t2.Discount,t2.FinalAmount from tblEstimate t1 left join  tblEstimateParticulars t2 on  t1.EstimateNumber  = t2.EstimateNumber where t1.CompanyCode = @CompanyCode AND t1.EstimateNumber = @EstimateNumber  AND  t2.CompanyCode = @CompanyCode AND t2.EstimateNumber = @EstimateNumber order by orderorder,SerialNumber";
            DataTable dtbl = new DataTable();
            List<OleDbParameter> param = new List<OleDbParameter>();
            // Each placeholder appears twice in the SQL and OleDb binds by position, so the
            // company/number pair is added twice, first for t1 and then for t2.
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            param.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            param.Add(new OleDbParameter("EstimateNumber", strEstimateNumber));
            dtbl = SQLHelper.GetDataTable(strQuery,param, ref errorMsg);
            return dtbl;
        }

    }

}
