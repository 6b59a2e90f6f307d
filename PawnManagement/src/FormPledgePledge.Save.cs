/*
 * Saves a pledge bill from the form's fields and article grid by building insert statements with
 * their OLE DB parameter lists and then running them all in one SQLHelper.RunTransaction call. The
 * pledge row comes first, then one tblPledgeArticles row per grid row, then tblVouchers rows when
 * the rokad auto-entry setting is on. FormMain.boolwithIndividualWeight decides which grid layout
 * is read. formType decides whether the vouchers are added directly or only after a Yes/No prompt.
 * After a "Done" result the method logs history, prints the bill and resets the form for the next
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using PawnManagement.Classes;

namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {
        /// <summary>
        /// Reads every value from the controls when it is called. listQueries and commandList are
        /// paired by index: each SQL string is added together with exactly one parameter list, so
        /// entry n of one belongs to entry n of the other. No pledge, article or voucher row is
        /// written before the RunTransaction call near the end, so an early return leaves those
        /// tables untouched.
        /// </summary>
        private void save()
        {
            //getting pledge articles as single string
            string strArticles = "";
            // When individual weights are off, this one combined string fills the Articles,
            // ArticlesWithoutHr and ArticlesWithHr parameters alike.
            strArticles = getPledgeArticlesCombined();

            //inserting all data into tblPledge
            List<string> listQueries = new List<string>();
            // Holds one parameter list per query in listQueries, in the same order.
            List<List<OleDbParameter>> commandList = new List<List<OleDbParameter>>();
            List<OleDbParameter> parameterList = new List<OleDbParameter>();

            // strException is passed by ref to RunTransaction and is reset to "" just before that
            // call.
            string strException, strResult;
            // OLE DB binds these parameters by position, so the order of the Add calls must match
            // the column list in the insert below, whatever names the parameters carry.
            parameterList.Add(new OleDbParameter("ShopCode", cbShopCodes.Text));
            parameterList.Add(new OleDbParameter("BillNumber", tbxBillNumber.Text));
            parameterList.Add(new OleDbParameter("BillDate", tbxBillDate.Text));
            parameterList.Add(new OleDbParameter("CustomerCode", tbxCustomerCode.Text));
            parameterList.Add(new OleDbParameter("CustomerName", strCustomerName));
            parameterList.Add(new OleDbParameter("DoorNumber", tbxNumber.Text));
            parameterList.Add(new OleDbParameter("Addr1", tbxAddress1.Text));
            parameterList.Add(new OleDbParameter("Addr2", tbxAddress2.Text));
            parameterList.Add(new OleDbParameter("Addr3", tbxAddress3.Text));
            parameterList.Add(new OleDbParameter("City", tbxCity.Text));
            parameterList.Add(new OleDbParameter("Pincode", tbxPincode.Text));
            parameterList.Add(new OleDbParameter("PhoneNumber", tbxPhoneNumber.Text));

            // The amount must parse as an int, so a value like "25000" works but "25000.50" or an
            // empty box throws here, before the guarded grid reading starts.
            parameterList.Add(new OleDbParameter("AmountInWords", ConvertNumbersToWords.NumberToWords(int.Parse(tbxAmount.Text.Trim()))));
            parameterList.Add(new OleDbParameter("Type", cbType.Text.ToString()));
            parameterList.Add(new OleDbParameter("GrossWeight", tbxweight.Text));
            parameterList.Add(new OleDbParameter("Deduction", tbxDeductions.Text));
            parameterList.Add(new OleDbParameter("NetWeight", tbxNetWeight.Text));
            parameterList.Add(new OleDbParameter("PureWeight", tbxPureWeight.Text));
            parameterList.Add(new OleDbParameter("Amount", tbxAmount.Text));
            parameterList.Add(new OleDbParameter("PresentValue", tbxValue.Text));
            parameterList.Add(new OleDbParameter("OldBillNumber", tbxOldBillNumber.Text));
            parameterList.Add(new OleDbParameter("Reminder", tbxReminder.Text));
            parameterList.Add(new OleDbParameter("InterestSheme", cbInterestScheme.Text));
            // The InterestRate value sits in the 24th position, so it is stored in the temp1
            // column of tblPledge.
            parameterList.Add(new OleDbParameter("InterestRate", tbxInteresRate.Text));
            parameterList.Add(new OleDbParameter("InterestRateDisplaySymbol", symbolToPrintAsInterestRate));
            // A newly saved pledge always starts as not redeemed.
            parameterList.Add(new OleDbParameter("Redeemed", "N"));
            parameterList.Add(new OleDbParameter("PledgeCreatedBy", FormMain.username));
            // This uses the full current-culture date and time, unlike the dd/MM/yyyy-only
            // CreatedOn values used for article and voucher rows.
            parameterList.Add(new OleDbParameter("PledgeCreatedOn", System.DateTime.Now.ToString()));
            parameterList.Add(new OleDbParameter("temp5", tbxTotalInterest.Text.Trim()));
            // With individual weights, the with-Hr and without-Hr article texts come from their
            // own builders; otherwise both reuse strArticles.
            if (FormMain.boolwithIndividualWeight)
            {
                parameterList.Add(new OleDbParameter("ArticlesWithoutHr", getPledgeArticlesCombinedWithouthHr()));
                parameterList.Add(new OleDbParameter("ArticlesWithHr", getPledgeArticlesCombinedWithHr()));
            }
            else
            {
                parameterList.Add(new OleDbParameter("ArticlesWithoutHr", strArticles));
                parameterList.Add(new OleDbParameter("ArticlesWithHr", strArticles));
            }
            parameterList.Add(new OleDbParameter("Articles", strArticles));
            parameterList.Add(new OleDbParameter("ReleaseDate", tbxReleaseDate.Text));
            parameterList.Add(new OleDbParameter("BilledBy", FormMain.BillerName));
            parameterList.Add(new OleDbParameter("Purpose", tbxPurpose.Text));
            parameterList.Add(new OleDbParameter("MonthlyIncome", tbxIncome.Text));
listQueries.Add("insert into tblPledge(ShopCode,BillNumber,BillDate,CustomerCode,CustomerName,DoorNumber,Addr1,Addr2,Addr3,City,Pincode,PhoneNumber,AmountInWords,Type,GrossWeight,Deduction,NetWeight,PureWeight,Amount,PresentValue,OldBillNumber,Reminder,InterestScheme,temp1,InterestRateDisplaySymbol,Redeemed,PledgeCreatedBy,PledgeCreatedOn,temp5,ArticlesWithoutHr,ArticlesWithHr,Articles,ReleaseDate,BilledBy,Purpose,MonthlyIncome) values(@ShopCode,@BillNumber,@BillDate,@CustomerCode,@CustomerName,@DoorNumber,@Addr1,@Addr2,@Addr3,@City,@Pincode,@PhoneNumber,@AmountInWords,@Type,@GrossWeight,@Deduction,@NetWeight,@PureWeight,@Amount,@PresentValue,@OldBillNumber,@Reminder,@InterestScheme,@InterestRate,@InterestRateDisplaySymbol,@Redeemed,@PledgeCreatedBy,@PledgeCreatedOn,@temp5,@ArticlesWithoutHr,@ArticlesWithHr,@Articles,@ReleaseDate,@BilledBy,@Purpose,@MonthlyIncome)");
            commandList.Add(parameterList);
            //inserting data into tblPledgeArticles
            try
            {
                // The try covers only the reading of grid rows. A null cell in a column that is
                // read without a null check, or text that will not parse as a number, ends up in
                // the catch, and nothing is saved.
                if (FormMain.boolwithIndividualWeight)
                {
                    //saving pledge articles into tblPledgeArticles
                    for (int i = 0; i < this.dgvArticles.RowCount; i++)
                    {
                        // The weighted grid layout has nine columns in this order: article,
                        // description, Hr, purity, gross weight, deduction, net weight, pure
                        // weight and count. Description and Hr may be empty.
                        string article = this.dgvArticles.Rows[i].Cells[0].Value.ToString();
                        string articleDescription = this.dgvArticles.Rows[i].Cells[1].Value == null ? "" : this.dgvArticles.Rows[i].Cells[1].Value.ToString();
                        string hr = this.dgvArticles.Rows[i].Cells[2].Value == null ? "" : this.dgvArticles.Rows[i].Cells[2].Value.ToString();
                        List<OleDbParameter> single = new List<OleDbParameter>();
                        // A blank purity cell becomes "", which double.Parse rejects, so a missing
                        // purity stops the whole save through the catch below.
                        double purity = double.Parse(this.dgvArticles.Rows[i].Cells[3].Value == null ? "" : this.dgvArticles.Rows[i].Cells[3].Value.ToString());
                        double grossWeight = double.Parse(this.dgvArticles.Rows[i].Cells[4].Value.ToString());
                        double deduction = double.Parse(this.dgvArticles.Rows[i].Cells[5].Value.ToString());
                        double netWeight = double.Parse(this.dgvArticles.Rows[i].Cells[6].Value.ToString());
                        double pureWeight = double.Parse(this.dgvArticles.Rows[i].Cells[7].Value.ToString());
                        string num = this.dgvArticles.Rows[i].Cells[8].Value.ToString();
                        single.Add(new OleDbParameter("ShopCode", cbShopCodes.Text));
                        single.Add(new OleDbParameter("BillNumber", tbxBillNumber.Text));
                        single.Add(new OleDbParameter("Articles", article));
                        single.Add(new OleDbParameter("ArticlesDescription", articleDescription));
                        single.Add(new OleDbParameter("Purity", purity));
                        single.Add(new OleDbParameter("Hr", hr));
                        single.Add(new OleDbParameter("GrossWeight", grossWeight));
                        single.Add(new OleDbParameter("Deduction", deduction));
                        single.Add(new OleDbParameter("NetWeight", netWeight));
                        single.Add(new OleDbParameter("PureWeight", pureWeight));
                        // The count column must hold a whole number; "2" is stored as the integer
                        // 2.
                        single.Add(new OleDbParameter("Num", int.Parse(num)));
                        single.Add(new OleDbParameter("CreatedBy", FormMain.username));
                        // Only the date is stored here, for example 05/03/2024, with no time part.
                        single.Add(new OleDbParameter("CreatedOn", DateTime.Now.ToString("dd/MM/yyyy")));
                        // Each grid row adds its own insert, so a grid with three rows adds three
                        // article queries after the pledge query.
                        listQueries.Add("insert into tblPledgeArticles(ShopCode,BillNumber,Articles,ArticlesDescription,Purity,Hr,GrossWeight,Deduction,NetWeight,PureWeight,Num,CreatedBy,CreatedOn) values(@ShopCode,@BillNumber,@Articles,@ArticlesDescription,@Purity,@Hr,@GrossWeight,@Deduction,@NetWeight,@PureWEight,@Num,@CreatedBy,@CreatedOn)");
                        commandList.Add(single);
                    }
                }
                else
                {
                    //saving pledge articles into tblPledgeArticles
                    for (int i = 0; i < this.dgvArticles.RowCount; i++)
                    {
                        // The grid without individual weights has four columns: article,
                        // description, Hr and count. There are no purity or weight values per row.
                        string article = this.dgvArticles.Rows[i].Cells[0].Value.ToString();
                        string articleDescription = this.dgvArticles.Rows[i].Cells[1].Value == null ? "" : this.dgvArticles.Rows[i].Cells[1].Value.ToString();
                        string hr = this.dgvArticles.Rows[i].Cells[2].Value == null ? "" : this.dgvArticles.Rows[i].Cells[2].Value.ToString();
                        string num = this.dgvArticles.Rows[i].Cells[3].Value.ToString();
                        List<OleDbParameter> single = new List<OleDbParameter>();
                        single.Add(new OleDbParameter("ShopCode", cbShopCodes.Text));
                        single.Add(new OleDbParameter("BillNumber", tbxBillNumber.Text));
                        single.Add(new OleDbParameter("Articles", article));
                        single.Add(new OleDbParameter("ArticlesDescription", articleDescription));
                        single.Add(new OleDbParameter("Hr", hr));
                        single.Add(new OleDbParameter("Num", int.Parse(num)));
                        single.Add(new OleDbParameter("CreatedBy", FormMain.username));
                        single.Add(new OleDbParameter("CreatedOn", DateTime.Now.ToString("dd/MM/yyyy")));
                        listQueries.Add("insert into tblPledgeArticles(ShopCode,BillNumber,Articles,ArticlesDescription,Hr,Num,CreatedBy,CreatedOn) values(@ShopCode,@BillNumber,@Articles,@ArticlesDescription,@Hr,@Num,@CreatedBy,@CreatedOn)");
                        commandList.Add(single);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while reading a grid row is logged, the user is told, and nothing is
                // saved, so the entered data stays on the form.
                PawnManagementClass.InsertIntoException("form pledge.savePledgeArticle",ex.Message+ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                MessageBox.Show("Article details are incomplete or not numeric. Check purity, weights and count. Bill not saved.", "Pledge Articles", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbShopCodes.Select();
                return;
            }
            // A new pledge gets its vouchers without a prompt, while an old pledge asks the user
            // first. Any other formType saves only the pledge and article rows.
            if (formType == "NEW PLEDGE")
            {
                //if rokad entry not deleted do this
                if (Classes.PawnManagementClasses.AutoDeleteRokad.getRokadAutoEntrySettings())
                {
                    string voucherDate = "";
                    string voucherNumber = "";
                    // The voucher date is the configured rokad date when one is set, and today
                    // otherwise. It is reformatted to dd/MM/yyyy in either case.
                    if (PawnManagementClass.getRokadDate() != "")
                        voucherDate = DateTime.Parse(PawnManagementClass.getRokadDate()).ToString("dd/MM/yyyy");
                    else
                        voucherDate = DateTime.Now.ToString("dd/MM/yyyy");
                    // The number is read before the transaction runs. The interest voucher below
                    // uses this value plus one.
                    voucherNumber = Classes.PawnManagementClasses.VoucherClass.getMaxOfVoucherNumber();
                    //inserting into tblvoucher
                    List<OleDbParameter> voucherCommand = new List<OleDbParameter>();
                    voucherCommand.Add(new OleDbParameter("VoucherDate", voucherDate));
                    voucherCommand.Add(new OleDbParameter("VoucherNumber", voucherNumber));
                    voucherCommand.Add(new OleDbParameter("VoucherCode", voucherCode));
                    voucherCommand.Add(new OleDbParameter("VoucherName", voucherName));
                    // For bill "A100" in shop "S1" this gives "A100 PledgeBillNumber S1".
                    voucherCommand.Add(new OleDbParameter("VoucherDescription", tbxBillNumber.Text.Trim() + " PledgeBillNumber " + cbShopCodes.Text));
                    // The loan amount voucher is posted as "NOVAE" on ledger "G1". The interest
                    // voucher further down uses "JAMMA" on "B1".
                    voucherCommand.Add(new OleDbParameter("LedgerCode", "G1"));
                    voucherCommand.Add(new OleDbParameter("JammaOrNovae", "NOVAE"));
                    voucherCommand.Add(new OleDbParameter("Amount", tbxAmount.Text.Trim()));
                    voucherCommand.Add(new OleDbParameter("Active", "1"));
                    voucherCommand.Add(new OleDbParameter("CreatedBy", FormMain.username));
                    voucherCommand.Add(new OleDbParameter("CreatedOn", System.DateTime.Now.ToString("dd/MM/yyyy")));
                    voucherCommand.Add(new OleDbParameter("CreatedTime", System.DateTime.Now.ToString()));
listQueries.Add("insert into tblVouchers(VoucherDate, VoucherNumber, VoucherCode, VoucherName, VoucherDescription, LedgerCode, JammaOrNovae, Amount, Active, CreatedBy, CreatedOn, CreatedTime) values(@VoucherDate, @VoucherNumber, @VoucherCode, @VoucherName, @VoucherDescription, @LedgerCode, @JammaOrNovae, @Amount, @Active, @CreatedBy, @CreatedOn, @CreatedTime)");
                    commandList.Add(voucherCommand);

                    // When first-month interest is reduced, a second voucher records
                    // tbxTotalInterest under the next voucher number.
                    if (FormMain.boolReduceFirstMonthInterst)
                    {
                        //inserting into tblvoucher
                        List<OleDbParameter> voucherCommandInterestGirvi = new List<OleDbParameter>();
                        voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherDate", voucherDate));
                        // voucherNumber must parse as a long. If it is "105", the loan voucher
                        // gets 105 and this interest voucher gets 106.
                        voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherNumber", long.Parse(voucherNumber) + 1));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherCode", voucherCodeInterestGirvi));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherName", voucherNameInterestGirvi));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherDescription", tbxBillNumber.Text.Trim() + " INTEREST GIRVI " + cbShopCodes.Text));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("LedgerCode","B1"));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("JammaOrNovae","JAMMA"));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("Amount", tbxTotalInterest.Text));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("Active", "1"));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("CreatedBy", FormMain.username));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("CreatedOn", System.DateTime.Now.ToString("dd/MM/yyyy")));
                        voucherCommandInterestGirvi.Add(new OleDbParameter("CreatedTime", System.DateTime.Now.ToString()));
listQueries.Add("insert into tblVouchers(VoucherDate, VoucherNumber, VoucherCode, VoucherName, VoucherDescription, LedgerCode, JammaOrNovae, Amount, Active, CreatedBy, CreatedOn, CreatedTime) values(@VoucherDate, @VoucherNumber, @VoucherCode, @VoucherName, @VoucherDescription, @LedgerCode, @JammaOrNovae, @Amount, @Active, @CreatedBy, @CreatedOn, @CreatedTime)");
                        commandList.Add(voucherCommandInterestGirvi);
                    }
                }
            }//end of newpledge if
            else if (formType == "OLD PLEDGE")
            {
                //if rokad entry not deleted do this
                if (Classes.PawnManagementClasses.AutoDeleteRokad.getRokadAutoEntrySettings())
                {
                    // The user's answer decides whether any voucher is added for an old pledge.
                    // Answering No still saves the pledge and article rows.
                    var result = System.Windows.Forms.DialogResult.No;
                    result = MessageBox.Show("Enter Data to Rokad", "Are you sure?", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // These voucher rows are built the same way as in the new-pledge branch,
                        // with the same date rule, numbering and descriptions.
                        string voucherDate = "";
                        string voucherNumber = "";
                        if (PawnManagementClass.getRokadDate() != "")
                            voucherDate = DateTime.Parse(PawnManagementClass.getRokadDate()).ToString("dd/MM/yyyy");
                        else
                            voucherDate = DateTime.Now.ToString("dd/MM/yyyy");
                        voucherNumber = Classes.PawnManagementClasses.VoucherClass.getMaxOfVoucherNumber();
                        List<OleDbParameter> voucherCommand = new List<OleDbParameter>();
                        voucherCommand.Add(new OleDbParameter("VoucherDate", voucherDate));
                        voucherCommand.Add(new OleDbParameter("VoucherNumber", voucherNumber));
                        voucherCommand.Add(new OleDbParameter("VoucherCode", voucherCode));
                        voucherCommand.Add(new OleDbParameter("VoucherName", voucherName));
                        voucherCommand.Add(new OleDbParameter("VoucherDescription", tbxBillNumber.Text.Trim() + " PledgeBillNumber " + cbShopCodes.Text));
                        voucherCommand.Add(new OleDbParameter("LedgerCode", "G1"));
                        voucherCommand.Add(new OleDbParameter("JammaOrNovae", "NOVAE"));
                        voucherCommand.Add(new OleDbParameter("Amount", tbxAmount.Text.Trim()));
                        voucherCommand.Add(new OleDbParameter("Active", "1"));
                        voucherCommand.Add(new OleDbParameter("CreatedBy", FormMain.username));
                        voucherCommand.Add(new OleDbParameter("CreatedOn", DateTime.Now.ToString("dd/MM/yyyy")));
                        voucherCommand.Add(new OleDbParameter("CreatedTime", DateTime.Now.ToString()));
listQueries.Add("insert into tblVouchers(VoucherDate, VoucherNumber, VoucherCode, VoucherName, VoucherDescription, LedgerCode, JammaOrNovae, Amount, Active, CreatedBy, CreatedOn, CreatedTime) values(@VoucherDate, @VoucherNumber, @VoucherCode, @VoucherName, @VoucherDescription, @LedgerCode, @JammaOrNovae, @Amount, @Active, @CreatedBy, @CreatedOn, @CreatedTime)");
                        commandList.Add(voucherCommand);

                        if (FormMain.boolReduceFirstMonthInterst)
                        {
                            //inserting into tblvoucher
                            List<OleDbParameter> voucherCommandInterestGirvi = new List<OleDbParameter>();
                            voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherDate", voucherDate));
                            // As in the new-pledge branch, the interest voucher takes the next
                            // number after the loan voucher.
                            voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherNumber", long.Parse(voucherNumber) + 1));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherCode", voucherCodeInterestGirvi));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherName", voucherNameInterestGirvi));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("VoucherDescription", tbxBillNumber.Text.Trim()+" INTEREST GIRVI "+cbShopCodes.Text));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("LedgerCode", "B1"));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("JammaOrNovae", "JAMMA"));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("Amount", tbxTotalInterest.Text));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("Active", "1"));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("CreatedBy", FormMain.username));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("CreatedOn", DateTime.Now.ToString("dd/MM/yyyy")));
                            voucherCommandInterestGirvi.Add(new OleDbParameter("CreatedTime", DateTime.Now.ToString()));
listQueries.Add("insert into tblVouchers(VoucherDate, VoucherNumber, VoucherCode, VoucherName, VoucherDescription, LedgerCode, JammaOrNovae, Amount, Active, CreatedBy, CreatedOn, CreatedTime) values(@VoucherDate, @VoucherNumber, @VoucherCode, @VoucherName, @VoucherDescription, @LedgerCode, @JammaOrNovae, @Amount, @Active, @CreatedBy, @CreatedOn, @CreatedTime)");
                            commandList.Add(voucherCommandInterestGirvi);
                        }
                    }
                }
            }//end of pledge else if
            strException = "";
            // Only the exact result "Done" counts as success below. Any other string skips
            // logging, printing and the form reset.
            strResult = SQLHelper.RunTransaction(listQueries, commandList, ref strException);

            if (strResult == "Done")
            {
                //-------store log of activity------------
                PawnManagementClass.InsertIntoHistory("PLEDGE NEW","New pledge" + tbxBillNumber.Text + " created for " + tbxCustomerCode.Text.Trim(),
                    "", "", FormMain.username, System.DateTime.Now.ToString());
                // A new pledge is printed first and its pawn ticket status is then set. These
                // steps run after the transaction and are not part of it.
                if (formType == "NEW PLEDGE")
                {
                    printPledge(cbShopCodes.Text.Trim(),tbxBillNumber.Text.Trim());
                    // Only the setting "ASK AFTER SAVING BILL" brings up the question. Any other
                    // value records the ticket as taken by the customer.
                    if (FormMain.strPawnTicketStatus == "ASK AFTER SAVING BILL")
                    {
                        if (DialogResult.Yes == MessageBox.Show("Customer Taking PawnTicket?", "Customer Taking PawnTicket", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
                        {
                            PawnManagement.Classes.PawnManagementClasses.PledgeClass.setPawnTicketStatus(cbShopCodes.Text, tbxBillNumber.Text, "CUSTOMER TAKEN");
                        }
                        else
                        {
                            PawnManagement.Classes.PawnManagementClasses.PledgeClass.setPawnTicketStatus(cbShopCodes.Text, tbxBillNumber.Text, "IN SHOP");
                        }
                    }//if setting for asking after saving bill
                    else
                    {
                        PawnManagement.Classes.PawnManagementClasses.PledgeClass.setPawnTicketStatus(cbShopCodes.Text, tbxBillNumber.Text, "CUSTOMER TAKEN");
                    }
                    // reset() is called only after every use of the shop code and bill number read
                    // from the form for this bill.
                    reset();
                    cbShopCodes.Select();
                }
                // After printing, an old pledge prepares the bill number box for the next manual
                // entry instead of leaving it as reset() left it.
                if (formType == "OLD PLEDGE")
                {
                    printPledge(cbShopCodes.Text, tbxBillNumber.Text.Trim());
                    reset();
                    //get the billnumberseries
                    tbxBillNumber.Text = PawnManagementClass.getPledgeBillNumberSeries(cbShopCodes.Text) + "0";
                    tbxBillNumber.Select();
                    // "SINGLE" starts the selection at index 2 and "DOUBLE" at index 3. The given
                    // length runs to the end of the text, so everything after the series is
                    // selected.
                    if (FormMain.BillNumberSeries == "SINGLE")
                        tbxBillNumber.Select(2, tbxBillNumber.Text.Length);
                    else if (FormMain.BillNumberSeries == "DOUBLE")
                        tbxBillNumber.Select(3, tbxBillNumber.Text.Length);
                    // getPledgeBillNumber() may change the box text, which is why the selection is
                    // set again afterwards.
                    getPledgeBillNumber();

                    // This selects the last two characters. For example, "AB1230" has length 6, so
                    // the selection starts at 4 and covers "30"; a shorter number is selected whole.
                    tbxBillNumber.SelectionStart = Math.Max(tbxBillNumber.Text.Length - 2, 0);
                    tbxBillNumber.Select(Math.Max(tbxBillNumber.Text.Length - 2, 0), 2);
                }
            } else
            {
                // On any result other than "Done", the entered data stays on the form and focus
                // goes back to the shop code.
                cbShopCodes.Select();
            }
        }
    }
}
