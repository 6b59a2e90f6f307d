/*
 * Reads and writes customer bank details in tblBankDetails through SQLHelper, using static methods
 * with no shared state. Rows are tied to a customer by CustomerCode and to an account by
 * AccountNumber, and lookups, deletes and updates filter on one or both of these. Write methods
 * build OleDb parameter lists ordered to match the @ placeholders, run them through the helper and
 * report success only when its result equals "Done". The return_Parameters_For_ methods build an
 * insert or update without running it, returning the SQL through a ref argument for the caller to
 * execute with the returned list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class BankDetailsClass
    {
        /// <summary>
        /// Inserts one bank-detail row that links strAccountNumber to strCustomerCode, with all
        /// thirteen values passed as text. It returns true only when the helper answers exactly
        /// "Done". Otherwise strErrorMessage, filled by the helper through ref, carries what it
        /// reported.
        /// </summary>
        public static bool return_True_If_BankDetails_Added_Successfully(string strAccountType, string strBankName, string strIfsc, string strMicr, string strBranch, string strAddress, string strCustomerCode, string strAccountNumber, string strRemarks, string strCreatedBy, string strCreatedOn, string EditedBy, string EditedOn, ref string strErrorMessage)
        {
            string result = string.Empty;
            string result1 = string.Empty;


            // With no format arguments this text reaches the helper exactly as written. A literal
            // brace in it would make string.Format throw FormatException.
            string strQuery = string.Format(@"insert into tblBankDetails
                    (
                    AccountType,
                    BankName,
                    Ifsc,
                    Micr,
                    Branch,
                    Address,
                    CustomerCode,
                    AccountNumber,
                    Remarks,
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    ) 
                    values
                    (
                    @AccountType,
                    @BankName,
                    @Ifsc,
                    @Micr,
                    @Branch,
                    @Address,
                    @CustomerCode,
                    @AccountNumber,
                    @Remarks,
                    @CreatedBy,
                    @CreatedOn,
                    @EditedBy,
                    @EditedOn
                    )");


            // There are thirteen entries in the order of the thirteen placeholders, because OleDb
            // binds by position. Adding a column means adding its parameter at the matching spot
            // in this list.
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountType", strAccountType));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("Ifsc", strIfsc));
            parameters.Add(new OleDbParameter("Micr", strMicr));
            parameters.Add(new OleDbParameter("Branch", strBranch));
            parameters.Add(new OleDbParameter("Address", strAddress));
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            parameters.Add(new OleDbParameter("Remarks", strRemarks));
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
        /// Produces the insert above without executing it. strQuery receives the SQL and the
        /// returned list holds the values, and the caller must run the two together without
        /// reordering.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_Parameters_For_Adding_PaymentsTransactions(string strAccountType, string strBankName, string strIfsc, string strMicr, string strBranch, string strAddress, string strCustomerCode, string strAccountNumber, string strRemarks, string strCreatedBy, string strCreatedOn, string EditedBy, string EditedOn, ref string strQuery)
        {


            strQuery = string.Format(@"insert into tblBankDetails
                    (
                    AccountType,
                    BankName,
                    Ifsc,
                    Micr,
                    Branch,
                    Address,
                    CustomerCode,
                    AccountNumber,
                    Remarks,
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    ) 
                    values
                    (
                    @AccountType,
                    @BankName,
                    @Ifsc,
                    @Micr,
                    @Branch,
                    @Address,
                    @CustomerCode,
                    @AccountNumber,
                    @Remarks,
                    @CreatedBy,
                    @CreatedOn,
                    @EditedBy,
                    @EditedOn
                    )");


            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountType", strAccountType));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("Ifsc", strIfsc));
            parameters.Add(new OleDbParameter("Micr", strMicr));
            parameters.Add(new OleDbParameter("Branch", strBranch));
            parameters.Add(new OleDbParameter("Address", strAddress));
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            parameters.Add(new OleDbParameter("Remarks", strRemarks));
            parameters.Add(new OleDbParameter("CreatedBy", strCreatedBy));
            parameters.Add(new OleDbParameter("CreatedOn", strCreatedOn));
            parameters.Add(new OleDbParameter("EditedBy", EditedBy));
            parameters.Add(new OleDbParameter("EditedOn", EditedOn));
            return parameters;
        }



        /// <summary>
        /// Updates the descriptive fields of every row with this AccountNumber, whatever its
        /// customer, so if two customers share an account number both rows change. AccountNumber
        /// and CustomerCode themselves stay as they were. It returns true only when the helper
        /// answers "Done".
        /// </summary>
        public static bool return_True_If_PaymentTransactions_Edited_Scuccessfully(string strAccountType, string strBankName, string strIfsc, string strMicr, string strBranch, string strAddress, string strCustomerCode, string strAccountNumber, string strRemarks, string EditedBy, string EditedOn, ref string strErrorMessage)
        {


            string strQuery = string.Format(@"Update tblBankDetails set 
                    AccountType =  @AccountType,
                    BankName = @BankName,
                    Ifsc = @Ifsc,
                    Micr =@Micr,
                    Branch = @Branch,
                    Address = @Address,
                    Remarks = @Remarks,
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where 
                   
                    AccountNumber = @AccountNumber
                ");


            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountType", strAccountType));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("Ifsc", strIfsc));
            parameters.Add(new OleDbParameter("Micr", strMicr));
            parameters.Add(new OleDbParameter("Branch", strBranch));
            parameters.Add(new OleDbParameter("Address", strAddress));

            parameters.Add(new OleDbParameter("Remarks", strRemarks));
            parameters.Add(new OleDbParameter("EditedBy", EditedBy));
            parameters.Add(new OleDbParameter("EditedOn", EditedOn));
            // Added last because the WHERE placeholder comes after the nine SET placeholders.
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
        /// Builds an update for the same fields but narrowed to one customer's account, since the
        /// WHERE requires both CustomerCode and AccountNumber to match. The SQL returns through
        /// strQuery and must be run with the returned list.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_Parameters_For_Editing_PaymentTransactions(string strAccountType, string strBankName, string strIfsc, string strMicr, string strBranch, string strAddress, string strCustomerCode, string strAccountNumber, string strRemarks, string EditedBy, string EditedOn, ref string strQuery)
        {


            strQuery = string.Format(@"Update tblBankDetails set 
                    AccountType =  @AccountType,
                    BankName = @BankName,
                    Ifsc = @Ifsc,
                    Micr =@Micr,
                    Branch = @Branch,
                    Address = @Address,
                    Remarks = @Remarks,
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where 
                    CustomerCode = @CustomerCode AND
                    AccountNumber = @AccountNumber
                ");


            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountType", strAccountType));
            parameters.Add(new OleDbParameter("BankName", strBankName));
            parameters.Add(new OleDbParameter("Ifsc", strIfsc));
            parameters.Add(new OleDbParameter("Micr", strMicr));
            parameters.Add(new OleDbParameter("Branch", strBranch));
            parameters.Add(new OleDbParameter("Address", strAddress));

            parameters.Add(new OleDbParameter("Remarks", strRemarks));
            parameters.Add(new OleDbParameter("EditedBy", EditedBy));
            parameters.Add(new OleDbParameter("EditedOn", EditedOn));
            // CustomerCode comes before AccountNumber to match their order in the WHERE clause.
            // Swapping them would bind each value to the other column.
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));
            return parameters;
        }

        /// <summary>
        /// Deletes the rows that match both CustomerCode and AccountNumber, so another customer's
        /// row with the same account number stays. It returns the helper's raw result string, and
        /// any error text stays local.
        /// </summary>
        public static string deleteFromtblBankDetails(string strCustomerCode, string strAccountNumber)
        {



            String strErrorMessage = "";
            String strQuery = "Delete from tblBankDetails where CustomerCode = @CustomerCode AND AccountNumber = @AccountNumber";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));



            string result1 = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);

            return result1;
        }
        /// <summary>
        /// Returns true when any tblBankDetails row holds this AccountNumber, across all customers.
        /// No match and a null table both give false.
        /// </summary>
        public static bool return_True_If_AccountNumber_Exists(string strAccountNumber)
        {
            string strErrorMessage = "";
            string strQuery = "select  AccountNumber from tblBankDetails where AccountNumber = @AccountNumber";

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
        /// Returns all columns of every row with this AccountNumber, which may span several
        /// customers. The table is passed back without checking for null or empty.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_AccountNumber(string strAccountNumber)
        {

            string strErrorMessage = "";
            string strQuery = "select * from tblBankDetails where AccountNumber = @AccountNumber";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("AccountNumber", strAccountNumber));


            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dtrecord;
        }
        /// <summary>
        /// Returns the detail columns of every account held by one customer, excluding CustomerCode
        /// itself. The caller must handle a null or empty table.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_CustomerCode(string strCustomerCode)
        {

            string strErrorMessage = "";
            string strQuery = "select AccountNumber,AccountType,BankName,Ifsc,Micr,Branch,Address,Remarks from tblBankDetails where CustomerCode = @CustomerCode";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));


            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dtrecord;
        }

        /// <summary>
        /// Lists the account numbers recorded for one customer, in the order the query returns
        /// them. It returns an empty list when the helper returns null or no rows.
        /// </summary>
        public static List<string> return_List_Of_AccountNumbers_For_This_CustomerCode(string strCustomerCode)
        {

            string strErrorMessage = "";
            List<string> lstAccountNumbers = new List<string>();
            string strQuery = "select AccountNumber from tblBankDetails where CustomerCode = @CustomerCode";

            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));


            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dtrecord != null && dtrecord.Rows.Count > 0)
            {
                // Only one column is selected, so x[0] is AccountNumber. A DBNull value becomes an
                // empty string.
                return dtrecord.AsEnumerable().Select(x => x[0].ToString()).ToList();     


            }

            return lstAccountNumbers;
        }



        /// <summary>
        /// Finds rows where PartyName, Description or Amount contains strSearch and where
        /// CompanyCode, FinYearCode, UdhrathDate and JammaOrNovae equal the given values exactly.
        /// Amount is also compared with LIKE, so a search of "50" is matched against it as the
        /// pattern "%50%". An empty search gives "%%", which matches every non-null value and
        /// leaves the four exact filters to narrow the rows.
        /// </summary>
        public static DataTable search(string strCompanyCode, string strFinYearCode, string strUdhrathDate, string strJammaOrNovae, string strSearch)
        {
            string strErrorMessage = "";
            string strQuery = "select PartyName,Description,Amount from tblBankDetails where ( PartyName like @PartyName or Description like @Description or Amount like @Amount ) AND CompanyCode = @CompanyCode AND FinYearCode = @FinYearCode AND UdhrathDate = @UdhrathDate AND JammaOrNovae = @JammaOrNovae";


            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();


            // There are seven entries in placeholder order: the three patterns first, then the
            // four exact filters. The lower-case "partyName" label has no effect because binding
            // is by position.
            parameters.Add(new OleDbParameter("partyName", "%" + strSearch + "%"));
            parameters.Add(new OleDbParameter("Description", "%" + strSearch + "%"));
            parameters.Add(new OleDbParameter("Amount", "%" + strSearch + "%"));
            parameters.Add(new OleDbParameter("CompanyCode", strCompanyCode));
            parameters.Add(new OleDbParameter("FinYearCode", strFinYearCode));
            parameters.Add(new OleDbParameter("UdhrathDate", strUdhrathDate));
            parameters.Add(new OleDbParameter("JammaOrNovae", strJammaOrNovae));

            DataTable dtrecord = new DataTable();
            dtrecord = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dtrecord;
        }

    }
}
