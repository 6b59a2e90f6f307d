/*
 * Reads and writes rows of tblBankAccounts through SQLHelper, with one static method per operation
 * and no state kept between calls. Read methods send a select and then return the resulting
 * DataTable as a list, a flag, a single value or the table itself; before reading rows they check
 * for a null table or zero rows. Write methods build an insert, update or delete with OleDb
 * parameters, and return true only when the helper's string result equals "Done". The
 * return_Parameters_For_ methods build the same statements without running them: the SQL goes back
 * through a ref argument and the parameters as the return value, and a caller must run the two
 * together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class BankAccounts
    {
        /// <summary>
        /// Collects every AccountNumber in the order the query returns them. It returns an empty
        /// list, never null, when the helper returns null or no rows. Any error text the helper
        /// writes into strErrorMessage is discarded.
        /// </summary>
        public static List<string> return_List_Of_string_Of_Bank_Accounts()
        {
            List<string> lstBankAccounts = new List<string>();
            string strErrorMessage = "";
            string strQuery = "";
            strQuery = "select AccountNumber from tblBankAccounts";
            DataTable dtrecord = new DataTable();
            // The helper's result replaces the empty table created above and may be null, which is
            // why the check below tests for null before counting rows.
            dtrecord = SQLHelper.GetDataTable(strQuery, ref strErrorMessage);

            if (dtrecord != null && dtrecord.Rows.Count > 0)
            {
                // x[0] is the only column selected. A DBNull value becomes an empty string through
                // ToString.
                lstBankAccounts = dtrecord.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }

            return lstBankAccounts;
        }


        /// <summary>
        /// Inserts one account with every value passed as text, so the provider converts each one
        /// to its column's type, for example OpeningBalance "1500.00". It returns true only when
        /// the helper answers exactly "Done". strErrorMessage is passed through by ref so the
        /// caller sees whatever the helper reports.
        /// </summary>
        public static bool return_True_If_BankAccounts_Added_Successfully(string strAccountNumber, string strAccountName, string strBankName, string strOpeningBalance, string strCreatedBy, string strCreatedOn, string EditedBy, string EditedOn, ref string strErrorMessage)
        {
            string result = string.Empty;
            string result1 = string.Empty;


            // string.Format gets no arguments, so the SQL passes through unchanged. Adding a brace
            // to this text would make it throw FormatException.
            string strQuery = string.Format(@"insert into tblBankAccounts
                    (
                    AccountNumber,
                    AccountName,
                    BankName,
                    OpeningBalance,
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    ) 
                    values
                    (
                    @AccountNumber,
                    @AccountName,
                    @BankName,
                    @OpeningBalance,
                    @CreatedBy,
                    @CreatedOn,
                    @EditedBy,
                    @EditedOn
                    )");


            // OleDb binds parameters by position rather than by name, so this list must follow the
            // order of the @ placeholders in the statement. The names only label the entries.
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            parameters.Add(new OleDbParameter("AccountName", strAccountName));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("OpeningBalance", strOpeningBalance));
            parameters.Add(new OleDbParameter("CreatedBy", strCreatedBy));
            parameters.Add(new OleDbParameter("CreatedOn", strCreatedOn));
            parameters.Add(new OleDbParameter("EditedBy", EditedBy));
            parameters.Add(new OleDbParameter("EditedOn", EditedOn));

            result1 = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);

            if (result1 == "Done")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the same insert as the method above without running it. The SQL goes out through
        /// strQuery and the values as the returned list, and the caller must execute both together
        /// in this order.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_Parameters_For_Adding_BankAccounts(string strAccountNumber, string strAccountName, string strBankName, string strOpeningBalance, string strCreatedBy, string strCreatedOn, string EditedBy, string EditedOn, ref string strQuery)
        {


            strQuery = string.Format(@"insert into tblBankAccounts
                    (
                    AccountNumber,
                    AccountName,
                    BankName,
                    OpeningBalance,
                    
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    ) 
                    values
                    (
                    @AccountNumber,
                    @AccountName,
                    @BankName,
                    @OpeningBalance,
                    
                    @CreatedBy,
                    @CreatedOn,
                    @EditedBy,
                    @EditedOn
                    )");


            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            parameters.Add(new OleDbParameter("AccountName", strAccountName));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("OpeningBalance", strOpeningBalance));
            parameters.Add(new OleDbParameter("CreatedBy", strCreatedBy));
            parameters.Add(new OleDbParameter("CreatedOn", strCreatedOn));
            parameters.Add(new OleDbParameter("EditedBy", EditedBy));
            parameters.Add(new OleDbParameter("EditedOn", EditedOn));
            return parameters;
        }





        /// <summary>
        /// Updates the row that matches strAccountNumber. Because the same value fills both the SET
        /// and the WHERE, the account number itself is left as it was. CreatedBy and CreatedOn are
        /// not touched, and the method returns true only when the helper answers "Done".
        /// </summary>
        public static bool return_True_If_BankAccounts_Edited_Scuccessfully(string strAccountNumber, string strAccountName, string strBankName, string strOpeningBalance, string EditedBy, string EditedOn, ref string strErrorMessage)
        {


            string strQuery = string.Format(@"Update tblBankAccounts set 
                    AccountNumber =  @AccountNumber,
                    AccountName = @AccountName,
                    BankName = @BankName,
                    OpeningBalance =@OpeningBalance,
                    
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where 
                    AccountNumber = @AccountNumber
                ");


            // There are seven entries for seven placeholders. AccountNumber appears twice because
            // positional binding needs a value for each occurrence, and the last entry fills the
            // WHERE clause.
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            parameters.Add(new OleDbParameter("AccountName", strAccountName));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("OpeningBalance", strOpeningBalance));

            parameters.Add(new OleDbParameter("EditedBy", EditedBy));
            parameters.Add(new OleDbParameter("EditedOn", EditedOn));
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));



            string result = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);

            if (result == "Done")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the same update as the edit method above without executing it, handing the SQL
        /// back through strQuery. The caller must run that SQL with the returned list.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_Parameters_For_Editing_PaymentTransactions(string strAccountNumber, string strAccountName, string strBankName, string strOpeningBalance, string strRemarks, string EditedBy, string EditedOn, ref string strQuery)
        {


            strQuery = string.Format(@"Update tblBankAccounts set 
                    AccountNumber =  @AccountNumber,
                    AccountName = @AccountName,
                    BankName = @BankName,
                    OpeningBalance =@OpeningBalance,
                    
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where 
                    AccountNumber = @AccountNumber
                ");


            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            parameters.Add(new OleDbParameter("AccountName", strAccountName));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("OpeningBalance", strOpeningBalance));

            parameters.Add(new OleDbParameter("EditedBy", EditedBy));
            parameters.Add(new OleDbParameter("EditedOn", EditedOn));
            // This final entry supplies the value for the WHERE placeholder, which comes after the
            // six SET placeholders.
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            return parameters;
        }

        /// <summary>
        /// Deletes every row whose AccountNumber matches. It returns the helper's raw result string
        /// rather than a bool, so callers compare it themselves, for example against "Done". Error
        /// text from the helper stays local and is not returned.
        /// </summary>
        public static string deleteFromtblBankAccounts(string strAccountNumber)
        {



            String strErrorMessage = "";
            String strQuery = "Delete from tblBankAccounts where  AccountNumber = @AccountNumber";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));



            string result1 = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);

            return result1;
        }

        /// <summary>
        /// Returns true when at least one row has this AccountNumber. A null table and an empty
        /// result both give false.
        /// </summary>
        public static bool return_True_If_AccountNumber_Exists(string strAccountNumber)
        {
            string strErrorMessage = "";
            string strQuery = "select  AccountNumber from tblBankAccounts where AccountNumber = @AccountNumber";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));

            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dtrecord != null && dtrecord.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Returns the four listed columns for all rows, passing back a null table unchanged if the
        /// helper returns one. An empty parameter list is still sent because this GetDataTable
        /// overload takes one.
        /// </summary>
        public static DataTable return_DataTable_get_Complete_Table()
        {

            string strErrorMessage = "";
            string strQuery = "select AccountNumber,AccountName,BankName,OpeningBalance from tblBankAccounts ";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();


            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dtrecord;
        }

        /// <summary>
        /// Returns every column of the rows matching the account number. The caller gets the
        /// helper's table as is, which may be null or empty.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_AccountNumber(string strAccountNumber)
        {

            string strErrorMessage = "";
            string strQuery = "select * from tblBankAccounts where AccountNumber = @AccountNumber";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));


            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dtrecord;
        }
        /// <summary>
        /// Reads OpeningBalance from the first matching row as text. With no match or a null table
        /// it returns "0", so a missing account reads the same as a zero balance. A DBNull balance
        /// comes back as an empty string.
        /// </summary>
        public static string return_string_get_OpeningBalance_For_This_AccountNumber(string strAccountNumber)
        {

            string strErrorMessage = "";
            string strQuery = "select OpeningBalance from tblBankAccounts where AccountNumber = @AccountNumber";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));


            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            if (dtrecord != null && dtrecord.Rows.Count > 0)
            {
                return dtrecord.Rows[0]["OpeningBalance"].ToString();
            }
            else
                return "0";
        }
        /// <summary>
        /// Filters tblBankAccounts on a CustomerCode column and returns the four account columns.
        /// The result is passed back without checking for null or empty.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_CustomerCode(string strCustomerCode)
        {

            string strErrorMessage = "";
            string strQuery = "select AccountNumber,AccountName,BankName,OpeningBalance from tblBankAccounts where CustomerCode = @CustomerCode";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));


            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dtrecord;
        }

        /// <summary>
        /// Matches strSearch as a substring against AccountNumber, AccountName or BankName. For a
        /// search of "12" each pattern becomes "%12%", which matches "A12B". An empty search gives
        /// "%%", which matches every non-null value. The filter is built from strSearch alone.
        /// </summary>
        public static DataTable search(string strAccountNumber, string strAccountName, string strbankName, string strSearch)
        {
            string strErrorMessage = "";
            string strQuery = "select AccountNumber,AccountName,BankName,OpeningBalance from tblBankAccounts where  AccountNumber like @AccountNumber or AccountName like @AccountName or BankName like @BankName";


            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();


            // The first three entries fill the three LIKE placeholders in order, one per column.
            parameters.Add(new OleDbParameter("AccountNumber", "%" + strSearch + "%"));
            parameters.Add(new OleDbParameter("AccountName", "%" + strSearch + "%"));
            parameters.Add(new OleDbParameter("BankName", "%" + strSearch + "%"));

            parameters.Add(new OleDbParameter("OpeningBalance", "%" + strSearch + "%"));

            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dtrecord;
        }

        /// <summary>
        /// Lists every AccountNumber through the parameterised GetDataTable overload, passing an
        /// empty parameter list. It returns an empty list when the helper returns null or no rows.
        /// </summary>
        public static List<string> return_List_Of_AccountNumbers()
        {
            string strErrorMessage = "";
            List<string> lstAccountNumbers = new List<string>();
            string strQuery = "select AccountNumber from tblBankAccounts";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dtrecord != null && dtrecord.Rows.Count > 0)
            {
                return dtrecord.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }

            return lstAccountNumbers;
        }
    }
}
