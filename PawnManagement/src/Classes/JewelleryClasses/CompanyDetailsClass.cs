using System.Collections.Generic;
using System.Data;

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
            DataTable dt = getCompanyDetails();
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
            return SQLHelper.RunTransactionForChangedRows(dtCompanyDetails, "tblCompanyDetails", "CompanyCode", ref strError);
        }
    }
}
