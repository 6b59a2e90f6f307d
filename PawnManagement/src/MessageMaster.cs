/*
 * Reads and writes rows of tblMessageMaster, each holding a service provider, user name, Hash,
 * ApiKey and a DefaultUserName flag of 'Y' or 'N'. Every method is static and builds SQL text plus
 * a list of OleDbParameter values for SQLHelper, which runs it and reports errors through a ref
 * message string. Some callers supply a column name that is spliced into the SQL; isSafeColumnText
 * checks it first, and if it fails the method returns an empty table or an error text instead of
 * querying. New rows start with DefaultUserName 'N', and setAsDefaul is the method that marks one
 * user name as the default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PawnManagement
{
    class MessageMaster
    {
       /// <summary>
       /// Accepts only letters, digits and underscores. With allowOrderList it also accepts space,
       /// comma, square brackets and dot, enough for an ORDER BY list such as "[UserName] DESC,
       /// Id". A null or empty string, or any other character such as a quote or semicolon, returns
       /// false.
       /// </summary>
       private static bool isSafeColumnText(string strText, bool allowOrderList)
       {
           if (string.IsNullOrEmpty(strText)) return false;
           foreach (char ch in strText)
           {
               if (char.IsLetterOrDigit(ch) || ch == '_') continue;
               if (allowOrderList && (ch == ' ' || ch == ',' || ch == '[' || ch == ']' || ch == '.')) continue;
               return false;
           }
           return true;
       }

       public static DataTable getCompleteMessageMasterTable(string OrderByColumnName)
        {
            // If the ORDER BY text fails the check, an empty DataTable with no columns comes back
            // and no query is run.
            if (!isSafeColumnText(OrderByColumnName, true)) return new DataTable();

            string strReturnMessage = "";
            string strCommandText = "select * FROM tblMessageMaster order by " + OrderByColumnName;

            List<OleDbParameter> OleDbParameterCollection = new List<OleDbParameter>();

            DataTable dtbl = new DataTable();
            // The parameter list is empty because the only variable part, the ORDER BY text,
            // cannot be passed as a parameter and is checked above instead. strReturnMessage is
            // filled by SQLHelper but not inspected here.
            dtbl = SQLHelper.GetDataTable(strCommandText, OleDbParameterCollection, ref strReturnMessage);

            return dtbl;
        }

       public static DataTable  getMessageMasterTable(string OrderByColumnName)
       {
           if (!isSafeColumnText(OrderByColumnName, true)) return new DataTable();

           string strReturnMessage = "";
           // This works like the full-table read but returns only these six columns, so EditedBy,
           // EditedOn, CreatedBy and CreatedOn are left out.
           string strCommandText = "select Id,ServiceProvider,UserName,Hash,ApiKey,DefaultUserName FROM tblMessageMaster order by " + OrderByColumnName;

           List<OleDbParameter> OleDbParameterCollection = new List<OleDbParameter>();

           DataTable dtbl = new DataTable();
           dtbl = SQLHelper.GetDataTable(strCommandText, OleDbParameterCollection, ref strReturnMessage);

           return dtbl;
       }
       public static List<string> getAllTheUserNames()
       {
           string strReturnMessage="";
           List<string> userNames = new List<string>();
           string strCommandCmd = "select username from tblMessageMaster";
           List<OleDbParameter> OleDbParameterCollection = new List<OleDbParameter>();
           DataTable dtbl = new DataTable();
           dtbl = SQLHelper.GetDataTable(strCommandCmd,OleDbParameterCollection, ref strReturnMessage);
           // A null table or one with no rows yields an empty list, so callers never receive null.
           // A user name stored on several rows appears once per row.
           if ((dtbl != null) && (dtbl.Rows.Count > 0))
           {
               foreach (DataRow dr in dtbl.Rows)
               {
                   userNames.Add(dr["username"].ToString());
               }
           }
           return userNames;
       }
       public static DataTable getAllTheRecordsBasedOnThisColumn(string ColumnName,string strValue)
       {
           // The column name goes into the SQL text twice, once as the column and once as the
           // placeholder name, so it is checked without the ORDER BY characters.
           if (!isSafeColumnText(ColumnName, false)) return new DataTable();

           string strReturnMessage = "";
           string strCommandText = "select * from tblMessageMaster where " + ColumnName + "= @" + ColumnName;

           DataTable dtbl = new DataTable();
           List<OleDbParameter> OleDbParamaterCollection = new List<OleDbParameter>();

           // The parameter carries the column's name, but OleDb matches parameters by position;
           // the single value fills the single placeholder.
           OleDbParamaterCollection.Add(new OleDbParameter(ColumnName, strValue));

           dtbl = SQLHelper.GetDataTable(strCommandText, OleDbParamaterCollection, ref strReturnMessage);

           return dtbl;
       }

       public static bool checkIfUserNameAlreadyExists(string strUserName)
       {
           string strReturnMessage = "";
           string strCommandText = "select * from tblMessageMaster where UserName = @UserName";

           DataTable dtbl = new DataTable();
           List<OleDbParameter> OleDbParamaterCollection = new List<OleDbParameter>();

           OleDbParamaterCollection.Add(new OleDbParameter("UserName", strUserName));


           dtbl = SQLHelper.GetDataTable(strCommandText, OleDbParamaterCollection, ref strReturnMessage);
           // A failed query is logged and reported as false, so callers treat a database error the
           // same as an unused user name.
           if (strReturnMessage != "")
           {
               PawnManagementClass.InsertIntoException("form  ledgerDetails..checkifledgetypealreadyExists", strReturnMessage, FormMain.username, System.DateTime.Now.ToString());
           }
           else
           {
               if ((dtbl != null) && (dtbl.Rows.Count > 0))
               {
                   return true;
               }
             
           }

           return false;
        
       }
       public static string deleteBillerBasedOnThisSerialNumber(double Id)
       {
           string strReturnMessage = "";
           string strCommandText = "";
           strReturnMessage = "";
           strCommandText = "Delete from tblMessageMaster where Id = @Id";

           List<OleDbParameter> mySqlParameterCollection = new List<OleDbParameter>();

           // Id is passed as a double. The method returns whatever SQLHelper.RunCommand returns,
           // which is also assigned back into the same variable it received by ref.
           mySqlParameterCollection.Add(new OleDbParameter("Id", Id));


           strReturnMessage = SQLHelper.RunCommand(strCommandText, mySqlParameterCollection, ref strReturnMessage);
           return strReturnMessage;
       }

       public static string addMessageMaster(string strServiceProvider, string UserName, string Hash, string ApiKey, string EditedBy, DateTime EditedOn, string createdBy, DateTime createdOn)
       {
          
           string strReturnMessage = "";
           // DefaultUserName is not a method argument: every new row starts as 'N' until
           // setAsDefaul marks it.
           string strCommandText = "insert into tblMessageMaster(ServiceProvider,UserName,Hash,ApiKey,DefaultUserName,EditedBy,EditedOn,CreatedBy,CreatedOn) values(@ServiceProvider,@UserName,@Hash,@ApiKey,@DefaultUserName,@EditedBy,@EditedOn,@CreatedBy,@CreatedOn)";

           List<OleDbParameter> mySqlParameterCollection = new List<OleDbParameter>();
           mySqlParameterCollection.Add(new OleDbParameter("ServiceProvider", strServiceProvider));
           mySqlParameterCollection.Add(new OleDbParameter("UserName", UserName));
           mySqlParameterCollection.Add(new OleDbParameter("Hash", Hash));
           mySqlParameterCollection.Add(new OleDbParameter("ApiKey", ApiKey));
           mySqlParameterCollection.Add(new OleDbParameter("DefaultUserName", "N"));
           mySqlParameterCollection.Add(new OleDbParameter("EditedBy", EditedBy));
           // Both dates are stored as day-first dd/MM/yyyy text rather than DateTime values, so
           // the time of day is dropped.
           mySqlParameterCollection.Add(new OleDbParameter("EditedOn", EditedOn.ToString("dd/MM/yyyy")));
           mySqlParameterCollection.Add(new OleDbParameter("CreatedBy", createdBy));
           mySqlParameterCollection.Add(new OleDbParameter("CreatedOn", createdOn.ToString("dd/MM/yyyy")));


           strReturnMessage = SQLHelper.RunCommand(strCommandText, mySqlParameterCollection, ref strReturnMessage);
           return strReturnMessage;

       }

       public static string editMessageMaster(string strServiceProvider, string UserName, string Hash, string ApiKey, string strId, string EditedBy, DateTime EditedOn)
       {
           string strReturnMessage = "";

           // The parameters below must be added in the same order as these placeholders, with Id
           // last to fill the WHERE clause. DefaultUserName and the Created columns are not
           // changed.
           string strCommandText = "Update tblMessageMaster  set  Serviceprovider = @ServiceProvider,UserName = @UserName, Hash = @Hash,ApiKey = @ApiKey ,EditedBy=@EditedBy,EditedOn = @EditedOn where Id = @Id";

           List<OleDbParameter> mySqlParameterCollection = new List<OleDbParameter>();
           mySqlParameterCollection.Add(new OleDbParameter("ServiceProvider", strServiceProvider));
           mySqlParameterCollection.Add(new OleDbParameter("UserName", UserName));
           mySqlParameterCollection.Add(new OleDbParameter("Hash", Hash));
           mySqlParameterCollection.Add(new OleDbParameter("ApiKey", ApiKey));
           mySqlParameterCollection.Add(new OleDbParameter("EditedBy", EditedBy));
           mySqlParameterCollection.Add(new OleDbParameter("EditedOn", EditedOn.ToString("dd/MM/yyyy")));
           mySqlParameterCollection.Add(new OleDbParameter("Id", strId));

           strReturnMessage = SQLHelper.RunCommand(strCommandText, mySqlParameterCollection, ref strReturnMessage);
           return strReturnMessage;
       }

       public static string deleteMessageMaster(string columnName, string strVAlue)
       {
           // Unlike the read methods, a column name that fails the check returns an error text
           // instead of an empty result, so callers must check the returned string.
           if (!isSafeColumnText(columnName, false)) return "Invalid column name.";

           string strReturnMessage = "";
           string strCommandText = "dELETE from tblMessageMaster where " + columnName + " =@" + columnName;

           List<OleDbParameter> mySqlParameterCollection = new List<OleDbParameter>();
           mySqlParameterCollection.Add(new OleDbParameter(columnName, strVAlue));


           strReturnMessage = SQLHelper.RunCommand(strCommandText, mySqlParameterCollection, ref strReturnMessage);
           return strReturnMessage;
       }

       public static void setAsDefaul(string UserName)
       {
           string strReturnMessage = "";
           // This runs as two separate commands: first every row with this user name gets 'Y',
           // then every other row gets 'N'. Both results are kept only in locals, so the caller
           // gets no sign of success or failure.
           string strCommandText = "Update tblMessageMaster set DefaultUserName ='Y' where UserName = @UserName";
           List<OleDbParameter> OleDbParamaterCollection = new List<OleDbParameter>();

           OleDbParamaterCollection.Add(new OleDbParameter("UserName", UserName));

           string strResult=SQLHelper.RunCommand(strCommandText, OleDbParamaterCollection, ref strReturnMessage);
         
           string strReturnMessage1 = "";
           // With an unknown user name, every row becomes 'N', and getDefaultUserName then returns
           // an empty string. Rows whose UserName is NULL fail the <> test and keep their flag.
           string strCommandText1 = "Update tblMessageMaster set DefaultUserName ='N' where UserName <> @UserName";
           List<OleDbParameter> OleDbParamaterCollection1 = new List<OleDbParameter>();

           OleDbParamaterCollection1.Add(new OleDbParameter("UserName", UserName));

           string strResult1 = SQLHelper.RunCommand(strCommandText1, OleDbParamaterCollection1, ref strReturnMessage1);
       }
       public static string getDefaultUserName()
       {
           string strReturnMessage = "";
           string strCommandText = "select * from tblMessageMaster where DefaultUserName = 'Y'";

           DataTable tbl = new DataTable();
           // This overload takes no parameter list because the query has no placeholders.
           tbl = SQLHelper.GetDataTable(strCommandText, ref strReturnMessage);

           if (strReturnMessage != "")
           {
               PawnManagementClass.InsertIntoException("pawn management class.getDefaultLicenseCode", strReturnMessage, FormMain.username, System.DateTime.Now.ToString());
           }
           else
           {

               // If several rows carry 'Y', only the first row's UserName is returned. A query
               // error or no default row gives an empty string.
               if ((tbl != null) && (tbl.Rows.Count > 0)) return tbl.Rows[0]["UserName"].ToString();

           }

           return "";
       }
       public static DataTable getDefaultUserNameDataTable()
       {
           string strReturnMessage = "";
           string strCommandText = "select * from tblMessageMaster where DefaultUserName = 'Y'";

           DataTable tbl = new DataTable();
           // Unlike getDefaultUserName, no error is logged, and the table is returned as SQLHelper
           // gave it, with several rows, one or none.
           tbl = SQLHelper.GetDataTable(strCommandText, ref strReturnMessage);

        
           return tbl;
       }

    }
}
