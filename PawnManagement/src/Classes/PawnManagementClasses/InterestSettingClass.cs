/*
 * Reads the interest settings: the single method returns every row and column of
 * tblInterestSetting, unfiltered and unordered, through SQLHelper's parameterless GetDataTable
 * overload.
 */
using System.Linq;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class InterestSettingClass
    {
        #region "Get"

        public static System.Data.DataTable return_DataTable_GetInterestSetting()
        {
            string strConnection = "";
            string strQuery = "select * from tblInterestSetting";
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = SQLHelper.GetDataTable(strQuery, ref strConnection);
            return dt;
        }

        #endregion

    }
}
