/*
 * Returns the descriptions from tblArticlesDescription, sorted, as strings. A failed query yields
 * null, which gives an empty list.
 */
using System.Collections.Generic;
using System.Data;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The article descriptions offered on the pledge screen, in tblArticlesDescription.
    /// </summary>
    class ArticlesDescriptionClass
    {
        public static List<string> return_List_ArticlesDescriptionList()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select ArticlesDescription from tblArticlesDescription order by ArticlesDescription", ref strError);
            List<string> lstDescriptions = new List<string>();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    lstDescriptions.Add(dr["ArticlesDescription"].ToString());
            return lstDescriptions;
        }
    }
}
