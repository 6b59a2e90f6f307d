/*
 * Stores and reads customer remarks in tblRemarks through SQLHelper. Insert and update each come
 * in two forms. One runs the statement at once and returns true only when the helper returns
 * "Done". The other fills the query through its ref argument and returns the parameter list, so
 * the caller can run it later. Deletes, lookups, a like-search and list helpers all follow the
 * same pattern of a fixed parameterised query plus a parameter list. OleDb binds these lists by
 * position, so list order must follow placeholder order in the SQL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class RemarksClass
    {
        /// <summary>
        /// Inserts one remark row and returns true only if the helper reports "Done"; the helper's
        /// error text reaches the caller through strErrorMessage.
        /// </summary>
        public static bool return_True_If_Remarks_Added_Successfully(string strCustomerCode,string strRemarkTye,string strRemarks,string strReminder,string strReminderType,string strReminderTypeValue,string EditedBy,string EditedOn, string strId, ref string strErrorMessage)
        {
            string strComplete = string.Empty;
            string strCheckResult = string.Empty;
            string strQuery = string.Empty;

            // string.Format gets no arguments here, so the text passes through unchanged; the @
            // names are OleDb placeholders, not format items, and a brace added to this text would
            // make Format throw.
            strQuery = string.Format(@"insert into tblRemarks
                    (
                    CustomerCode,
                    RemarkType,
                    Remarks,
                    Reminder,
                    ReminderType,
                    ReminderTypeValue,
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    ) 
                    values
                    (
                    @CustomerCode,
                    @RemarkType,
                    @Remarks,
                    @Reminder,
                    @ReminderType,
                    @ReminderTypeValue,
                    @CreatedBy,
                    @CreatedOn,
                    @EditedBy,
                    @EditedOn
                    )");

            // OleDb ignores these names and binds by position, so the ten parameters must stay in
            // the order of the ten placeholders in the values list.
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode",strCustomerCode));
            lstParams.Add(new OleDbParameter("RemarkType",strRemarkTye));
            lstParams.Add(new OleDbParameter("Remarks",strRemarks));
            lstParams.Add(new OleDbParameter("Reminder",strReminder));
            lstParams.Add(new OleDbParameter("ReminderType",strReminderType));
            lstParams.Add(new OleDbParameter("ReminderTypeValue",strReminderTypeValue));
            // On insert the creator and creation time are taken from EditedBy and EditedOn, so a
            // new row starts with identical created and edited stamps.
            lstParams.Add(new OleDbParameter("CreatedBy",EditedBy));
            lstParams.Add(new OleDbParameter("CreatedOn",EditedOn));
            lstParams.Add(new OleDbParameter("EditedBy",EditedBy));
            lstParams.Add(new OleDbParameter("EditedOn",EditedOn));

            strCheckResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstParams, ref strErrorMessage);

            // Any result other than the exact string "Done" yields false.
            if (strCheckResult == "Done")
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Builds the same insert without running it: the SQL comes back through strQuery and the
        /// parameters as the return value, and both must be passed together to whatever executes
        /// them.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_For_Adding_Remarks(string strCustomerCode, string strRemarkTye, string strRemarks, string strReminder, string strReminderType, string strReminderTypeValue, string EditedBy, string EditedOn, string strId, ref string strQuery)
        {
           

            strQuery = string.Format(@"insert into tblRemarks
                    (
                    CustomerCode,
                    RemarkType,
                    Remarks,
                    Reminder,
                    ReminderType,
                    ReminderTypeValue,
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    ) 
                    values
                    (
                    @CustomerCode,
                    @RemarkType,
                    @Remarks,
                    @Reminder,
                    @ReminderType,
                    @ReminderTypeValue,
                    @CreatedBy,
                    @CreatedOn,
                    @EditedBy,
                    @EditedOn
                    )");

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            lstParams.Add(new OleDbParameter("RemarkType", strRemarkTye));
            lstParams.Add(new OleDbParameter("Remarks", strRemarks));
            lstParams.Add(new OleDbParameter("Reminder", strReminder));
            lstParams.Add(new OleDbParameter("ReminderType", strReminderType));
            lstParams.Add(new OleDbParameter("ReminderTypeValue", strReminderTypeValue));
            lstParams.Add(new OleDbParameter("CreatedBy", EditedBy));
            lstParams.Add(new OleDbParameter("CreatedOn", EditedOn));
            lstParams.Add(new OleDbParameter("EditedBy", EditedBy));
            lstParams.Add(new OleDbParameter("EditedOn", EditedOn));
            
            return lstParams;
        }
        /// <summary>
        /// Overwrites every editable column of the row whose Id equals strId; CreatedBy and
        /// CreatedOn are not in the set list, so the original creation stamps survive an edit.
        /// </summary>
        public static bool return_True_If_Remarks_Edited_Scuccessfully(string strCustomerCode, string strRemarkTye, string strRemarks, string strReminder, string strReminderType, string strReminderTypeValue, string EditedBy, string EditedOn, string strId, ref string strErrorMessage)
        {
            string strCompleteQuery = string.Format(@"Update tblRemarks set 
                    CustomerCode =  @CustomerCode,
                    Remarktype = @Remarktype,
                    Remarks = @Remarks,
                    Reminder =@Reminder,
                    ReminderType  = @ReminderType,
                    ReminderTypeValue  = @ReminderTypeValue,  
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where Id = @Id
                ");

            // The parameter name RemarkType differs in case from @Remarktype, which does not
            // matter because binding is positional; Id is added last because @Id is the last
            // placeholder, after the eight set values.
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            lstParams.Add(new OleDbParameter("RemarkType", strRemarkTye));
            lstParams.Add(new OleDbParameter("Remarks", strRemarks));
            lstParams.Add(new OleDbParameter("Reminder", strReminder));
            lstParams.Add(new OleDbParameter("ReminderType", strReminderType));
            lstParams.Add(new OleDbParameter("ReminderTypeValue", strReminderTypeValue));
            lstParams.Add(new OleDbParameter("EditedBy", EditedBy));
            lstParams.Add(new OleDbParameter("EditedOn", EditedOn));
            lstParams.Add(new OleDbParameter("Id", strId));

            // Returns true only on "Done"; any other result gives false, with the error text left
            // in strErrorMessage.
            string strCount = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strCompleteQuery, lstParams, ref strErrorMessage);
            if (strCount == "Done")
            {
                 return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Query-and-parameter form of the edit, for callers that run the statement themselves; the
        /// nine parameters keep the same order as above.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_For_Editing_Remarks(string strCustomerCode, string strRemarkTye, string strRemarks, string strReminder, string strReminderType, string strReminderTypeValue, string EditedBy, string EditedOn, string strId, ref string strQuery)
        {
           strQuery = string.Format(@"Update tblRemarks set 
                    CustomerCode =  @CustomerCode,
                    Remarktype = @Remarktype,
                    Remarks = @Remarks,
                    Reminder =@Reminder,
                    ReminderType  = @ReminderType,
                    ReminderTypeValue  = @ReminderTypeValue,  
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where Id = @Id
                ");

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            lstParams.Add(new OleDbParameter("RemarkType", strRemarkTye));
            lstParams.Add(new OleDbParameter("Remarks", strRemarks));
            lstParams.Add(new OleDbParameter("Reminder", strReminder));
            lstParams.Add(new OleDbParameter("ReminderType", strReminderType));
            lstParams.Add(new OleDbParameter("ReminderTypeValue", strReminderTypeValue));
            lstParams.Add(new OleDbParameter("EditedBy", EditedBy));
            lstParams.Add(new OleDbParameter("EditedOn", EditedOn));
            lstParams.Add(new OleDbParameter("Id", strId));

            return lstParams;
        }

        /// <summary>
        /// Deletes the remark with the given ID and returns the helper's result string as it is;
        /// the error text is kept locally and not passed back.
        /// </summary>
        public static string deleteFromtblRemarks(string strID)
        {
            string strErrorMessage = "";
            string strQuery = "Delete from tblRemarks where  ID = @ID";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("ID",strID));
            string strCheckResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstParams, ref strErrorMessage);
            return strCheckResult;
        }

        /// <summary>
        /// Same delete as deleteFromtblRemarks, reduced to true when the helper returns "Done" and
        /// false otherwise.
        /// </summary>
        public static bool return_bool_deleteFromtblRemarks(string strID)
        {
            string strErrorMessage = "";
            string strQuery = "Delete from tblRemarks where  ID = @ID";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("ID", strID));
            string strCheckResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstParams, ref strErrorMessage);
            if (strCheckResult == "Done")
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns all rows and columns of tblRemarks as GetDataTable gives them, with no null
        /// check; the error text is dropped.
        /// </summary>
        public static DataTable return_DataTable_get_Complete_Table()
        {
            string strErrorMessagce = "";
            string strQuery = "select * from tblRemarks ";

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }

        /// <summary>
        /// Same full read, limited to Id, type, text, reminder and the two timestamps, leaving out
        /// CustomerCode, the reminder type fields and the editor.
        /// </summary>
        public static DataTable return_DataTable_get_Complete_Table_SelectColumns()
        {
            string strErrorMessagce = "";
            string strQuery = "select Id,RemarkType,Remarks,Reminder,EditedOn,CreatedOn from tblRemarks ";

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }

        /// <summary>
        /// All columns of the remarks whose CustomerCode equals the argument exactly.
        /// </summary>
        public static DataTable return_DataTable_get_All_Record_For_This_CustomerCode(string strCustomerCode)
        {
            string strErrorMessagce = "";
            string strQuery = "select * from tblRemarks where CustomerCode = @CustomerCode";

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode",strCustomerCode));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }

        /// <summary>
        /// Existence check: only RemarkType is selected, and one row or many both mean true; a null
        /// table counts as false.
        /// </summary>
        public static bool return_True_If_Remarks_Available_For_This_CustomerCode(string strCustomerCode)
        {
            string strErrorMessagce = "";
            string strQuery = "select RemarkType from tblRemarks where CustomerCode = @CustomerCode";

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode",strCustomerCode));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns six remark fields for one customer without Id or audit columns, so rows read
        /// this way carry no key for the Id-based edit or delete.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_CustomerCode(string strCustomerCode)
        {
            string strErrorMessagce = "";
            string strQuery = "select CustomerCode,RemarkType,Remarks,Reminder,ReminderType,ReminderTypevalue from  tblRemarks where CustomerCode = @CustomerCode";

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }

        public static DataTable return_DataTable_get_Record_For_This_ID(string strID)
        {
            string strErrorMessagce = "";
            string strQuery = "select CustomerCode,RemarkType,Remarks,Reminder,ReminderType,ReminderTypevalue from  tblRemarks where Id = @Id";

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("ID", strID));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }

        /// <summary>
        /// Same six fields for all remarks of one type, matched exactly rather than by pattern.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_RemarkType(string strRemarkType)
        {
            string strErrorMessagce = "";
            string strQuery = "select CustomerCode,RemarkType,Remarks,Reminder,ReminderType,ReminderTypevalue from  tblRemarks where RemarkType = @RemarkType";

            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("RemarkType", strRemarkType));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }
        /// <summary>
        /// Searches remark type and remark text together, returning rows where either column
        /// contains the search text.
        /// </summary>
        public static DataTable search(string strSearch)
        {
            string strErrorMessagce = "";
            string strQuery = "select CustomerCode,RemarkType,Remarks,Reminder,ReminderType,ReminderTypevalue from tblRemarks where  RemarkType like @RemarkType or Remarks like @Remarks";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            // Each placeholder needs its own positional parameter, so the same pattern is added
            // twice; for strSearch "gold" both get "%gold%".
            lstParams.Add(new OleDbParameter("RemarkType", "%"+strSearch+"%"));
            lstParams.Add(new OleDbParameter("Remarks", "%"+strSearch+"%"));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessagce);
            return dtTemp;
        }


        
        /// <summary>
        /// Collects the text of each remark for one customer, in the order the database returns
        /// them.
        /// </summary>
        public static List<string> return_List_Of_string_Of_Remarks_For_This_CustomerCode(string strCustomerCode)
        {
            List<string> lstTemp = new List<string>();
            string strErrorMessageCost = "";
            string strQuery = "";
            strQuery = "select Remarks from tblRemarks where CustomerCode = @CustomerCode";

            DataTable dtTemp = new DataTable();
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode", strCustomerCode));

            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessageCost);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // x[0] is the one selected column, Remarks; a database null becomes an empty
                // string through DBNull.ToString.
                lstTemp = dtTemp.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }
            // No rows or a null table give the empty list created at the top, not null.
            return lstTemp;
        }

        /// <summary>
        /// Returns the remark types used across all customers; duplicates are removed by the
        /// query's distinct, not in code.
        /// </summary>
        public static List<string> return_List_Of_RemarkTypes()
        {
            string strErrorMessageCost = "";
            List<string> lstTemp = new List<string>();
            string strQuery = "select distinct RemarkType from tblRemarks";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessageCost);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                return dtTemp.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }
            return lstTemp;
        }
        /// <summary>
        /// Same distinct list restricted to one customer; an empty list, not null, when there are
        /// no rows or the helper returns null.
        /// </summary>
        public static List<string> return_List_Of_RemarkTypes_For_This_CustomerCode(string strCustomerCode)
        {
            string strErrorMessageCost = "";
            List<string> lstTemp = new List<string>();
            string strQuery = "select distinct RemarkType from tblRemarks where CustomerCode = @CustomerCode";
            List<OleDbParameter> lstParams = new List<OleDbParameter>();
            lstParams.Add(new OleDbParameter("CustomerCode",strCustomerCode));
            DataTable dtTemp = new DataTable();
            dtTemp = SQLHelper.GetDataTable(strQuery, lstParams, ref strErrorMessageCost);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                return dtTemp.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }
            return lstTemp;
        }
    }
}
