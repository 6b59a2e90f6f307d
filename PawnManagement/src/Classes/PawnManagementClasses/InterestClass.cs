/*
 * Reads and maintains the tblInterest rows, each holding a Type, an amount band from FromAmount to
 * ToAmount, and Chit, Interest and SymbolToDisplay values keyed by SerialNumber. Every method
 * builds one SQL statement, collects OleDb parameters and hands both to SQLHelper with an empty
 * connection string passed by reference. Lookups come back as a DataTable and changes as the
 * string RunCommand returns. The OleDb provider binds parameters by position rather than by name,
 * so each list is filled in the order its placeholders appear in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class InterestClass
    {
        #region "Get"

        /// <summary>
        /// Finds the band rows of a given type that contain an amount. The same strAmount is bound
        /// to both FromAmount and ToAmount, so a row qualifies when FromAmount &lt;= amount &lt;=
        /// ToAmount. For example, amount 5000 matches a 1000–10000 row but not a 10001–20000 row.
        /// Overlapping bands can return more than one row, and an amount outside every band returns
        /// none. The amount travels as a string and the comparison is left to the database.
        /// </summary>
        public static System.Data.DataTable getInterest(string strType, string strAmount)
        {
            
            string strConnection = "";
            string strQuery = "select * from tblInterest where Type=@Type AND FromAmount <= @FromAmount AND ToAmount >= @ToAmount";
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new System.Data.OleDb.OleDbParameter("Type",strType));
            parameters.Add(new System.Data.OleDb.OleDbParameter("FromAmount", strAmount));
            parameters.Add(new System.Data.OleDb.OleDbParameter("ToAmount", strAmount));
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            return dt;
        }

        /// <summary>
        /// Returns every row sorted by Type and then FromAmount, so the bands of one type come out
        /// together in ascending order.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getCompleteTable()
        {

            string strConnection = "";
            string strQuery = "select * from tblInterest ORDER BY Type,FromAmount";
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            return dt;
        }

        /// <summary>
        /// Deletes the row with the given SerialNumber and passes RunCommand's result string back
        /// unchanged.
        /// </summary>
        public static string return_string_Delete_Id(string strSerialNumber)
        {
            string strConnection = "";
            string strQuery = "Delete from tblInterest where SerialNumber =@SerialNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("SerialNumber",strSerialNumber));
            string strResult = SQLHelper.RunCommand(strQuery, parameters, ref strConnection);
            return strResult;
        }

        public static string return_string_add(string strType,string strFromAmount,string strToAmount,string strChit,string strInterest,string strSymbolToDisplay)
        {
            string strConnection = "";
            // SerialNumber is not in the column list, so the insert supplies only the six band
            // values, and the six parameters are added in the same order as that list.
            string strQuery = "insert into tblInterest(Type,FromAmount,ToAmount,Chit,Interest,SymbolToDisplay) values(@Type,@FromAmount,@ToAmount,@Chit,@Interest,@SymbolToDisplay)";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("Type",strType));
            parameters.Add(new OleDbParameter("FromAmount",strFromAmount));
            parameters.Add(new OleDbParameter("ToAmount",strToAmount));
            parameters.Add(new OleDbParameter("Chit",strChit));
            parameters.Add(new OleDbParameter("Interest",strInterest));
            parameters.Add(new OleDbParameter("SymbolToDisplay",strSymbolToDisplay));
            string strResult = SQLHelper.RunCommand(strQuery, parameters, ref strConnection);
            return strResult;
        }

        /// <summary>
        /// Fetches the row or rows whose SerialNumber equals the given value.
        /// </summary>
        public static System.Data.DataTable return_DataTable_get_Records_For_This_SerialNumber( string strSerialNumber)         
        {

            string strConnection = "";
            string strQuery = "select * from tblInterest where SerialNumber = @SerialNumber";
            System.Data.DataTable dt = new System.Data.DataTable();
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new System.Data.OleDb.OleDbParameter("SerialNumber", strSerialNumber));

            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strConnection);
            return dt;
        }

        public static string return_string_edit(string strType, string strFromAmount, string strToAmount, string strChit, string strInterest, string strSymbolToDisplay,string strSerialNumber)
        {
            string strConnection = "";
            string strQuery = "Update tblInterest set Type=@Type,FromAmount=@FromAmount,ToAmount=@ToAmount,Chit =@Chit,Interest=@Interest,SymbolToDisplay=@SymbolToDisplay where SerialNumber =@SerialNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("Type", strType));
            parameters.Add(new OleDbParameter("FromAmount", strFromAmount));
            parameters.Add(new OleDbParameter("ToAmount", strToAmount));
            parameters.Add(new OleDbParameter("Chit", strChit));
            parameters.Add(new OleDbParameter("Interest", strInterest));
            parameters.Add(new OleDbParameter("SymbolToDisplay", strSymbolToDisplay));
            // SerialNumber is added last because its placeholder sits in the WHERE clause after
            // the six SET placeholders; moving it would bind values to the wrong columns.
            parameters.Add(new System.Data.OleDb.OleDbParameter("SerialNumber", strSerialNumber));
            string strResult = SQLHelper.RunCommand(strQuery, parameters, ref strConnection);
            return strResult;
        }
        #endregion
    }
}
