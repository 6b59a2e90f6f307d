/*
 * Reads and changes rows of tblRelation, which holds CustomerCode and RelationCode pairs, through
 * SQLHelper.GetDataTable for queries and SQLHelper.RunCommand for inserts and deletes. Values are
 * sent as OLE DB parameters. Where a column name or sort order has to be pasted into the SQL text,
 * one of the two private regex checks runs first, and a failing name gives an empty result without
 * touching the database. The methods keep no state between calls. Apart from the existence check,
 * which logs the helper's error text, the calls that reach the helper discard it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text.RegularExpressions;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class RelationClass
    {
        /// <summary>
        /// Accepts one bare identifier: a letter or underscore followed by letters, digits or
        /// underscores. So "RelationCode" passes, while "Relation Code", "1Id" and null fail. This
        /// is the only guard before a name is pasted into SQL.
        /// </summary>
        private static bool isSafeColumnName(string name)
        {
            return name != null && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$");
        }

        /// <summary>
        /// Accepts a comma-separated list of names, which may contain dots, each with an optional
        /// case-insensitive ASC or DESC and free spaces around it. So "t1.Relation desc, Id"
        /// passes, while text with quotes, parentheses or semicolons fails.
        /// </summary>
        private static bool isSafeOrderBy(string orderBy)
        {
            return orderBy != null && Regex.IsMatch(orderBy,
                @"^\s*[A-Za-z_][A-Za-z0-9_.]*(\s+(?i:asc|desc))?(\s*,\s*[A-Za-z_][A-Za-z0-9_.]*(\s+(?i:asc|desc))?)*\s*$");
        }

        public static DataTable getCompleteRelationTable(string OrderByColumnName)
        {
            // A rejected sort order returns a table with no columns, which the caller cannot tell
            // apart from an empty result.
            if (!isSafeOrderBy(OrderByColumnName))
            {
                return new DataTable();
            }
            string ErrorMsg = "";
            // ORDER BY needs a column name, which a parameter cannot stand for, so the checked
            // text is concatenated and the parameter list stays empty.
            string sqlquery = "select * FROM tblRelation order by " + OrderByColumnName;
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            return dt;
        }
        public static DataTable getRelationDetails(string OrderByColumnName)
        {
            string ErrorMsg = "";
            DataTable dt = new DataTable();
            // The left join keeps relations whose RelationCode matches no customer cid, with
            // CustomerName then null. The argument is bound as the customer code.
            string sqlquery = "select t1.Relation,t1.RelationCode,t2.CName as CustomerName  from tblRelation t1 left join tblCustomers t2 on t1.RelationCode = t2.cid where t1.customercode  = @CustomerCode";
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter("CustomerCode", OrderByColumnName));

            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            return dt;
        }

        public static DataTable getRelationDetailsNew(string OrderByColumnName)
        {
            string ErrorMsg = "";
            DataTable dt = new DataTable();
            // Relation and customer name are joined with a dash, so 'X' and 'Y' become 'X - Y' in
            // RelationName, returned next to RelationCode.
            string sqlquery = "select t1.Relation + ' - '+ t2.CName as RelationName,t1.RelationCode   from tblRelation t1 left join tblCustomers t2 on t1.RelationCode = t2.cid where t1.customercode  = @CustomerCode";
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter("CustomerCode", OrderByColumnName));

            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            return dt;
        }


        public static List<string> getDistinctCustomerCodes()
        {
            string ErrorMsg = "";
            List<string> aList = new List<string>();
            string sqlquery = "select distinct(CustomerCode) as Customercode from tblRelation";
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            // A null or empty table gives an empty list rather than null.
            if(dt!=null && dt.Rows.Count > 0)
            {
                foreach(DataRow dr in dt.Rows)
                {
                    // The query aliases the column as Customercode. The lookup still finds it
                    // because DataRow column names match case-insensitively when there is no exact
                    // match.
                    aList.Add(dr["CustomerCode"].ToString()); 
                }
            }
            return aList;
        }
        public static List<string> getRelationsForThisCustomerCode(string strCustomercode)
        {
            string ErrorMsg = "";
            List<string> aList = new List<string>();
            string sqlquery = "select * from tblRelation where CustomerCode= @CustomerCode";
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            DataTable dt = new DataTable();
            parameterlist.Add(new OleDbParameter("CustomerCode", strCustomercode));
            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // One entry per row, in the order returned; repeated relation codes are kept.
                    aList.Add(dr["RelationCode"].ToString());
                }
            }
            return aList;
        }
        /// <summary>
        /// Runs the same distinct query as getDistinctCustomerCodes but hands back the table itself
        /// instead of a list of strings.
        /// </summary>
        public static DataTable getDistinctCustomerCodess()
        {
            string ErrorMsg = "";
            string sqlquery = "select distinct(CustomerCode) as Customercode from tblRelation";
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            return dt;
        }


        public static DataTable getAllTheRecordsBasedOnThisColumn(string ColumnName, string strValue)
        {
            if (!isSafeColumnName(ColumnName))
            {
                return new DataTable();
            }
            string ErrorMsg = "";
            // The name serves as both column and placeholder, so "RelationCode" gives "select *
            // from tblRelation where RelationCode= @RelationCode". The value is always sent as a
            // string.
            string sqlquery = "select * from tblRelation where " + ColumnName + "= @" + ColumnName ;
            DataTable dt = new DataTable();
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter(ColumnName, strValue));
            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            return dt;

        }
        /// <summary>
        ///  This function checks if atleast there is one relation for  a given customercode returns a boolean value , true if a relation exisits false if nod relatoin exisit
        /// </summary>
        /// <param name="strCustomerCode"></param>
        /// <returns></returns>
        public static bool checkIfACustomerCodeHasAnyRelation(string strCustomerCode)
        {
            string ErrorMsg = "";
            string sqlquery = "select * from tblRelation where CustomerCode = @CustomerCode";
            DataTable dt = new DataTable();
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            dt = SQLHelper.GetDataTable(sqlquery, parameterlist, ref ErrorMsg);
            // A failed query is logged and falls through to false, so false means either no rows
            // or an error.
            if (ErrorMsg != "")
            {
                PawnManagementClass.InsertIntoException("form  ledgerDetails..checkifledgetypealreadyExists", ErrorMsg, FormMain.username, DateTime.Now.ToString());
            }
            else
            {
                if(dt != null && dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        
        /// <summary>
        /// delete a record based on the serial number
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static string deleteRecordsBasedOnThisSerialNumber(double Id)
        {
            string ErrorMsg = "";
            string strResult = "";
            string sqlquery = "Delete from tblRelation where Id = @Id";
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter("Id", Id));
            // Returns whatever text RunCommand gives; the error text in ErrorMsg is not passed
            // back.
            strResult = SQLHelper.RunCommand(sqlquery, parameterlist, ref ErrorMsg);
            return strResult;
        }


        public static string addRelation(string CustomerCode, string Relation , string RelationName , string RelationCode,string EditedBy, DateTime EditedOn, string createdBy,
            DateTime createdOn)
        {
            string ErrorMsg = "";
            string strOutPut = "";
            string sqlquery = "insert into tblRelation( CustomerCode,Relation,RelationName,RelationCode, EditedBy, EditedOn, createdBy, createdOn) values(" +
                "@CustomerCode,@Relation,@RelationName,@RelationCode, @EditedBy, @EditedOn, @createdBy, @createdOn)";

            // The values are added in the same order as the placeholders. This matters because OLE
            // DB binds parameters by position rather than by name.
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter("CustomerCode", CustomerCode));
            parameterlist.Add(new OleDbParameter("Relation", Relation));
            parameterlist.Add(new OleDbParameter("RelationName", RelationName));
            parameterlist.Add(new OleDbParameter("RelationCode", RelationCode));
            parameterlist.Add(new OleDbParameter("EditedBy", EditedBy));
            // Both dates are sent as day-first text, with the time of day dropped.
            parameterlist.Add(new OleDbParameter("EditedOn", EditedOn.ToString("dd/MM/yyyy")));
            parameterlist.Add(new OleDbParameter("CreatedBy", createdBy));
            parameterlist.Add(new OleDbParameter("CreatedOn", createdOn.ToString("dd/MM/yyyy")));

            strOutPut = SQLHelper.RunCommand(sqlquery, parameterlist, ref ErrorMsg);
            return strOutPut;
        }

        /// <summary>
        /// deleting a table based on a column value
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="strVAlue"></param>
        /// <returns></returns>
        public static string deleteCustomerCode(string columnName, string strVAlue)
        {
            // An unsafe column name returns an empty string without running any command.
            if (!isSafeColumnName(columnName))
            {
                return "";
            }
            string ErrorMsg = "";
            string strresult = "";
            // Deletes every row whose column equals the value, not just one.
            string sqlquery = "dELETE from tblRelation where " + columnName + " =@" + columnName;
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter(columnName, strVAlue));
            strresult = SQLHelper.RunCommand(sqlquery, parameterlist, ref ErrorMsg);
            return strresult;
        }
        /// <summary>
        /// Builds the same delete as deleteCustomerCode but runs nothing. The query goes out
        /// through strQuery and the parameters as the return value, so the caller executes them
        /// itself. A rejected name sets strQuery to empty and returns an empty list.
        /// </summary>
        public static List<OleDbParameter> return_ListOfParameters_delete(string columnName, string strVAlue, ref string strQuery)
        {
            string ErrorMsg = "";
            if (!isSafeColumnName(columnName))
            {
                strQuery = "";
                return new List<OleDbParameter>();
            }
            strQuery = "dELETE from tblRelation where " + columnName + " =@" + columnName;
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter(columnName, strVAlue));
            return parameterlist;
        }

    }
}
