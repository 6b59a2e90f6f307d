/*
 * Manages the interest slab table through SQLHelper using parameterized OLE DB queries. It can
 * look up the rows whose amount range covers a given amount for a type, list the full table sorted
 * by Type and FromAmount, and delete, insert, fetch or update a row by SerialNumber. Amounts and
 * rates are passed as strings and left to the database to compare and convert. Because OLE DB
 * binds parameters by position, each method adds its parameters in the order the placeholders
 * appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class InterestDummyClass
    {

        #region  ------------get values from tblInterestDummy Table

        /// <summary>
        /// Finds slabs of the given type where FromAmount &lt;= amount &lt;= ToAmount. With amount
        /// 5000, a row from 1000 to 10000 matches and a row from 10001 to 20000 does not.
        /// Overlapping ranges return several rows.
        /// </summary>
        public static System.Data.DataTable getInterest(string strType, string strAmount)
        {
            string strError = "";
            string strQuery;
            DataTable dtInterest;
            strQuery = "select * from tblInterestDummy where Type=@Type AND FromAmount <= @FromAmount AND ToAmount >= @ToAmount";

            System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> Params = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("Type", strType));
            // The same amount is bound twice because each placeholder needs its own positional
            // parameter.
            Params.Add(new System.Data.OleDb.OleDbParameter("FromAmount", strAmount));
            Params.Add(new System.Data.OleDb.OleDbParameter("ToAmount", strAmount));
            dtInterest = new DataTable();

            // The SQLHelper error text is not checked before the table is returned.
            dtInterest = SQLHelper.GetDataTable(strQuery, Params,ref strError);

            return dtInterest;
        }
        #endregion


        #region  --------Data Handling Functions -------
        /// <summary>
        /// The parameter list is empty because the query has no placeholders.
        /// </summary>
        public static DataTable return_DataTable_getCompleteTable()
        {
            string strError = "";
            string strQuery = "select * from tblInterestDummy ORDER BY Type,FromAmount";
            System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> Params = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, Params, ref strError);
            return dt;
        }

        /// <summary>
        /// Deletes the row with the given SerialNumber and returns RunCommand's result string; the
        /// error text is not passed back.
        /// </summary>
        public static string return_string_Delete_Id(string strSerialNumber)
        {
            string strError = "";
            string strQuery;
            strQuery = "Delete from tblInterestDummy where SerialNumber =@SerialNumber";

            System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> Params = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("SerialNumber", strSerialNumber));
            string strResult= SQLHelper.RunCommand(strQuery, Params, ref strError);
            return strResult;
        }

        /// <summary>
        /// Adds a slab row and returns RunCommand's result string; no SerialNumber is supplied, and
        /// the six values follow the column order of the insert.
        /// </summary>
        public static string return_string_add(string strType, string strFromAmount, string strToAmount, string strChit, string strInterest, string strSymbolToDisplay)
        {
            string strError = "";
            string strQuery;
            strQuery = "insert into tblInterestDummy(Type,FromAmount,ToAmount,Chit,Interest,SymbolToDisplay) values(@Type,@FromAmount,@ToAmount,@Chit,@Interest,@SymbolToDisplay)";
            System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> Params = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("Type", strType));
            Params.Add(new System.Data.OleDb.OleDbParameter("FromAmount", strFromAmount));
            Params.Add(new System.Data.OleDb.OleDbParameter("ToAmount", strToAmount));
            Params.Add(new System.Data.OleDb.OleDbParameter("Chit", strChit));
            Params.Add(new System.Data.OleDb.OleDbParameter("Interest", strInterest));
            Params.Add(new System.Data.OleDb.OleDbParameter("SymbolToDisplay", strSymbolToDisplay));
            string strResult= SQLHelper.RunCommand(strQuery, Params, ref strError);
            return strResult;
        }

        /// <summary>
        /// Returns all columns of the rows with the given SerialNumber.
        /// </summary>
        public static DataTable return_DataTable_get_Records_For_This_SerialNumber(string strSerialNumber)
        {

            string strError = "";
            string strQuery = "select * from tblInterestDummy where SerialNumber = @SerialNumber";
            DataTable dt = new DataTable();
            System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> Params = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("SerialNumber", strSerialNumber));
            dt = SQLHelper.GetDataTable(strQuery, Params, ref strError);
            return dt;
        }

        /// <summary>
        /// Overwrites all six editable columns of the row with the given SerialNumber.
        /// strSerialNumber is added last because its placeholder in the WHERE clause comes after
        /// the six SET values.
        /// </summary>
        public static string return_string_edit(string strType, string strFromAmount, string strToAmount, string strChit, string strInterest, string strSymbolToDisplay,string strSerialNumber)
        {
            string strError = "";
            string strQuery;
            strQuery = "Update tblInterestDummy set Type=@Type,FromAmount=@FromAmount,ToAmount=@ToAmount,Chit =@Chit,Interest=@Interest,SymbolToDisplay=@SymbolToDisplay where SerialNumber =@SerialNumber";
            System.Collections.Generic.List<System.Data.OleDb.OleDbParameter> Params = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("Type", strType));
            Params.Add(new System.Data.OleDb.OleDbParameter("FromAmount", strFromAmount));
            Params.Add(new System.Data.OleDb.OleDbParameter("ToAmount", strToAmount));
            Params.Add(new System.Data.OleDb.OleDbParameter("Chit", strChit));
            Params.Add(new System.Data.OleDb.OleDbParameter("Interest", strInterest));
            Params.Add(new System.Data.OleDb.OleDbParameter("SymbolToDisplay", strSymbolToDisplay));
            Params.Add(new System.Data.OleDb.OleDbParameter("SerialNumber", strSerialNumber));
            string strResult= SQLHelper.RunCommand(strQuery, Params, ref strError);
            return strResult;
        }
        #endregion
    }
}
