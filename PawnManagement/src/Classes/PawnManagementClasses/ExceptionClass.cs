/*
 * Writes one row to the exception table through SQLHelper.RunCommand, binding source, message,
 * stack trace, user and time as OLE DB parameters in placeholder order.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class ExceptionClass
    {

        #region ---------Methods for Exception Management----------------
        public static void InsertIntoException(string strSource, string strMessage, string strStackTrace, string CreatedBy, DateTime CreatedOn)
        {
            string strError = "";
            string strQuery = "insert into tblExceptions(Source,Message,StackTrace,CreatedBy,CreatedOn) values (@Source,@Message,@StackTrace,@CreatedBy,@CreatedOn)";

            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("Source", strSource));
            Params.Add(new OleDbParameter("Message", strMessage));
            Params.Add(new OleDbParameter("StackTrace", strStackTrace));
            Params.Add(new OleDbParameter("CreatedBy", CreatedBy));
            // CreatedOn is stored as text from DateTime.ToString, so its format follows the
            // current culture.
            Params.Add(new OleDbParameter("CreatedOn", CreatedOn.ToString()));
            // The command result and error text are discarded, and callers get no signal whether
            // the row was written.
            string strResult = SQLHelper.RunCommand(strQuery, Params, ref strError);
        }
   
    
        #endregion
    }
}
