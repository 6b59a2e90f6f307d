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
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select CompanyCode from tblCompanyDetails order by CompanyCode", ref strError);
            List<string> lstCompanies = new List<string>();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    lstCompanies.Add(dr["CompanyCode"].ToString());
            return lstCompanies;
        }
    }
}
