/*
 * Each method reads, checks or adds article names in tblArticles through SQLHelper. The error text
 * stays in a local, so callers get only the list, the flag or RunCommand's returned string.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The article names (chain, ring, ...) offered on the pledge screen, in tblArticles.
    /// </summary>
    class ArticlesClass
    {
        public static List<string> return_List_ArticlesList()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select Articles from tblArticles order by Articles", ref strError);
            List<string> lstArticles = new List<string>();
            // A failed query returns null and gives an empty list rather than an exception.
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    lstArticles.Add(dr["Articles"].ToString());
            return lstArticles;
        }

        public static bool checkIfArticleExists(string strArticle)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("Articles", strArticle));
            // The match is exact, through the parameter. The result is also false when the query
            // fails.
            DataTable dt = SQLHelper.GetDataTable("select Articles from tblArticles where Articles = @Articles", Params, ref strError);
            return dt != null && dt.Rows.Count > 0;
        }

        public static string insertNewArticle(string strArticle)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("Articles", strArticle));
            // Nothing here stops a duplicate, so checkIfArticleExists must be called first to
            // avoid one.
            return SQLHelper.RunCommand("insert into tblArticles(Articles) values(@Articles)", Params, ref strError);
        }
    }
}
