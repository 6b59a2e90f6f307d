/*
 * Saves edits to an existing pledge bill by queuing parameterised statements and running them
 * together in one SQLHelper.RunTransaction call. The queue starts with a delete of the bill's
 * stored article rows. It then re-inserts one row per grid row, using a column layout chosen by
 * FormMain.boolwithIndividualWeight, and updates the pledge header. When automatic voucher entry
 * is enabled, it also updates up to two linked voucher rows. Only after RunTransaction returns
 * "Done" does the form print the bill, refresh the side panel, log an edit history record and
 * reset.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;
using System.Drawing.Printing;
using Newtonsoft.Json;
using PawnManagement.Classes;
namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {
        /// <summary>
        /// Holds the text of the values just saved, built after a successful save and passed to
        /// InsertIntoHistory alongside the oldValues field.
        /// </summary>
        string strNewValues;
        #region update
        /// <summary>
        /// Reads every input from the form's controls at call time. No value is checked before
        /// parsing, so a non-numeric amount or interest throws before any query runs.
        /// </summary>
        private void update()
        {
            // Passed by ref to RunTransaction. The outcome is judged from the returned string
            // instead.
            string strMessage = "";
            // lstQuery and lstParameters are parallel lists: the parameter list at index i belongs
            // to the query at index i. Every Add to one must be matched by an Add to the other, in
            // the same order.
            List<string> lstQuery = new List<string>();
            List<List<OleDbParameter>> lstParameters = new List<List<OleDbParameter>>();

            string strDeletePledgeArticlesQuery = "";
            List<OleDbParameter> lstParametersForDeletePledgeArticlesQuery = new List<OleDbParameter>();
            // The delete of the bill's existing article rows is queued first, so the inserts that
            // follow replace the stored articles rather than adding to them. Shop code and bill
            // number are trimmed here.
            lstParametersForDeletePledgeArticlesQuery = PledgeArticlesClass.return_Parameters_DeletePledgeArticles_ForThis_PledgeBillNumber(cbShopCodes.Text.Trim(), tbxBillNumber.Text.Trim(), out strDeletePledgeArticlesQuery);
            lstQuery.Add(strDeletePledgeArticlesQuery);
            lstParameters.Add(lstParametersForDeletePledgeArticlesQuery);


            // The grid has two layouts. With individual weights, columns 0 to 8 carry article,
            // description, Hr, purity, four weights and Num. Without them, Num sits in column 3.
            if (FormMain.boolwithIndividualWeight == true)
            {
                for (int i = 0; i < dgvArticles.RowCount; i++)
                {
                    List<OleDbParameter> lstParam = new List<OleDbParameter>();
                    // OleDb binds parameters by position, not by name. These Adds must follow the
                    // same order as the placeholders in the insert statement below.
                    lstParam.Add(new OleDbParameter("ShopCode", cbShopCodes.Text));
                    lstParam.Add(new OleDbParameter("BillNumber", tbxBillNumber.Text));
                    // Columns 0 and 4 to 8 call ToString with no null check, so an empty cell in
                    // any of them throws a NullReferenceException and nothing is saved.
                    // Description, Hr and purity fall back to an empty string.
                    lstParam.Add(new OleDbParameter("Articles", dgvArticles.Rows[i].Cells[0].Value.ToString()));
                    lstParam.Add(new OleDbParameter("ArticlesDescription", dgvArticles.Rows[i].Cells[1].Value == null ? "" : dgvArticles.Rows[i].Cells[1].Value.ToString()));
                    // Purity is read from column 3 but added before Hr from column 2, because the
                    // insert lists Purity before Hr.
                    lstParam.Add(new OleDbParameter("Purity", dgvArticles.Rows[i].Cells[3].Value == null ? "" : dgvArticles.Rows[i].Cells[3].Value.ToString()));
                    lstParam.Add(new OleDbParameter("Hr", dgvArticles.Rows[i].Cells[2].Value == null ? "" : dgvArticles.Rows[i].Cells[2].Value.ToString()));
                    lstParam.Add(new OleDbParameter("GrossWeight", dgvArticles.Rows[i].Cells[4].Value.ToString()));
                    lstParam.Add(new OleDbParameter("Deduction", dgvArticles.Rows[i].Cells[5].Value.ToString()));
                    lstParam.Add(new OleDbParameter("NetWeight", dgvArticles.Rows[i].Cells[6].Value.ToString()));
                    lstParam.Add(new OleDbParameter("PureWeight", dgvArticles.Rows[i].Cells[7].Value.ToString()));
                    lstParam.Add(new OleDbParameter("Num", dgvArticles.Rows[i].Cells[8].Value.ToString()));
                    lstParam.Add(new OleDbParameter("CreatedBy", FormMain.username));
                    // Every article row gets today's date as a day/month/year string.
                    // FormMain.username is recorded as its creator.
                    lstParam.Add(new OleDbParameter("CreatedOn", DateTime.Now.ToString("dd/MM/yyyy")));


                    lstQuery.Add("insert into tblPledgeArticles(ShopCode,BillNumber,Articles,ArticlesDescription,Purity,Hr,GrossWeight,Deduction,NetWeight,PureWeight,Num,CreatedBy,CreatedOn) values(@ShopCode,@BillNumber,@Articles,@ArticlesDescription,@Purity,@Hr,@GrossWeight,@Deduction,@NetWeight,@PureWEight,@Num,@CreatedBy,@CreatedOn)");
                    lstParameters.Add(lstParam);
                }
            }
            else
            {
                // Short layout: only article, description, Hr and Num come from the grid, so the
                // insert below leaves out the purity and weight columns.
                for (int i = 0; i < dgvArticles.RowCount; i++)
                {
                    List<OleDbParameter> lstParam = new List<OleDbParameter>();
                    lstParam.Add(new OleDbParameter("ShopCode", cbShopCodes.Text));
                    lstParam.Add(new OleDbParameter("BillNumber", tbxBillNumber.Text));
                    lstParam.Add(new OleDbParameter("Articles", dgvArticles.Rows[i].Cells[0].Value.ToString()));
                    lstParam.Add(new OleDbParameter("ArticlesDescription", dgvArticles.Rows[i].Cells[1].Value == null ? "" : dgvArticles.Rows[i].Cells[1].Value.ToString()));
                    lstParam.Add(new OleDbParameter("Hr", dgvArticles.Rows[i].Cells[2].Value == null ? "" : dgvArticles.Rows[i].Cells[2].Value.ToString()));
                    // In this layout Num is column 3, the cell that holds purity in the weighted
                    // layout.
                    lstParam.Add(new OleDbParameter("Num", dgvArticles.Rows[i].Cells[3].Value.ToString()));
                    lstParam.Add(new OleDbParameter("CreatedBy", FormMain.username));
                    lstParam.Add(new OleDbParameter("CreatedOn", DateTime.Now.ToString("dd/MM/yyyy")));

                    lstQuery.Add("insert into tblPledgeArticles(ShopCode,BillNumber,Articles,ArticlesDescription,Hr,Num,CreatedBy,CreatedOn) values(@ShopCode,@BillNumber,@Articles,@ArticlesDescription,@Hr,@Num,@CreatedBy,@CreatedOn)");
                    lstParameters.Add(lstParam);
                }
            }

            string strUpdatePledgeQuery = "";
            List<OleDbParameter> lstParametersForUpdatePledgeQuery = new List<OleDbParameter>();
            // Arguments are positional and must match return_Parameters_UpdatePledge's parameter
            // order. The amount is parsed with int.Parse to produce its wording, so a value such
            // as "1500.50" throws a FormatException. getPledgeArticlesCombined is called three
            // times for three separate arguments. The bill number and shop code come last and
            // identify the row to update.
            lstParametersForUpdatePledgeQuery = PledgeClass.return_Parameters_UpdatePledge(
                                                                                            tbxBillDate.Text,
                                                                                            tbxCustomerCode.Text,
                                                                                            strCustomerName,
                                                                                            tbxNumber.Text,
                                                                                            tbxAddress1.Text,
                                                                                            tbxAddress2.Text,
                                                                                            tbxAddress3.Text,
                                                                                            tbxCity.Text,
                                                                                            tbxPincode.Text,
                                                                                            tbxPhoneNumber.Text,

                                                                                            ConvertNumbersToWords.NumberToWords(int.Parse(tbxAmount.Text.Trim())),
                                                                                            cbType.Text.Trim(),
                                                                                            tbxweight.Text,
                                                                                            tbxDeductions.Text,
                                                                                            tbxNetWeight.Text,
                                                                                            tbxPureWeight.Text,
                                                                                            tbxAmount.Text,
                                                                                            tbxValue.Text,
                                                                                            tbxOldBillNumber.Text,
                                                                                            tbxReminder.Text,
                                                                                            cbInterestScheme.Text,
                                                                                            tbxInteresRate.Text,
                                                                                            symbolToPrintAsInterestRate,
                                                                                            "N",
                                                                                            FormMain.username,
                                                                                            DateTime.Now.ToString(),
                                                                                            tbxTotalInterest.Text.Trim(),
                                                                                            getPledgeArticlesCombined(),
                                                                                            getPledgeArticlesCombined(),
                                                                                            getPledgeArticlesCombined(),
                                                                                            tbxReleaseDate.Text,
                                                                                            tbxIncome.Text,
                                                                                            tbxPurpose.Text
                                                                                            , tbxBillNumber.Text
                    , cbShopCodes.Text, out strUpdatePledgeQuery);
            // The header update is queued after the article inserts, so it runs after the delete
            // and inserts in the same RunTransaction call.
            lstQuery.Add(strUpdatePledgeQuery);
            lstParameters.Add(lstParametersForUpdatePledgeQuery);



            // Linked vouchers are touched only when the auto entry setting is on. Otherwise the
            // queue ends with the pledge header update.
            if (AutoDeleteRokad.getRokadAutoEntrySettings() == true)
            {
                // Vouchers are found by a narration key joining bill number, a fixed phrase and
                // shop code. For example, bill "105" in shop "S1" gives "105 PledgeBillNumber S1".
                // The same key is written back so the voucher stays findable.
                DataTable dtRokadNumberGetterForThisBillNumberStockCode1 = VoucherClass.getVoucherNumberAndDate(tbxBillNumber.Text.Trim() + " PledgeBillNumber " + cbShopCodes.Text);
                // No matching voucher, or a null table, means nothing is queued for this voucher
                // and the save continues.
                if (dtRokadNumberGetterForThisBillNumberStockCode1 != null && dtRokadNumberGetterForThisBillNumberStockCode1.Rows.Count > 0)
                {
                    // The voucher is updated only when checkIfRokadFinished returns false for its
                    // stored date. The first row found is the one used.
                    if (PawnManagementClass.checkIfRokadFinished(dtRokadNumberGetterForThisBillNumberStockCode1.Rows[0]["VoucherDate"].ToString()) == false)
                    {
                        string strRokadUpdateQuery = "";
                        List<OleDbParameter> lstForUpdateRokad = new List<OleDbParameter>();

                        // The voucher keeps its stored date and number. Only its amount, now
                        // parsed from tbxAmount with double.Parse, plus the codes and names, are
                        // rewritten.
                        lstForUpdateRokad = VoucherClass.return_Parameters_UpdatetblVouchers(DateTime.Parse(dtRokadNumberGetterForThisBillNumberStockCode1.Rows[0]["VoucherDate"].ToString()),
                                                                                                                                    dtRokadNumberGetterForThisBillNumberStockCode1.Rows[0]["voucherNumber"].ToString(),
                                                                                                                                    voucherCode,
                                                                                                                                    voucherName,
                                                                                                                                    tbxBillNumber.Text.Trim() + " PledgeBillNumber " + cbShopCodes.Text,
                                                                                                                                    "G1",
                                                                                                                                    "NOVAE",
                                                                                                                                    double.Parse(tbxAmount.Text.Trim()), out strRokadUpdateQuery);


                        lstQuery.Add(strRokadUpdateQuery);
                        lstParameters.Add(lstForUpdateRokad);
                    }
                }

                // Second voucher lookup, keyed by the same bill number and shop code with the "
                // INTEREST GIRVI " phrase between them. It is checked independently of the first,
                // so either, both or neither may be queued.
                DataTable dtRokadNumberGetterForThisBillNumberInterestGirviCheckIfPledgeBilLNumber = VoucherClass.getVoucherNumberAndDate(tbxBillNumber.Text.Trim() + " INTEREST GIRVI " + cbShopCodes.Text);
                if (dtRokadNumberGetterForThisBillNumberInterestGirviCheckIfPledgeBilLNumber != null && dtRokadNumberGetterForThisBillNumberInterestGirviCheckIfPledgeBilLNumber.Rows.Count > 0)
                {
                    if (PawnManagementClass.checkIfRokadFinished(dtRokadNumberGetterForThisBillNumberInterestGirviCheckIfPledgeBilLNumber.Rows[0]["VoucherDate"].ToString()) == false)
                    {
                        string strRokadQueryInterestGirviUpdate = "";
                        List<OleDbParameter> lstParametersInterestGirviUpdate = new List<OleDbParameter>();
                        // This voucher's amount is the total interest, parsed without Trim. An
                        // empty interest box throws a FormatException before RunTransaction is
                        // reached.
                        lstParametersInterestGirviUpdate = VoucherClass.return_Parameters_UpdatetblVouchers(DateTime.Parse(dtRokadNumberGetterForThisBillNumberInterestGirviCheckIfPledgeBilLNumber.Rows[0]["VoucherDate"].ToString()),
                                                                                                                                        dtRokadNumberGetterForThisBillNumberInterestGirviCheckIfPledgeBilLNumber.Rows[0]["VoucherNumber"].ToString(),
                                                                                                                                        voucherCodeInterestGirvi,
                                                                                                                                        voucherNameInterestGirvi,
                                                                                                                                        tbxBillNumber.Text.Trim() + " INTEREST GIRVI " + cbShopCodes.Text,
                                                                                                                                        "B1",
                                                                                                                                        "JAMMA",
                                                                                                                                        double.Parse(tbxTotalInterest.Text), out strRokadQueryInterestGirviUpdate);
                        lstQuery.Add(strRokadQueryInterestGirviUpdate);
                        lstParameters.Add(lstParametersInterestGirviUpdate);
                    }
                }
            }

            // All queued statements are handed over in list order: delete, inserts, header update,
            // then any voucher updates.
            string strQuery = SQLHelper.RunTransaction(lstQuery, lstParameters, ref strMessage);

            // Only the exact string "Done" counts as success. Any other returned text is treated
            // as an error message.
            if (strQuery == "Done")
            {
                // Printing runs before reset so the shop code and bill number are still in the
                // controls. It reads by those two keys.
                printPledge(cbShopCodes.Text.Trim(), tbxBillNumber.Text.Trim());
                refreshSidePanel();

                // Errors while building the history text or writing the history record are caught
                // and ignored. The save has already succeeded, and the form still resets.
                try
                {
                    // The text is built from the controls before reset clears them. It covers only
                    // a subset of the saved fields.
                    strNewValues = "New values are " + "\n customerCode = " + tbxCustomerCode.Text.Trim() +
                                                        "\ncustomerName = " + strCustomerName.ToString() +
                                                        "\nAddress1 = " + tbxAddress1.Text.Trim() +
                                                        "\nAddress2 = " + tbxAddress2.Text.Trim() +
                                                        "\nWeight = " + tbxweight.Text.Trim() +
                                                        "\ndeductions = " + tbxDeductions.Text.Trim() +
                                                        "\nnetweight = " + tbxNetWeight.Text.Trim() +
                                                        "\nvalue = " + tbxValue.Text.Trim() +
                                                        "\nAmount = " + tbxAmount.Text.Trim() +
                                                        "\nBillDate = " + tbxBillDate.Text.Trim() +
                                                        "\nInterestRate = " + tbxInteresRate.Text.Trim() +
                                                        "\nArticles are " + "\n";

                    // The record pairs the oldValues field with the new text under the "PLEDGE
                    // EDIT" label. It is stamped with the current user and today's date.
                    PawnManagementClass.InsertIntoHistory("PLEDGE EDIT", "PLEDGE EDIT", oldValues, strNewValues, FormMain.username, DateTime.Now.ToString("dd/MM/yyyy"));
                }
                catch (Exception)
                {
                }


                // Clears the form after a successful save, and focus returns to the shop code box
                // for the next bill.
                reset();
                cbShopCodes.Select();
            }
            else
            {
                // On failure the form keeps all entered values, so the user can correct them and
                // save again. The returned string is shown as the message.
                MessageBox.Show(strQuery);
                cbShopCodes.Select();
            }
        }
        #endregion
        
    }
}
