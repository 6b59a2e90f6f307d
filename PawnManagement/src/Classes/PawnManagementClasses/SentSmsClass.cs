/*
 * Writes one row to tblSentSms per message through SQLHelper.RunCommand. The row records the
 * message text, phone number, customer code, bill number, the current user, a status and an error
 * text.
 */
using PawnManagement.Classes.PawnManagementClasses;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class SentSmsClass
    {
        /// <summary>
        /// Records a sent message in the sent messages table
        /// </summary>
        /// <param name="messageText"></param>
        /// <param name="phoneNumber"></param>
        /// <param name="customerCode"></param>
        /// <param name="BillNumber"></param>
        /// <param name="SentOn"></param>
        /// <param name="SentTime"></param>
        /// <param name="Status"></param>
        /// <param name="ErrorMessage"></param>
        #region
        public static void insertIntoSentSms(string messageText , string phoneNumber, string customerCode,string BillNumber, string SentOn,string SentTime, string Status,string ErrorMessage)
        {
            string ErrorMsg = "";
            string sqlquery = "insert into tblSentSms(MessageText,PhoneNumber,CustomerCode,BillNumber,SentOn,SentTime,SentBy,Status,ErrorMessage) values(" +
                "@MessageText,@PhoneNumber,@CustomerCode,@BillNumber,@SentOn,@SentTime,@SentBy,Status,ErrorMessage)";
            List<OleDbParameter> parameterlist = new List<OleDbParameter>();
            parameterlist.Add(new OleDbParameter("MessageText", messageText));
            parameterlist.Add(new OleDbParameter("PhoneNumber", phoneNumber));
            parameterlist.Add(new OleDbParameter("CustomerCode", customerCode));
            parameterlist.Add(new OleDbParameter("BillNumber", BillNumber));
            // Send date and time come from the clock at the moment of the call: the date as
            // day-first text and the time in the current culture's short format.
            parameterlist.Add(new OleDbParameter("SentOn", DateTime.Now.ToString("dd/MM/yyyy")));
            parameterlist.Add(new OleDbParameter("SentTime", DateTime.Now.ToShortTimeString()));
            // SentBy takes whatever user name FormMain holds when this runs.
            parameterlist.Add(new OleDbParameter("SentBy", FormMain.username));
            parameterlist.Add(new OleDbParameter("Status", Status));
            parameterlist.Add(new OleDbParameter("ErrorMessage", ErrorMessage));
            // Neither the returned text nor ErrorMsg is examined, so the method returns nothing
            // whether or not the insert succeeded.
            string strResult = SQLHelper.RunCommand(sqlquery, parameterlist, ref ErrorMsg);
            
        }
        #endregion
    }
}
