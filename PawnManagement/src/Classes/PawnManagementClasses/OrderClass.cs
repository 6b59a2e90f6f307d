/*
 * getcolumnsToHide reads the screen's tblOrder row through getColumnOrderForThisColumnOrder and
 * splits its HideColumns text into names.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// A screen's saved grid columns in tblOrder: ColumnOrder is the SELECT list in order, and
    /// HideColumns the comma-separated columns to hide.
    /// </summary>
    class OrderClass
    {
        public static DataTable getColumnOrderForThisColumnOrder(string strScreenType)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("ScreenType", strScreenType));
            return SQLHelper.GetDataTable("select ColumnOrder, HideColumns from tblOrder where ScreenType = @ScreenType", Params, ref strError);
        }

        public static List<string> getcolumnsToHide(string strScreenType)
        {
            List<string> lstColumns = new List<string>();
            DataTable dt = getColumnOrderForThisColumnOrder(strScreenType);
            // Only the first row is used. No row, or a failed query, means nothing is hidden. "
            // Weight, ,Amount" becomes Weight and Amount: pieces are trimmed and blanks are
            // dropped.
            if (dt != null && dt.Rows.Count > 0)
                foreach (string strColumn in dt.Rows[0]["HideColumns"].ToString().Split(','))
                    if (strColumn.Trim() != "")
                        lstColumns.Add(strColumn.Trim());
            return lstColumns;
        }
    }
}
