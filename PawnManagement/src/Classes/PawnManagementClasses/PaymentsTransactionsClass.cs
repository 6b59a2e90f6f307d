/*
 * Reads and writes payment transaction rows in tblPaymentsTransactions. Each method builds a
 * parameterized SQL statement and a list of OleDbParameter values, then either runs it through
 * SQLHelper or hands both back to the caller to run. Writes come in two forms: one runs at once
 * and returns true only when SQLHelper answers "Done"; the other returns the statement through a
 * ref argument and the parameter list as the return value. Ledger reports treat JAMMA amounts as
 * additions and NOVAE amounts as subtractions, building running balances, a total row and a
 * closing row in the returned DataTable. There is no shared state, so the methods can be called in
 * any order.
 */
using System;
using System.Collections.Generic;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Has no fields and no instance members; every method is static and works only from its
    /// arguments and the database.
    /// </summary>
    class PaymentsTransactionsClass
    {
        /// <summary>
        /// Runs the insert at once and returns true only when SQLHelper's result string is exactly
        /// "Done"; any other result gives false, and the error text SQLHelper writes into
        /// strErrorMessage reaches the caller through the ref argument. Every value, including the
        /// date and the amount, is passed as a string, so converting it to the column's type is
        /// left to the provider and the database.
        /// </summary>
        public static bool return_True_If_PaymentTransaction_Added_Successfully(

                                        string strShopCode,
                                        string strTransactionNumber,
                                        string strAccountNumber,
                                        string strTransactionDate,
                                        string strTransactionType,
                                        string strPaymentMode,
                                        string strBillNumber,
                                        string strJammaOrNovae,
                                        string strAmount,
                                        string strCustomerCode,
                                        string strCustomerAccountNumber,
                                        string strRemarks,
                                        string strCreatedBy,
                                        string strCreatedOn,
                                        string EditedBy,
                                        string EditedOn,
                                        ref string strErrorMessage
                                        )
        {
            string strTaskCode = string.Empty;
            string strFinalString = string.Empty;

            // string.Format is called with no format arguments, so the text comes back unchanged.
            // Any brace added to this SQL would make it throw FormatException. The verbatim
            // literal's line breaks and indentation are only whitespace to SQL.
            string strQuery = string.Format(

            @"insert into tblPaymentsTransactions
                    (
                    
                    ShopCode,
                    TransactionNumber,
                    AccountNumber,
                    TransactionDate,
                    TransactionType,
                    paymentMode,
                    BillNumber,
                    JammaOrNovae,
                    Amount,
                    CustomerCode,
                    CustomerAccountNumber,
                    Remarks,
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    
                    ) 
                            values(
                                    
                                    @ShopCode,
                                    @TransactionNumber,
                                    @AccountNumber,
                                    @TransactionDate,
                                    @TransactionType,
                                    @paymentMode,
                                    @BillNumber,
                                    @JammaOrNovae,
                                    @Amount,
                                    @CustomerCode,
                                    @CustomerAccountNumber,
                                    @Remarks,
                                    @CreatedBy,
                                    @CreatedOn,
                                    @EditedBy,
                                    @EditedOn
                                    
                                )");


            // Holds the values in the order the insert needs them; the list is handed to SQLHelper
            // along with the statement.
            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            // OLE DB commands bind parameters by position, not by name. The Add calls therefore
            // follow the order of the VALUES placeholders exactly, and a name such as
            // "PaymentMode" does not have to match "@paymentMode". Swapping two Add lines would
            // swap the stored values; for example, exchanging the first two lines would write the
            // shop code into TransactionNumber.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("ShopCode", strShopCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionNumber", strTransactionNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("AccountNumber", strAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionDate", strTransactionDate));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionType", strTransactionType));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentMode", strPaymentMode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("BillNumber", strBillNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("JammaOrNovae", strJammaOrNovae));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Amount", strAmount));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerAccountNumber", strCustomerAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Remarks", strRemarks));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CreatedBy", strCreatedBy));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CreatedOn", strCreatedOn));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedBy", EditedBy));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedOn", EditedOn));


            // strErrorMessage is passed by ref, so any message SQLHelper sets goes straight back
            // to this method's caller unchanged.
            strFinalString = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstSqlParameter, ref strErrorMessage);


            // Only the exact, case-sensitive string "Done" counts as success; an empty string or
            // any other text returns false.
            if (strFinalString == "Done")
            {
                return true;
            }
            else
            {
                return false;
            }
        }





        /// <summary>
        /// Builds the same insert as the method above but does not run it. The SQL text comes back
        /// through strQuery and the values come back as the returned list. The caller must run the
        /// two together, because the list order has to line up with the placeholder order in that
        /// exact text.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_Parameters_For_Adding_PaymentsTransactions(
                                                    string strShopCode,
                                        string strTransactionNumber,
                                        string strAccountNumber,
                                        string strTransactionDate,
                                        string strTransactionType,
                                        string strPaymentMode,
                                        string strBillNumber,
                                        string strJammaOrNovae,
                                        string strAmount,
                                        string strCustomerCode,
                                        string strCustomerAccountNumber,
                                        string strRemarks,
                                        string strCreatedBy,
                                        string strCreatedOn,
                                        string EditedBy,
                                        string EditedOn,
                                         ref string strQuery
                                        )
        {
            string strTaskCode = string.Empty;
            string strFinalString = string.Empty;

            // Must stay identical to the statement in the immediate insert, so that both paths
            // write the same columns; a column added to one has to be added to the other and to
            // its parameter list.
            strQuery = string.Format(

            @"insert into tblPaymentsTransactions
                    (
                    
                    ShopCode,
                    TransactionNumber,
                    AccountNumber,
                    TransactionDate,
                    TransactionType,
                    paymentMode,
                    BillNumber,
                    JammaOrNovae,
                    Amount,
                    CustomerCode,
                    CustomerAccountNumber,
                    Remarks,
                    CreatedBy,
                    CreatedOn,
                    EditedBy,
                    EditedOn
                    
                    ) 
                            values(
                                    
                                    @ShopCode,
                                    @TransactionNumber,
                                    @AccountNumber,
                                    @TransactionDate,
                                    @TransactionType,
                                    @paymentMode,
                                    @BillNumber,
                                    @JammaOrNovae,
                                    @Amount,
                                    @CustomerCode,
                                    @CustomerAccountNumber,
                                    @Remarks,
                                    @CreatedBy,
                                    @CreatedOn,
                                    @EditedBy,
                                    @EditedOn
                                    
                                )");


            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            // Added in the same positional order as the VALUES placeholders, for the same reason
            // as in the immediate insert.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("ShopCode", strShopCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionNumber", strTransactionNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("AccountNumber", strAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionDate", strTransactionDate));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionType", strTransactionType));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentMode", strPaymentMode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("BillNumber", strBillNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("JammaOrNovae", strJammaOrNovae));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Amount", strAmount));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerAccountNumber", strCustomerAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Remarks", strRemarks));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CreatedBy", strCreatedBy));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CreatedOn", strCreatedOn));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedBy", EditedBy));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedOn", EditedOn));


         

            // Nothing has touched the database at this point; the list and strQuery together
            // describe one pending insert.
            return lstSqlParameter;
        }




        /// <summary>
        /// Updates the row whose TransactionNumber matches and returns true only when SQLHelper's
        /// result is "Done". strCreatedBy and strCreatedOn are accepted but never bound, so an edit
        /// leaves the stored creation fields as they are and sets only EditedBy and EditedOn.
        /// TransactionNumber is used only to find the row, so this method cannot change it.
        /// </summary>
        public static bool return_True_If_PaymentTransactions_Edited_Scuccessfully(
                                        string strShopCode,
                                        string strTransactionNumber,
                                        string strAccountNumber,
                                        string strTransactionDate,
                                        string strTransactionType,
                                        string strPaymentMode,
                                        string strBillNumber,
                                        string strJammaOrNovae,
                                        string strAmount,
                                        string strCustomerCode,
                                        string strCustomerAccountNumber,
                                        string strRemarks,
                                        string strCreatedBy,
                                        string strCreatedOn,
                                        string EditedBy,
                                        string EditedOn,
                                        ref string strErrorMessage
                                        )
        {
            string strTaskCode = "";
            // The WHERE placeholder is the last one in the text. With positional binding, that is
            // why TransactionNumber is added last below, whereas in the insert it is the second
            // parameter.
            string strQuery = string.Format(
            
                @"Update tblPaymentsTransactions set 
                    
                    ShopCode = @ShopCode,
                    AccountNumber = @AccountNumber,
                    TransactionDate = @TransactionDate,
                    TransactionType = @TransactionType,
                    paymentMode = @PaymentMode,
                    BillNumber = @BillNumber,
                    JammaOrNovae = @JammaOrNovae,
                    Amount = @Amount,
                    CustomerCode = @CustomerCode,
                    CustomerAccountNumber  = @CustomerAccountNumber,
                    Remarks = @Remarks,
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where 
                    TransactionNumber = @TransactionNumber
                ");

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            // These Add calls follow the SET placeholders from top to bottom; ShopCode fills the
            // first position.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("ShopCode", strShopCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("AccountNumber", strAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionDate", strTransactionDate));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionType", strTransactionType));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentMode", strPaymentMode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("BillNumber", strBillNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("JammaOrNovae", strJammaOrNovae));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Amount", strAmount));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerAccountNumber", strCustomerAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Remarks", strRemarks));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedBy", EditedBy));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedOn", EditedOn));
            // Added last so that it fills the WHERE placeholder. Moving it earlier would shift
            // every value by one column, and the row would be looked up by the EditedOn value.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionNumber", strTransactionNumber));

            // The error text from SQLHelper reaches the caller through the ref argument, as in the
            // insert.
            string strFinalString = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstSqlParameter, ref strErrorMessage);

            if (strFinalString == "Done")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the same update as the immediate edit without running it: the text through
        /// strQuery and the values as the returned list. As there, the creation arguments are
        /// ignored and the row is found by TransactionNumber.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_Parameters_For_Editing_PaymentTransactions
                                        (
                                        string strShopCode,
                                        string strTransactionNumber,
                                        string strAccountNumber,
                                        string strTransactionDate,
                                        string strTransactionType,
                                        string strPaymentMode,
                                        string strBillNumber,
                                        string strJammaOrNovae,
                                        string strAmount,
                                        string strCustomerCode,
                                        string strCustomerAccountNumber,
                                        string strRemarks,
                                        string strCreatedBy,
                                        string strCreatedOn,
                                        string EditedBy,
                                        string EditedOn,
                                        ref string strQuery
                                        )
        {
            

             // Keep this text in step with the immediate edit's statement, so that both paths
             // update the same columns.
             strQuery = string.Format(

                @"Update tblPaymentsTransactions set 
                    
                    ShopCode = @ShopCode,
                    AccountNumber = @AccountNumber,
                    TransactionDate = @TransactionDate,
                    TransactionType = @TransactionType,
                    paymentMode = @PaymentMode,
                    BillNumber = @BillNumber,
                    JammaOrNovae = @JammaOrNovae,
                    Amount = @Amount,
                    CustomerCode = @CustomerCode,
                    CustomerAccountNumber  = @CustomerAccountNumber,
                    Remarks = @Remarks,
                    EditedBy = @EditedBy,
                    EditedOn = @EditedOn
                    where 
                    TransactionNumber = @TransactionNumber
                ");


            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("ShopCode", strShopCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("AccountNumber", strAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionDate", strTransactionDate));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionType", strTransactionType));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentMode", strPaymentMode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("BillNumber", strBillNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("JammaOrNovae", strJammaOrNovae));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Amount", strAmount));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerAccountNumber", strCustomerAccountNumber));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Remarks", strRemarks));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedBy", EditedBy));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("EditedOn", EditedOn));
            // Last in the list because its placeholder is the last one in the statement.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionNumber", strTransactionNumber));

            return lstSqlParameter;
        }



        /// <summary>
        /// Prepares one UPDATE that changes the payment mode on every matching row of the table at
        /// once. The statement goes back through strQuery and nothing runs here.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_ListOfParameters_UpdatePaymentMode(string strPaymentModeOld,string strpaymentModeNew, 
                                                                                                 ref string strQuery
                                                                                                )
        {
            

            strQuery = "Update tblPaymentsTransactions set PaymentMode = @PaymentModeOld where PaymentMode = @PaymentModeNew";


            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            // With positional binding, the first value added fills the first placeholder, the SET
            // value, and the second fills the WHERE test, whatever the placeholder names say. For
            // example, old "CASH" and new "BANK" store BANK on every row whose mode was CASH.
            // Swapping these two Add lines would reverse the direction of the change.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentModeNew", strpaymentModeNew));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentModeOld", strPaymentModeOld));
        

            return lstSqlParameter;
        }



        /// <summary>
        /// Deletes every row with the given transaction number and returns SQLHelper's result
        /// string as it is; callers elsewhere in this class treat "Done" as success. The error
        /// message stays local and is dropped, so the returned string is all the caller gets.
        /// </summary>
        public static String return_string_delete_FromtblPaymentsTransactions(string strTransactionNumber)
        {

            string strErrorMessage = "";
            string strTaskCode = "";
            string strQuery = "delete from tblPaymentsTransactions where TransactionNumber = @TransactionNumber";
            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionNumber", strTransactionNumber));


            string strFinalString = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, lstSqlParameter, ref strErrorMessage);

            return strFinalString;

        }





        /// <summary>
        /// Builds a customer ledger. Each transaction row has its amount in either the Jamma or the
        /// Novae column, with 0 in the other, plus an added Balance column holding the running
        /// balance. After these rows comes a "Total : " row and then one closing row labelled by
        /// the sign of the final balance. If GetDataTable returns null, the method returns null. An
        /// empty result comes back with the Balance column but without any summary rows.
        /// </summary>
        public static System.Data.DataTable return_DataTable_get_ForThis_CustomerCode(string strCustomerCode)
        {
             string strErrorMessage = "";
            string strTaskCode = "";

            // IIf puts the amount under Jamma for JAMMA rows and under Novae for NOVAE rows; any
            // other jammaornovae value gives 0 in both columns. There is no ORDER BY, so the
            // running balance follows whatever row order the database returns.
            string strQuery = "select  t1.VoucherNumber,t1.VoucherDate,t1.Remarks,IIf(jammaornovae = 'JAMMA', t1.Amount, 0) as Jamma,IIf(jammaornovae = 'NOVAE', t1.Amount, 0) as Novae " +
                                " from tblPaymentsTransactions " +
                                "  t1 left join tblCustomers t2 " +
                                " on " +
                                " t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));
           

            System.Data.DataTable dataTable = new System.Data.DataTable();

            // The helper's result, which may be null, replaces the empty table created above; that
            // is why every later step checks for null first.
            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);


            // The Balance column is added before the loop so each row can hold its running value.
            // It is added even when no rows came back.
            if (dataTable != null)
            {
                dataTable.Columns.Add("Balance", typeof(double));
            }


            // The summary rows are built only when at least one transaction row exists, so an
            // empty ledger gets no Total row.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                double TotalJamma = 0;
                double TotalNovae = 0;
                double Balance = 0;

                foreach (System.Data.DataRow dataRow in dataTable.Rows)
                {


                    // IsValidTwoDecimalNumber decides whether a cell counts at all. A value it
                    // rejects is left out of both the total and the balance without any warning.
                    // Example: rows of 500 Jamma
                    // and 200 Novae give running balances of 500 and then 300.
                    if (dataRow["jamma"] != null && StringClass.IsValidTwoDecimalNumber(dataRow["jamma"].ToString()))
                    {
                        TotalJamma = TotalJamma + double.Parse(dataRow["jamma"].ToString());
                        Balance = Balance + double.Parse(dataRow["jamma"].ToString());
                    }

                    // DataRow returns DBNull, not null, for an empty cell, so the null test always
                    // passes and an empty cell reaches the two-decimal check as an empty string.
                    // The lowercase names "jamma" and "novae" still find the "Jamma" and "Novae"
                    // columns, because the column lookup falls back to a case-insensitive match.
                    if (dataRow["novae"] != null && StringClass.IsValidTwoDecimalNumber(dataRow["novae"].ToString()))
                    {
                        TotalNovae = TotalNovae + double.Parse(dataRow["novae"].ToString());
                        Balance = Balance - double.Parse(dataRow["novae"].ToString());
                    }

                    // The balance is stored after both adjustments, so each row's Balance already
                    // includes that row's own amount.
                    dataRow["Balance"] = Balance;

                }


                // Added after the loop, so the total row is not counted in any running balance.
                // Its Balance cell stays DBNull.
                System.Data.DataRow r2 = dataTable.NewRow();

                r2["Remarks"] = "Total : ";
                r2["Jamma"] = TotalJamma.ToString();
                r2["Novae"] = TotalNovae.ToString();
                

                dataTable.Rows.Add(r2);


                // Exactly one closing row is added, chosen by the sign of the final balance.
                // Example: totals of 500 Jamma and 800 Novae give a balance of -300, so the "NOVAE
                // : " row holds 300, because the negative balance is negated before it is shown.
                if (Balance == 0)
                {
                    System.Data.DataRow r3 = dataTable.NewRow();
                    r3["Remarks"] = "NIL BALANCE : ";
                    r3["Jamma"] = DBNull.Value;
                    r3["Novae"] = DBNull.Value;
                    r3["Balance"] = DBNull.Value;



                    dataTable.Rows.Add(r3);
                }
                else if (Balance > 0)
                {
                    System.Data.DataRow r3 = dataTable.NewRow();
                    r3["Remarks"] = "JAMMA : ";
                    r3["Jamma"] = Balance;
                    r3["Novae"] = DBNull.Value;
                    r3["Balance"] = DBNull.Value;



                    dataTable.Rows.Add(r3);
                }
                else if (Balance < 0)
                {
                    System.Data.DataRow r3 = dataTable.NewRow();
                    r3["Remarks"] = "NOVAE : ";
                    r3["Jamma"] = DBNull.Value;
                    r3["Novae"] = -Balance;
                    r3["Balance"] = DBNull.Value;



                    dataTable.Rows.Add(r3);
                }



            }


            // The table holds the transaction rows in query order, then the total row, then the
            // closing row.
            return dataTable;





        }






        /// <summary>
        /// Lists, over all dates, each customer's net amount: the JAMMA sum minus the NOVAE sum.
        /// Amount keeps its sign, and JammaOrNovae is 'JAMMA' for a positive net and 'NOVAE'
        /// otherwise. Customers whose net is exactly 0 are dropped. Sorting Amount in descending
        /// order puts the largest positive nets first and the largest negative nets last. Example:
        /// 700 JAMMA and 1000 NOVAE give 'NOVAE' and -300.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getCompleteUdhrathList()
        {

             string strErrorMessage = "";
            string strTaskCode = "";

            System.Data.DataTable dataTable = new System.Data.DataTable();
            // The inner query groups by CustomerCode and computes the two sums and their
            // difference. The outer query labels each difference and filters it, so the filter and
            // the sort apply to the signed net, not to the separate sums.
            string strQuery = "select customercode,iif(t2.Amount>0,'JAMMA','NOVAE') as JammaOrNovae ,Amount " +
                " from( select CustomerCode,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) as jammasum,sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as novaesum,sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) - sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as amount from tblPaymentsTransactions t1 group by customerCode) t2 where amount <> 0 order by Amount desc";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();



            // An empty parameter list is passed because this query has no placeholders.
            return SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);


        }


        /// <summary>
        /// Date-bounded form of the customer net list. It counts only rows with VoucherDate from
        /// strFromDate through strToDate, both ends included, and joins tblCustomers to build a
        /// CustomerName text from the name, the two address fields and the phone. The customers
        /// kept and the sort order are the same as in the overload without dates.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getCompleteUdhrathList(string strFromDate,string strToDate,string strFormat)
        {

             string strErrorMessage = string.Empty;
            string strTaskCode = string.Empty;
            string strQuery = string.Empty;

            System.Data.DataTable dataTable = new System.Data.DataTable();

            // Only the exact string "1" selects separate Jamma and Novae columns. Example: a net
            // of 700 - 250 = 450 gives Jamma 450 and Novae '0'. Any other strFormat value,
            // including "" or null, selects the label layout: JammaOrNovae 'JAMMA' with Amount
            // 450, the net's absolute value.
            if (strFormat == "1")
                strQuery = string.Format(@"select 
                                            customercode,
                                            t3.CName + ' '+ t3.CAddr1 + ' ' + t3.CAddr2 + t3.CPhone as CustomerName,
                                            iif(t2.Amount>0,t2.Amount,'0') as Jamma,
                                            iif(t2.Amount<0,-t2.Amount,'0') as Novae
                                             from(
                                                    select 
                                                        t1.CustomerCode,
                                                        
                                                        sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) as jammasum,
                                                        sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as novaesum,
                                                        sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) - sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as amount
                                                         from tblPaymentsTransactions t1  where t1.VoucherDate >= @FromDate AND t1.VoucherDate <= @ToDate  group by t1.customerCode
                                                  ) t2 left join tblCustomers t3 on t2.CustomerCode = t3.CId where amount <> 0 order by Amount desc");
            else
                strQuery = string.Format(@"select 
                   customercode,
                     t3.CName + ' '+ t3.CAddr1 + ' ' + t3.CAddr2 + t3.CPhone as CustomerName,
                   iif(t2.Amount>0,'JAMMA','NOVAE') as JammaOrNovae ,
                   iif(t2.Amount>0,t2.Amount,-t2.Amount) as Amount from(
                                select 
                                   CustomerCode,
                                   
                                   sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) as jammasum,
                                   sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as novaesum,
                                   sum(IIf(t1.jammaornovae = 'jamma', t1.amount, 0)) - sum(IIf(t1.jammaornovae = 'novae', t1.amount, 0)) as amount 
                                   from tblPaymentsTransactions t1  WHERE t1.VoucherDate >= @FromDate AND t1.VoucherDate <= @ToDate group by customerCode
                                ) t2  left join tblCustomers t3 on t2.CustomerCode = t3.CId where amount <> 0 order by Amount desc");

            // FromDate is added before ToDate, matching the order of the two VoucherDate
            // placeholders in either statement, because binding is positional.
            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("FromDate", strFromDate));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("ToDate", strToDate));


            return SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);


        }


        /// <summary>
        /// Builds an account statement. Filters by account, by date range, by transaction type and
        /// by payment mode are combined into one query. Unless strReportType asks for no balances,
        /// an opening-balance row goes at the top, a running Balance column is added, and a total
        /// row and a closing row are appended. The amounts are summed as decimal here, not double.
        /// </summary>
        public static System.Data.DataTable return_DataTable_getCompleteStatement(string strReportType,string strAccountNumber, string strTransactionType,string strPaymentModes, string strFromDate, string strToDate)
        {
            string strErrorMessage = string.Empty;
            string strTaskCode = string.Empty;
            string strDateQuery = string.Empty;
            string strTransactionTypeQuery = string.Empty;
            string strPaymentModeQuery = string.Empty;

            string strQuery = string.Empty;
            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();
            System.Data.DataTable dataTable = new System.Data.DataTable();

            // The date filter is added only when both dates pass the check. If either fails, the
            // statement has no date restriction at all rather than a one-sided one.
            if (PawnManagementClass.checkForValidateDate(strFromDate) && PawnManagementClass.checkForValidateDate(strToDate))
            {
                strDateQuery = " AND (TransactionDate >= @FromTransactionDate AND TransactionDate <= @ToTransactionDate)";
            }

            // An empty strTransactionType means no type filter. Each clause fragment begins with a
            // space so that joining the strings keeps the SQL words apart.
            if(strTransactionType != "" )
            {
                strTransactionTypeQuery = " AND TransactionType = @TransactionType";
            }

            if(strPaymentModes != "")
            {
                strPaymentModeQuery = " AND PaymentMode = @PaymentMode ";
            }

            // Only the exact value "REGULAR" selects the shorter column list. Any other value,
            // including "", also returns ShopCode, BillNumber, CustomerCode and
            // CustomerAccountNumber. Both lists produce the Jamma and Novae columns that the
            // balance loop reads.
            if (strTransactionType == "REGULAR")
            {
                strQuery = "select TransactionNumber, AccountNumber, TransactionDate,TransactionType,PaymentMode, Remarks, IIf(jammaornovae = 'JAMMA', Amount, 0) as Jamma,IIf(jammaornovae = 'NOVAE', Amount, 0) as Novae " +
                     " from tblPaymentsTransactions " +
                     "  where AccountNumber = @AccountNumber  ";
            }
            else
            {
                strQuery = "select TransactionNumber, AccountNumber, TransactionDate,TransactionType,ShopCode,BillNumber,PaymentMode,CustomerCode,CustomerAccountNumber, Remarks, IIf(jammaornovae = 'JAMMA', Amount, 0) as Jamma,IIf(jammaornovae = 'NOVAE', Amount, 0) as Novae " +
                    " from tblPaymentsTransactions " +
                    "  where AccountNumber = @AccountNumber  ";
            }


            // AccountNumber's placeholder comes first in every form of the query, so it is added
            // first. Each optional parameter is then added in the same block that appends its
            // clause, keeping values and placeholders in step. Example: with dates and a payment
            // mode but no type, the order is AccountNumber, FromTransactionDate,
            // ToTransactionDate, PaymentMode.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("AccountNumber", strAccountNumber));

            if (strDateQuery != "")
            {
                strQuery = strQuery + strDateQuery;
                lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("FromTransactionDate", strFromDate));
                lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("ToTransactionDate", strToDate));
            }

            if (strTransactionTypeQuery != "")
            {
                strQuery = strQuery + strTransactionTypeQuery;
                lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionType", strTransactionType));
            }

            if (strPaymentModeQuery != "")
            {
                strQuery = strQuery + strPaymentModeQuery;
                lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentMode", strPaymentModes));
            }

            // Sorting by date and then by number orders the running balance by time, and
            // transactions on the same date follow their transaction numbers.
            strQuery = strQuery + " order by TransactionDate, TransactionNumber ";


            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            // An exact match on this label returns the plain filtered rows with no Balance column;
            // any other value gets the balance rows.
            if (strReportType == "WITHOUT OPENING AND CLOSING BALANCE")
            {
                return dataTable;
            }
            else
            {

                if (dataTable != null)
                {
                    dataTable.Columns.Add("Balance", typeof(double));

                    // The opening balance comes from BankAccounts as a string and goes into the
                    // Jamma column of a new first row.
                    string strOpeningBalance = BankAccounts.return_string_get_OpeningBalance_For_This_AccountNumber(strAccountNumber);

                    

                    System.Data.DataRow r1 = dataTable.NewRow();
                    r1["Remarks"] = "Opening Balance : ";
                    r1["Jamma"] = strOpeningBalance;

                    // Inserting the row at index 0 makes the loop count the opening balance first,
                    // so it is included in both TotalJamma and every running balance below.
                    dataTable.Rows.InsertAt(r1, 0);
                }


                // After the insert the table has at least one row whenever it is not null, so the
                // summary rows appear even when no transaction matched. Example: an opening
                // balance of 1000 and no transactions give a Total Jamma of 1000 and a "JAMMA : "
                // closing row of 1000.
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    decimal TotalJamma = 0;
                    decimal TotalNovae = 0;
                    decimal Balance = 0;

                    System.Data.DataTable dt2 = BankAccounts.return_DataTable_get_Record_For_This_AccountNumber(strAccountNumber);



                    foreach (System.Data.DataRow dataRow in dataTable.Rows)
                    {


                        // This sum uses decimal, whereas the customer ledger uses double; both
                        // use the two-decimal check. An opening balance that
                        // fails the check is left out of the balance without notice. Example:
                        // opening 1000, then 400 Novae, gives balances of 1000 and then 600, and a
                        // closing row of "JAMMA : " 600.
                        if (dataRow["jamma"] != null && StringClass.IsValidTwoDecimalNumber(dataRow["jamma"].ToString()))
                        {
                            TotalJamma = TotalJamma + decimal.Parse(dataRow["jamma"].ToString());
                            Balance = Balance + decimal.Parse(dataRow["jamma"].ToString());
                        }

                        if (dataRow["novae"] != null && StringClass.IsValidTwoDecimalNumber(dataRow["novae"].ToString()))
                        {
                            TotalNovae = TotalNovae + decimal.Parse(dataRow["novae"].ToString());
                            Balance = Balance - decimal.Parse(dataRow["novae"].ToString());
                        }

                        // Each row, including the opening row, shows the balance after its own
                        // amount.
                        dataRow["Balance"] = Balance;

                    }


                    // The total row's Jamma includes the opening balance, because that row took
                    // part in the loop.
                    System.Data.DataRow r2 = dataTable.NewRow();

                    r2["Remarks"] = "Total : ";
                    r2["Jamma"] = TotalJamma.ToString();
                    r2["Novae"] = TotalNovae.ToString();

                    dataTable.Rows.Add(r2);


                    // Decimal keeps two-place amounts exact, so a statement that nets to zero
                    // reaches the NIL BALANCE branch. Example: a balance of -250 gives a "NOVAE :
                    // " row showing 250.
                    if (Balance == 0)
                    {
                        System.Data.DataRow r3 = dataTable.NewRow();
                        r3["Remarks"] = "NIL BALANCE : ";
                        r3["Jamma"] = DBNull.Value;
                        r3["Novae"] = DBNull.Value;
                        r3["Balance"] = DBNull.Value;



                        dataTable.Rows.Add(r3);
                    }
                    else if (Balance > 0)
                    {
                        System.Data.DataRow r3 = dataTable.NewRow();
                        r3["Remarks"] = "JAMMA : ";
                        r3["Jamma"] = Balance;
                        r3["Novae"] = DBNull.Value;
                        r3["Balance"] = DBNull.Value;



                        dataTable.Rows.Add(r3);
                    }
                    else if (Balance < 0)
                    {
                        System.Data.DataRow r3 = dataTable.NewRow();
                        r3["Remarks"] = "NOVAE : ";
                        r3["Jamma"] = DBNull.Value;
                        r3["Novae"] = -Balance;
                        r3["Balance"] = DBNull.Value;



                        dataTable.Rows.Add(r3);
                    }



                }


                // Returns null when GetDataTable returned null, because every step before this was
                // guarded by the null check.
                return dataTable;
            }
            
               
           
        }

        /// <summary>
        /// Returns one customer's JAMMA sum minus NOVAE sum as text; for example, 700 and 250 give
        /// "450". The innermost query splits each amount into Jamma or Novae, the middle one sums
        /// them per customer, and the outer one subtracts. A customer with no rows produces no
        /// group at all, so the result is "".
        /// </summary>
        public static string return_string_get_UdhrathAmount_ForThis_CustomerCode(string strCustomerCode)
        {
             string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select (jammasum - novaesum)  as difference from(select sum(jamma) as jammasum,sum(novae) as novaesum from(select  t1.VoucherDate, t1.VoucherNumber, t1.CustomerCode, t2.CName, t1.Remarks, IIf(jammaornovae = 'JAMMA', t1.Amount, 0) as Jamma, IIf(jammaornovae = 'NOVAE', t1.Amount, 0) as Novae " +
               " from tblPaymentsTransactions t1 left join tblCustomers t2  on t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode) group by CustomerCode)";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));
            
            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // The lookup finds the alias "difference" through the case-insensitive column
                // match. A DBNull cell is not null and would come back as "" through ToString.
                if (dataTable.Rows[0]["Difference"] != null)
                {
                    return dataTable.Rows[0]["Difference"].ToString();
                }
                else
                {
                    return "";
                }
                
            }
            else
                return "";
            
        }



        /// <summary>
        /// Returns the single earliest row by VoucherDate, with all columns, using the GetDataTable
        /// overload that takes no parameter list.
        /// </summary>
        public static System.Data.DataTable getOldestUdhrathRecord()
        {

            string strErrorMessage = "";
            string strTaskCode = "";
            string strQuery = "select top 1 *  from tblPaymentsTransactions order by VoucherDate";

            System.Data.DataTable dataTable = SQLHelper.GetDataTable(strQuery, ref strErrorMessage);

            return dataTable;
           
        }



        /// <summary>
        /// Lists only the customer's JAMMA rows, with the customer name from tblCustomers; a row
        /// with no matching customer keeps a null CustomerName. The query has no ORDER BY.
        /// </summary>
        public static System.Data.DataTable return_DataTable_get_JammaUdhrathList_ForThis_CustomerCode(string strCustomerCode)
        {


             string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select " +
                " t1.VoucherDate,t1.VoucherNumber,t1.CustomerCode,t2.CName as CustomerName,t1.Remarks,t1.Amount from tblPaymentsTransactions " +
                " t1 left join tblCustomers t2 " +
                " on " +
                " t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode AND t1.JammaOrNovae = 'JAMMA'";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            return dataTable;
        }




        /// <summary>
        /// Same as the JAMMA list but keeps only NOVAE rows, again in no set order.
        /// </summary>
        public static System.Data.DataTable return_DataTable_get_NovaeUdhrathList_ForThis_CustomerCode(string strCustomerCode)
        {


             string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select " +
                " t1.VoucherDate,t1.VoucherNumber,t1.CustomerCode,t2.CName as CustomerName,t1.Remarks,t1.Amount from tblPaymentsTransactions " +
                " t1 left join tblCustomers t2 " +
                " on " +
                " t1.CustomerCode = t2.CId where t1.CustomerCode = @CustomerCode AND t1.JammaOrNovae = 'NOVAE'";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            return dataTable;
        }




        /// <summary>
        /// For each customer, the inner IIf clamps JAMMA minus NOVAE at 0, and the outer WHERE
        /// keeps totals above 0. Together they list only customers whose JAMMA sum is larger.
        /// Example: 700 and 250 give 450 and are kept; 200 and 500 become 0 and are dropped.
        /// </summary>
        public static System.Data.DataTable return_DataTable_get_JammaTotal()
        {

         
           string strErrorMessage = "";
            string strTaskCode = "";
            string strQuery = " SELECT t1.customercode,t2.CName,t1.Total FROM(select customercode, iif(sum(iif(jammaornovae = 'JAMMA', amount, 0)) - sum(iif(jammaornovae = 'novae', amount, 0)) > 0, sum(iif(jammaornovae = 'JAMMA', amount, 0)) - sum(iif(jammaornovae = 'novae', amount, 0)), 0) as Total from tblPaymentsTransactions group by customerCode) as t1 left join tblcustomers t2  on t1.customercode = t2.cid WHERE total > 0";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

           

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            return dataTable;
        }

        /// <summary>
        /// Mirror of the JAMMA total with the two sums swapped: NOVAE minus JAMMA, clamped at 0,
        /// keeping only positive results. Example: 200 JAMMA and 500 NOVAE give 300.
        /// </summary>
        public static System.Data.DataTable return_DataTable_get_NovaeTotal()
        {


            string strErrorMessage = "";
            string strTaskCode = "";
            string strQuery = " SELECT t1.customercode,t2.CName,t1.Total FROM(select customercode, iif(sum(iif(jammaornovae = 'NOVAE', amount, 0)) - sum(iif(jammaornovae = 'JAMMA', amount, 0)) > 0, sum(iif(jammaornovae = 'NOVAE', amount, 0)) - sum(iif(jammaornovae = 'JAMMA', amount, 0)), 0) as Total from tblPaymentsTransactions group by customerCode) as t1 left join tblcustomers t2  on t1.customercode = t2.cid WHERE total > 0";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();



            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            return dataTable;
        }





        /// <summary>
        /// Returns one customer's rows with the same Jamma and Novae split as the ledger, but
        /// without a join, a running balance or summary rows.
        /// </summary>
        public static System.Data.DataTable get(string strCustomerCode)
        {


            string strErrorMessage = "";
            string strTaskCode = "";
            string strQuery = "select VoucherDate,VoucherNumber,CustomerCode,Remarks,IIf(jammaornovae = 'JAMMA', Amount, 0) as Jamma,IIf(jammaornovae = 'NOVAE', Amount, 0) as Novae from tblPaymentsTransactions " +
                "where CustomerCode  = @CustomerCode ";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CustomerCode", strCustomerCode));

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            return dataTable;
        }

        /// <summary>
        /// Returns every column of the rows with this transaction number, or an empty table when
        /// none match.
        /// </summary>
        public static System.Data.DataTable return_DataTable_get_Record_For_This_TransactionNumber(string strTransactionNumber)
        {
            string strErrorMessage = "";
            string strTaskCode = "";
            string strQuery = "select * from tblPaymentsTransactions where TransactionNumber  = @TransactionNumber";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionNumber", strTransactionNumber));


            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            return dataTable;
        }

        /// <summary>
        /// Returns the latest TransactionDate formatted as dd/MM/yyyy, or "" when there is none.
        /// The "/" in the format is replaced by the current culture's date separator.
        /// </summary>
        public static string return_string_get_Max_of_TransactionsDate()
        {
            string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select Max(TransactionDate) as MaxTransactionDate from tblPaymentsTransactions";

            System.Data.DataTable dataTable = new System.Data.DataTable();

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                string strVal = "";
                DateTime dateTime = new DateTime();
                // MAX over an empty table still returns one row whose cell is DBNull, not null.
                // Its ToString is "", TryParse then fails, and the method returns "". TryParse
                // reads the text using the current culture.
                strVal = dataTable.Rows[0]["MaxTransactionDate"] == null ? "" : dataTable.Rows[0]["MaxTransactionDate"].ToString();

                if(DateTime.TryParse(strVal, out dateTime))
                {
                    return dateTime.ToString("dd/MM/yyyy");
                }
                else
                {
                    return "";
                }



            }
            else
            {
                return "";
            }
        }





        /// <summary>
        /// Mirror of the latest-date lookup using MIN; the empty-table case and the formatting
        /// rules are the same.
        /// </summary>
        public static string return_string_get_Min_of_TransactionsDate()
        {
            string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select min(TransactionDate) as MinTransactionDate from tblPaymentsTransactions";

            System.Data.DataTable dataTable = new System.Data.DataTable();

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                string strVal = "";
                DateTime dateTime = new DateTime();
                strVal = dataTable.Rows[0]["MinTransactionDate"] == null ? "" : dataTable.Rows[0]["MinTransactionDate"].ToString();

                if (DateTime.TryParse(strVal, out dateTime))
                {
                    return dateTime.ToString("dd/MM/yyyy");
                }
                else
                {
                    return "";
                }



            }
            else
            {
                return "";
            }
        }




        /// <summary>
        /// Proposes the next transaction number as the largest stored number plus one; for example,
        /// a maximum of 41 gives "42". An empty table gives a DBNull maximum, whose text is "", so
        /// the method returns "1". A stored value that is not an integer within int range makes
        /// int.Parse throw, and nothing here catches it.
        /// </summary>
        public static string return_string_get_Max_of_TransactionNumber()
        {
            string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select max(TransactionNumber) as MaxTransactionNumber from tblPaymentsTransactions";

            System.Data.DataTable dataTable = new System.Data.DataTable();

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();


            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                if (dataTable.Rows[0]["MaxTransactionNumber"] != null && dataTable.Rows[0]["MaxTransactionNumber"].ToString() != "")
                {
                    return (int.Parse(dataTable.Rows[0]["MaxTransactionNumber"].ToString()) + 1).ToString();
                }
                else
                {
                    return "1";
                }

                
                }
            else
            {
                return "1";
            }
        }

        /// <summary>
        /// Returns true when at least one row has this transaction number. A null table from the
        /// helper is treated as not found.
        /// </summary>
        public static bool return_True_checkIfTransactionNumberExists(string strTransactionNumber)
        {
            string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select  TransactionNumber from tblPaymentsTransactions where TransactionNumber = @TransactionNumber";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("TransactionNumber", strTransactionNumber));

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Returns true when any transaction row uses this payment mode; a null table counts as no
        /// use.
        /// </summary>
        public static bool return_True_IfPaymentModeExists(string strPaymentMode)
        {
            string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select  PaymentMode from tblPaymentsTransactions where PaymentMode = @PaymentMode";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("PaymentMode", strPaymentMode));

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;

        }




        /// <summary>
        /// Returns true when the account number appears on any transaction row; a null table gives
        /// false.
        /// </summary>
        public static bool return_True_check_If_AccountNumber_Exists_In_PaymentsTransactions(string strAccountNumber)
        {
            string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "select AccountNumber from tblPaymentsTransactions where AccountNumber = @AccountNumber";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("AccountNumber", strAccountNumber));

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }








        /// <summary>
        /// Matches strSearch as a substring of PartyName, Remarks or Amount, then narrows the
        /// matches by company, financial year, date and side. The OR group is in parentheses so
        /// that the AND filters apply to every match. Example: "ab" is sent as "%ab%"; an empty
        /// search becomes "%%" and matches any non-null value.
        /// </summary>
        public static System.Data.DataTable search(string strCompanyCode, string strFinYearCode, string strUdhrathDate, string strJammaOrNovae, string strSearch)
        {


            string strErrorMessage = "";
            string strTaskCode = "";
            string strQuery = "select PartyName,Remarks,Amount from tblPaymentsTransactions " +
                 "where " +
                                    "( PartyName like @PartyName or Remarks like @Remarks or Amount like @Amount ) " +
                                    "AND CompanyCode = @CompanyCode AND FinYearCode = @FinYearCode AND UdhrathDate = @UdhrathDate AND JammaOrNovae = @JammaOrNovae";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            // The seven values follow the placeholder order, the three LIKE patterns first and
            // then the four equality filters, because binding is positional. This is also why the
            // lowercase name "partyName" makes no difference.
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("partyName", "%" + strSearch + "%"));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Remarks", "%" + strSearch + "%"));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("Amount", "%" + strSearch + "%"));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CompanyCode", strCompanyCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("FinYearCode", strFinYearCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("UdhrathDate", strUdhrathDate));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("JammaOrNovae", strJammaOrNovae));

            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            return dataTable;
        }





       



        /// <summary>
        /// Returns, as text, the NOVAE total minus the JAMMA total for one company, financial year
        /// and date, or "0" when no rows match. The query produces one summed row per jammaornovae
        /// value.
        /// </summary>
        public static string getUdhrathTotal(string strCompanyCode, string strFinYearCode, string strUdhrathDate)
        {
            string strErrorMessage = "";
            string strTaskCode = "";

            string strQuery = "(select jammaornovae, SUM(AMOUNT) AS Total " +
                                " from tblPaymentsTransactions where companycode = @CompanyCode and FinYearCode = @FinYearCode  AND UdhrathDate = [@UdhrathDate] " +
                                "group by JammaOrNovae  ORDER BY jammaOrNovae desc ) ";

            List<System.Data.OleDb.OleDbParameter> lstSqlParameter = new List<System.Data.OleDb.OleDbParameter>();

            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("CompanyCode", strCompanyCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("FinYearCode", strFinYearCode));
            lstSqlParameter.Add(new System.Data.OleDb.OleDbParameter("UdhrathDate", strUdhrathDate));


            System.Data.DataTable dataTable = new System.Data.DataTable();

            dataTable = SQLHelper.GetDataTable(strQuery, lstSqlParameter, ref strErrorMessage);

            // With the two values JAMMA and NOVAE, the descending sort puts NOVAE first, so row 0
            // minus row 1 is NOVAE minus JAMMA. Example: JAMMA 800 and NOVAE 300 give "-500".
            if (dataTable != null && dataTable.Rows.Count > 1)
            {
                return (double.Parse(dataTable.Rows[0]["Total"].ToString()) - double.Parse(dataTable.Rows[1]["Total"].ToString())).ToString();
            }
            else if (dataTable != null && dataTable.Rows.Count == 1)
            {
                double a = 0;
                double b = 0;

                // With only one group, it is placed in a or b by its label, and b - a gives the
                // same NOVAE-minus-JAMMA sign as the two-row case. Example: NOVAE 300 alone gives
                // "300". A label that is neither value leaves both at 0 and returns "0".
                if (dataTable.Rows[0]["JammaOrNovae"].ToString() == "JAMMA")
                    a = double.Parse(dataTable.Rows[0]["Total"].ToString());
                else if (dataTable.Rows[0]["JammaOrNovae"].ToString() == "NOVAE")
                    b = double.Parse(dataTable.Rows[0]["Total"].ToString());

                return (b - a).ToString();

            }
            else
                return "0";
        }

    }
}
