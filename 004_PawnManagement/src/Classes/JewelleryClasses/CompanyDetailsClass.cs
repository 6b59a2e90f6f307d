using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Jewellery
{
    /// <summary>
    /// The jewellery companies in tblCompanyDetails; estimates are kept per CompanyCode.
    /// </summary>
    static class CompanyDetailsClass
    {
        /// <summary>
        /// The companies' codes.
        /// </summary>
        public static List<string> getCompanyNames()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select CompanyCode from tblCompanyDetails order by CompanyCode", ref strError);
            List<string> lstCompanies = new List<string>();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    lstCompanies.Add(dr["CompanyCode"].ToString());
            return lstCompanies;
        }

        /// <summary>
        /// Every company, for the company details screen.
        /// </summary>
        public static DataTable getCompanyDetails()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select CompanyCode from tblCompanyDetails order by CompanyCode", ref strError);
        }

        /// <summary>
        /// Writes the companies added or edited in the table in one transaction. An edited company is
        /// found by the code it had when it was read.
        /// </summary>
        public static string return_string_Save_CompanyDetails(DataTable dtCompanyDetails, ref string strError)
        {
            List<string> lstQueries = new List<string>();
            List<List<OleDbParameter>> lstParameters = new List<List<OleDbParameter>>();
            foreach (DataRow dr in dtCompanyDetails.Rows)
            {
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified)
                    continue;
                List<OleDbParameter> Params = new List<OleDbParameter> { new OleDbParameter("CompanyCode", dr["CompanyCode"]) };
                if (dr.RowState == DataRowState.Added)
                    lstQueries.Add("insert into tblCompanyDetails (CompanyCode) values (@CompanyCode)");
                else
                {
                    lstQueries.Add("update tblCompanyDetails set CompanyCode = @CompanyCode where CompanyCode = @OldCompanyCode");
                    Params.Add(new OleDbParameter("OldCompanyCode", dr["CompanyCode", DataRowVersion.Original]));
                }
                lstParameters.Add(Params);
            }
            return SQLHelper.RunTransaction(lstQueries, lstParameters, ref strError);
        }
    }
}
