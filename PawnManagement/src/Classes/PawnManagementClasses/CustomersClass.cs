using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Customers in tblCustomers, keyed by cid, and the type-ahead searches of the pledge and
    /// view-customer screens. A search gives the customers whose text starts with what is typed.
    /// </summary>
    class CustomersClass
    {
        private const string strSearchColumns = "select cid, CName, Relation, RelationName, Cno, CAddr1, CAddr2, CCity, CPhone from tblCustomers where ";

        private static DataTable search(string strCondition, string strText)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("Text", strText + "%"));
            return SQLHelper.GetDataTable(strSearchColumns + strCondition + " like @Text order by CName, RelationName", Params, ref strError);
        }

        /// <summary>
        /// The customer with this code, or those whose name starts with it.
        /// </summary>
        public static DataTable getCustomerDetails(string strCodeOrName)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("cid", strCodeOrName));
            Params.Add(new OleDbParameter("CName", strCodeOrName + "%"));
            return SQLHelper.GetDataTable("select * from tblCustomers where cid = @cid or CName like @CName order by CName", Params, ref strError);
        }

        /// <summary>
        /// Matches "name relation relation-name", e.g. "RAMU S/O KRISHNA".
        /// </summary>
        public static DataTable getCustomerDetailsNameAndRelationJoined(string strText)
        {
            return search("CName + ' ' + Relation + ' ' + RelationName", strText);
        }

        /// <summary>
        /// searchOption "SIMPLE" matches the name alone; any other ("RelationName", the setting's
        /// default) matches "name relation-name", e.g. "RAMU KRISHNA".
        /// </summary>
        public static DataTable getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation(string strText, string strSearchOption)
        {
            return search(strSearchOption == "SIMPLE" ? "CName" : "CName + ' ' + RelationName", strText);
        }

        public static DataTable getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelationViewCustomerScreen(string strText)
        {
            return search("CName + ' ' + RelationName", strText);
        }

        /// <summary>
        /// Every customer, for the notice's address subreport; callers fill in CImagePath.
        /// </summary>
        public static DataTable getCompledgeTable()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select * from tblCustomers", ref strError);
        }

        private static string getColumn(string strColumn, string strCustomerCode)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("cid", strCustomerCode));
            DataTable dt = SQLHelper.GetDataTable("select " + strColumn + " from tblCustomers where cid = @cid", Params, ref strError);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        public static string getName(string strCustomerCode)
        {
            return getColumn("CName", strCustomerCode);
        }

        public static string getRelationNameOfThisCustomer(string strCustomerCode)
        {
            return getColumn("RelationName", strCustomerCode);
        }

        /// <summary>
        /// The code for a new customer: one above the highest numeric code, "1" for the first.
        /// </summary>
        public static string getNewCustomerCode()
        {
            string strError = "";
            DataTable dt = SQLHelper.GetDataTable("select cid from tblCustomers", ref strError);
            long max = 0, number;
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    if (long.TryParse(dr["cid"].ToString(), out number) && number > max)
                        max = number;
            return (max + 1).ToString();
        }

        /// <summary>
        /// Adds the customer under the code, or edits the one with it: the values by column name.
        /// </summary>
        public static string return_string_Save_Customer(string strCustomerCode, Dictionary<string, string> dictValues, bool boolAdd, ref string strError)
        {
            List<string> lstColumns = dictValues.Keys.ToList();
            List<OleDbParameter> Params = lstColumns.Select(c => new OleDbParameter(c, dictValues[c])).ToList();
            Params.Add(new OleDbParameter("cid", strCustomerCode));
            string strQuery = boolAdd
                ? "insert into tblCustomers (" + string.Join(", ", lstColumns) + ", cid) values (" + string.Join(", ", lstColumns.Select(c => "@" + c)) + ", @cid)"
                : "update tblCustomers set " + string.Join(", ", lstColumns.Select(c => c + " = @" + c)) + " where cid = @cid";
            return SQLHelper.RunCommand(strQuery, Params, ref strError);
        }
    }
}
