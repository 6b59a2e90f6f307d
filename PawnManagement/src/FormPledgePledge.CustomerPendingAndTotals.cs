/*
 * Builds the pledge screen's data views for the selected customer and bill, and saves new pledges.
 * When a customer is picked, the form shows their picture, details and udhrath balance, binds
 * their unredeemed pledges, and may queue a background worker run. getPendingPledges fills and
 * caches dtPendingPledgeDetails and works out each row's interest, amount plus interest and amount
 * to receive. getpendingpledgepart2 then binds that shared table, formats it, hides configured
 * columns and totals it, so it must run after getPendingPledges. getInterestSetting sets
 * InterestSetting, which getPendingPledges reads. The remaining helpers fill interest rate,
 * first-month interest, value and loan amount from settings, save with a bill-number collision
 * check, and refresh the main form's daily list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using PawnManagement;
using PawnManagement.Forms;
using PawnManagement.Properties;
using Transitions;
using WebEye.Controls.WinForms.WebCameraControl;


namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {
        /// <summary>
        /// Loads the stored articles of the bill in tbxBillNumber for the shop in cbShopCodes. The
        /// grid and the oldValuesArticles snapshot are rebuilt only when the lookup returns rows.
        /// On a null or empty result, both keep whatever they held before.
        /// </summary>
        private void getdgvArticles()
        {
            DataTable dt = PawnManagement.Classes.PawnManagementClasses.PledgeArticlesClass.getPledgeArticles_ForThis_BillNumber(tbxBillNumber.Text, cbShopCodes.Text.Trim());
            if (dt != null && dt.Rows.Count > 0)
            {
                // The snapshot is emptied before the rebuild so that it describes only the rows
                // loaded now.
                oldValuesArticles = "";
                dgvArticles.Rows.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The grid was just cleared, so the row added here sits at index i and lines
                    // up with data row i.
                    dgvArticles.Rows.Add();
                    dgvArticles.Rows[i].Cells[0].Value = dt.Rows[i]["Articles"].ToString();
                    dgvArticles.Rows[i].Cells[1].Value = dt.Rows[i]["ArticlesDescription"].ToString();
                    dgvArticles.Rows[i].Cells[2].Value = dt.Rows[i]["Hr"].ToString();
                    // The grid layout follows this flag. With individual weights, cells 3 to 8
                    // hold purity, gross, deduction, net, pure weight and Num. Otherwise Num goes
                    // into cell 3.
                    if (FormMain.boolwithIndividualWeight == true)
                    {
                        dgvArticles.Rows[i].Cells[3].Value = dt.Rows[i]["Purity"].ToString();
                        dgvArticles.Rows[i].Cells[4].Value = dt.Rows[i]["GrossWeight"].ToString();
                        dgvArticles.Rows[i].Cells[5].Value = dt.Rows[i]["Deduction"].ToString();
                        dgvArticles.Rows[i].Cells[6].Value = dt.Rows[i]["NetWeight"].ToString();
                        dgvArticles.Rows[i].Cells[7].Value = dt.Rows[i]["PureWeight"].ToString();
                        dgvArticles.Rows[i].Cells[8].Value = dt.Rows[i]["Num"].ToString();
                        // Each row adds one line to the snapshot: its cell values joined by single
                        // spaces and ended with a newline, for example "RING desc 1 22 5.2 0.2 5.0
                        // 4.6 1\n".
                        oldValuesArticles += dgvArticles.Rows[i].Cells[0].Value + " " + dgvArticles.Rows[i].Cells[1].Value + " " + dgvArticles.Rows[i].Cells[2].Value + " " + dgvArticles.Rows[i].Cells[3].Value + " " + dgvArticles.Rows[i].Cells[4].Value + " " + dgvArticles.Rows[i].Cells[5].Value + " " + dgvArticles.Rows[i].Cells[6].Value + " " + dgvArticles.Rows[i].Cells[7].Value + " " + dgvArticles.Rows[i].Cells[8].Value + "\n";
                    }
                    else
                    {
                        dgvArticles.Rows[i].Cells[3].Value = dt.Rows[i]["Num"].ToString();
                        oldValuesArticles += dgvArticles.Rows[i].Cells[0].Value + " " + dgvArticles.Rows[i].Cells[1].Value + " " + dgvArticles.Rows[i].Cells[2].Value + " " + dgvArticles.Rows[i].Cells[3].Value + "\n";
                    }
                }
            }
        }

        /// <summary>
        /// Only warns. When the shop and bill number pair is already stored, it shows a message and
        /// returns focus to the bill number box, selecting its text from the third character
        /// onward. It does not block anything by itself.
        /// </summary>
        private void checkWhetherPledgeBillNumberAlreadyExists()
        {
            if (PawnManagement.Classes.PawnManagementClasses.PledgeClass.return_Bool_Check_If_BillNumber_Exits(cbShopCodes.Text, tbxBillNumber.Text))
            {
                MessageBox.Show(" BillNumber already exits");
                tbxBillNumber.Select();
                tbxBillNumber.Select(2, tbxBillNumber.Text.Length);
            }
        }

        /// <summary>
        /// This Internally Calls
        /// 1.gerPicture
        /// 2.getCustomer
        /// 3. getUdhrath
        /// Then it calls the ffg
        /// 1. if (formType != "PLEDGE EDIT")- with formtype eq pledge edit this doenst appear
        /// 2. iboolSkipArticlestype - skip articles type must be true, otherwise the focus goes to cbTYpe
        /// 3.dgvCustomerDetails.Visible = false; If customer picked from dropdown then autocomplete disappeared
        /// </summary>
        /// <param name="customerCode"></param>
        private void getCustomerDetailssssss(string customerCode)
        {
            string str_CustomerCode = customerCode;


            getPicture(str_CustomerCode);

            getCustomerDetails(str_CustomerCode);

            getUdhrath(str_CustomerCode);

            // The pending pledge grid is filled only when memberType is not "ak" and the form is
            // not editing an existing pledge. The focus change and the hiding of the customer grid
            // below run in every case.
            if (FormMain.memberType != "ak")
            {
                if (formType != "PLEDGE EDIT")
                {
                    // Both branches run the same query and bind the result. Only the non-"Y"
                    // branch also hands the customer code to backgroundWorker1.
                    if (FormMain.strPledgeWithoutBackgroundWorker == "Y")
                    {
                        string str_SQLRunOrNot = "";
                        string customerPledgeArticlesWhichHasToBeDisplayed = "Articles as Articles";

                        // Lists this customer's pledges with Redeemed = 'N', oldest bill date
                        // first and then by bill number, with temp1 exposed as InterestRate.
                        string str_SQLToExecute =
                        "select Shopcode,BillNumber,BillDate,Articles,NetWeight,Amount,temp1 as InterestRate," +
                        "InterestScheme,pawnticketstatus " +
                        "from tblPledge p " +
                        "where CustomerCode =@CustomerCode and Redeemed ='N' " +
                        "order by billdate,BillNumber";


                        List<OleDbParameter> OleDbCommand_OleDbParameters = new List<OleDbParameter>();
                        // The parameter comes from tbxCustomerCode, not from the customerCode
                        // argument, so that box must already hold the picked customer's code.
                        OleDbCommand_OleDbParameters.Add(new OleDbParameter("CustomerCode", tbxCustomerCode.Text));

                        DataTable dt_PendingPledges = new DataTable();

                        dt_PendingPledges = SQLHelper.GetDataTable(str_SQLToExecute, OleDbCommand_OleDbParameters, ref str_SQLRunOrNot);


                        dgvCustomerPledgeDetails.DataSource = dt_PendingPledges;

                        dgvCustomerPledgeDetails.Visible = true;
                        dgvCustomerPledgeDetails.BringToFront();


                    }
                    else
                    {
                        string str_SQLRunOrNot = "";
                        string customerPledgeArticlesWhichHasToBeDisplayed = "Articles as Articles";

                        string str_SQLToExecute =
                        "select Shopcode,BillNumber,BillDate,Articles,NetWeight,Amount,temp1 as InterestRate," +
                        "InterestScheme,pawnticketstatus " +
                        "from tblPledge p " +
                        "where CustomerCode =@CustomerCode and Redeemed ='N' " +
                        "order by billdate,BillNumber";


                        List<OleDbParameter> OleDbCommand_OleDbParameters = new List<OleDbParameter>();
                        OleDbCommand_OleDbParameters.Add(new OleDbParameter("CustomerCode", tbxCustomerCode.Text));

                        DataTable dt_PendingPledges = new DataTable();


                        dt_PendingPledges = SQLHelper.GetDataTable(str_SQLToExecute, OleDbCommand_OleDbParameters, ref str_SQLRunOrNot);


                        dgvCustomerPledgeDetails.DataSource = dt_PendingPledges;

                        dgvCustomerPledgeDetails.Visible = true;
                        dgvCustomerPledgeDetails.BringToFront();

                        object[] tam;
                        tam = new object[] { tbxCustomerCode.Text };
                        // RunWorkerAsync throws InvalidOperationException while the worker is
                        // busy. So the newest customer code is parked in pendingArgs and the
                        // running job is asked to cancel instead of starting a second run.
                        if (backgroundWorker1.IsBusy == true)
                        {
                            pendingArgs = tam;

                            backgroundWorker1.CancelAsync();
                        }
                        else
                        {
                            backgroundWorker1.RunWorkerAsync(tam);
                        }
                    }

                }
            }
            // With boolSkipArticlesType set, the cursor goes straight to the articles grid.
            // Otherwise it goes to the article type box first.
            if (FormMain.boolSkipArticlesType == true)
            {
                dgvArticles.Select();
            }
            else
            {
                cbType.Focus();
            }

            dgvCustomerDetails.Visible = false;
        }

        /// <summary>
        /// Shows the customer's udhrath balance in tbxUdhrath and always makes that box visible. A
        /// blank lookup shows "ADD UDHRATH". A positive value gets " JAMMA". A negative value shows
        /// its absolute value with " NOVAE", so "-250" becomes "250 NOVAE". Zero gets " NIL
        /// BALANCE". Both non-zero cases flash the box red. Double.Parse throws on a non-numeric
        /// value, and nothing in this method catches it.
        /// </summary>
        private void getUdhrath(string strCustomerCode)
        {
            tbxUdhrath.Visible = true;
            string udhrathAmountOfThisCustomer = PawnManagement.Classes.PawnManagementClasses.UdhrathClass.return_string_get_UdhrathAmount_ForThis_CustomerCode(strCustomerCode);

            if (udhrathAmountOfThisCustomer != "")
            {
                if (Double.Parse(udhrathAmountOfThisCustomer) > 0)
                {
                    tbxUdhrath.Text = udhrathAmountOfThisCustomer + " JAMMA";
                    Transition.run(tbxUdhrath, "BackColor", System.Drawing.Color.Red, new TransitionType_Flash(20, 700));
                }
                else if (Double.Parse(udhrathAmountOfThisCustomer) < 0)
                {
                    tbxUdhrath.Text = (-Double.Parse(udhrathAmountOfThisCustomer)).ToString() + " NOVAE";
                    Transition.run(tbxUdhrath, "BackColor", System.Drawing.Color.Red, new TransitionType_Flash(20, 700));
                }
                else if (Double.Parse(udhrathAmountOfThisCustomer) == 0)
                {
                    tbxUdhrath.Text = udhrathAmountOfThisCustomer + " NIL BALANCE";
                }
            }
            else
            {
                tbxUdhrath.Text = "ADD UDHRATH";
            }
        }

        /// <summary>
        /// Runs as a wait-window job. The query is built and run only while dtPendingPledgeDetails
        /// has no columns. Once a table is cached, later calls skip the database and only recompute
        /// interest on the cached rows.
        /// </summary>
        private void getPendingPledges(object sender, WaitWindowEventArgs e)
        {
            if (dtPendingPledgeDetails.Columns.Count < 1)
            {
                string str_SQLRunOrNot = "";
                string customerPledgeArticlesWhichHasToBeDisplayed = "Articles as Articles";

                string articlesListInPledgeFormRedeemedPledgeDetailsGrid = "";
                // The column list is read from the configured query named
                // "PledgeScreenPendingPledge". Every lowercase "articles" in it is replaced,
                // case-sensitively, so "billnumber,articles,amount" becomes "billnumber,Articles
                // as Articles,amount".
                articlesListInPledgeFormRedeemedPledgeDetailsGrid = getQuery("PledgeScreenPendingPledge");
                articlesListInPledgeFormRedeemedPledgeDetailsGrid = articlesListInPledgeFormRedeemedPledgeDetailsGrid.Replace("articles", customerPledgeArticlesWhichHasToBeDisplayed);




                string str_SQLToExecute = "select " + articlesListInPledgeFormRedeemedPledgeDetailsGrid + " from tblPledge P where CustomerCode =@CustomerCode and Redeemed ='N' order by billdate,BillNumber";

                List<OleDbParameter> OleDbCommand_OleDbParameters = new List<OleDbParameter>();
                OleDbCommand_OleDbParameters.Add(new OleDbParameter("CustomerCode", tbxCustomerCode.Text));

                dtPendingPledgeDetails = SQLHelper.GetDataTable(str_SQLToExecute, OleDbCommand_OleDbParameters, ref str_SQLRunOrNot);

            }

            try
            {
                if (dtPendingPledgeDetails != null && dtPendingPledgeDetails.Rows.Count > 0)
                {
                    if (dtPendingPledgeDetails != null && dtPendingPledgeDetails.Rows.Count > 0)
                    {
                        // The string comparison is case-sensitive. The "Interest Setting" fallback
                        // set in getInterestSetting therefore does not match, and stored rates are
                        // kept. Only an exact "INTEREST SETTING" makes each row's rate be looked
                        // up again from its Type and Amount.
                        if (InterestSetting == "INTEREST SETTING")
                        {
                            foreach (DataRow dr in dtPendingPledgeDetails.Rows)
                            {
                                dr["InterestRate"] = FormInterestDummy.getInterestRate(dr["Type"].ToString(), dr["Amount"].ToString());
                            }
                        }


                        // These totals are passed by ref into every call in the loop below, so
                        // they build up across all pending pledges rather than per pledge.
                        double TotalPaidArrear = 0.0;
                        double TotalPaidPrincipal = 0.0;
                        double TotalPaidInterest = 0.0;
                        double TotalPendingInterest = 0.0;
                        double TotalPendingPrincipal = 0.0;

                        //new for getting only one line interest
                        string allInterestDisplayForOneLineInterest = "";




                        foreach (DataRow drCustomerPledge in dtPendingPledgeDetails.Rows)
                        {
                            // A database null becomes DBNull, whose ToString is empty, so it is
                            // caught by the empty-string test. That row then gets the default
                            // interest scheme before interest is calculated.
                            if (drCustomerPledge["InterestScheme"] == null | (drCustomerPledge["InterestScheme"] != null && drCustomerPledge["InterestScheme"].ToString() == ""))
                            {
                                drCustomerPledge["InterestScheme"] = PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_string_get_Default_Interest_Scheme();
                            }

                            // Interest runs from the bill date to now. Every flag column is true
                            // only for the exact text "YES" and false for anything else. The
                            // compounding fields go through int.Parse, so a blank or non-numeric
                            // value throws. That ends the loop in the catch below.
                            DataTable dtInterestCalulated = PawnManagement.Classes.PawnManagementClasses.InterestCalculationClass.return_DataTable_Calculate_Interest
                            (
                            drCustomerPledge["ShopCode"].ToString()
                            , drCustomerPledge["BillNumber"].ToString()
                            , DateTime.Parse(drCustomerPledge["BillDate"].ToString())
                            , DateTime.Now
                            , double.Parse(drCustomerPledge["Amount"].ToString())
                            , drCustomerPledge["InterestScheme"].ToString()
                            , double.Parse(drCustomerPledge["InterestRate"].ToString())
                            , drCustomerPledge["MinimumOneMonthInterest"].ToString() == "YES" ? true : false
                            , drCustomerPledge["ReduceFirstMonthInterest"].ToString() == "YES" ? true : false
                            , drCustomerPledge["DaysInterestSetting"].ToString()
                    
                            //Compound Interest Purpose
                            , drCustomerPledge["CalculateCompoundInterest"].ToString() == "YES" ? true : false
                            , int.Parse(drCustomerPledge["StartCompoundingAfter"].ToString())
                            , int.Parse(drCustomerPledge["CompoundingInterval"].ToString())

                            //**Reduce interest for part payment
                            , drCustomerPledge["ReduceInterestForPartPayment"].ToString() == "YES" ? true : false
                            , drCustomerPledge["RateOfInterestSlabs"].ToString()
                            , ref TotalPaidArrear
                            , ref TotalPaidPrincipal
                            , ref TotalPaidInterest
                            , ref TotalPendingInterest
                            , ref TotalPendingPrincipal
                            , ref allInterestDisplayForOneLineInterest
                            );

                            // An empty message means the calculation returned a breakdown table. A
                            // non-empty one is shown to the user instead, and that row's computed
                            // columns are left unchanged.
                            if (allInterestDisplayForOneLineInterest == "")
                            {
                                // Months and interest are the column sums of the breakdown.
                                // Interest is rounded to a whole number with Math.Round, which
                                // rounds halves to even. Example: Amount 10000, Interest 450,
                                // PaymentReceived 2000 gives AmountPlusInterest 10450 and Receive
                                // 8450.
                                object months = dtInterestCalulated.Compute("SUM(NumberOfMonths)", string.Empty);
                                double monthsdouble = Convert.ToDouble(months);
                                drCustomerPledge["NoOfMonths"] = monthsdouble.ToString();

                                object interest = dtInterestCalulated.Compute("SUM(Interest)", string.Empty);
                                double interestdouble = Math.Round(Convert.ToDouble(interest));
                                drCustomerPledge["Interest"] = interestdouble.ToString();

                                drCustomerPledge["AmountPlusInterest"] = (double.Parse(drCustomerPledge["Amount"].ToString()) + double.Parse(drCustomerPledge["Interest"].ToString())).ToString();
                                drCustomerPledge["Receive"] = (double.Parse(drCustomerPledge["AmountPlusInterest"].ToString()) - double.Parse(drCustomerPledge["PaymentReceived"].ToString())).ToString();
                            }
                            else
                            {
                                //new for getting only one line interest
                                MessageBox.Show(allInterestDisplayForOneLineInterest);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is shown in a separate non-modal window. Rows handled before the
                // failure keep their recomputed values.
                FormDisplayException f = new FormDisplayException(ex);
                f.Show();
            }
        }

        /// <summary>
        /// Displays the table filled by getPendingPledges, so it must run after that method. The
        /// plain InterestScheme column is swapped for a drop-down listing every scheme except
        /// CUSTOM, inserted at the old column's index so the layout stays the same. All formatting,
        /// hiding and totalling happen only when the bound grid has columns.
        /// </summary>
        private void getpendingpledgepart2()
        {
            bool blWickleLoans = true;
            dgvCustomerPledgeDetails.DataSource = dtPendingPledgeDetails;
            dgvCustomerPledgeDetails.Visible = true;
            DataGridViewComboBoxColumn col1 = new DataGridViewComboBoxColumn();
            col1.HeaderText = "InterestScheme";
            col1.DataPropertyName = "InterestScheme";
            col1.Name = "InterestScheme";
            List<String> lstInterestScheme = new List<string>();
            lstInterestScheme = PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_List_Of_InterestScheme_Without_CUSTOM();
            col1.Items.AddRange(lstInterestScheme.ToArray());
            if (dgvCustomerPledgeDetails.Columns.Count > 0)
            {
                // The column indexers here and below throw if the configured query did not produce
                // a column with that name.
                int lastIndexOfInterestScheme = dgvCustomerPledgeDetails.Columns["InterestScheme"].Index;
                dgvCustomerPledgeDetails.Columns.Remove("InterestScheme");
                dgvCustomerPledgeDetails.Columns.Insert(lastIndexOfInterestScheme, col1);

                //Code for giving true or false to dgvcellcheckbox, nowshowing specific columns, making some columns 
                //grey color, making some columns right align
                dgvCustomerPledgeDetails.Columns["PaymentReceived"].HeaderText = "Payment Received";
                dgvCustomerPledgeDetails.Columns["AmountplusInterest"].HeaderText = "Amount Plus Interest";
                dgvCustomerPledgeDetails.Columns["NoOfMonths"].HeaderText = "No Of Months";
                dgvCustomerPledgeDetails.BringToFront();
                // colSelect is a grid column, not a table column, and every row starts ticked.
                // Rows over 9 months turn blue, and rows over 11 are then overridden to red. So 10
                // months shows blue and 12 shows red.
                foreach (DataGridViewRow dgvr in dgvCustomerPledgeDetails.Rows)
                {
                    dgvr.Cells["colSelect"].Value = true;
                    if (Double.Parse(dgvr.Cells["NoOfMonths"].Value.ToString()) > 9)
                        dgvr.DefaultCellStyle.ForeColor = Color.Blue;
                    if (Double.Parse(dgvr.Cells["NoOfMonths"].Value.ToString()) > 11)
                        dgvr.DefaultCellStyle.ForeColor = Color.Red;
                }

                dgvCustomerPledgeDetails.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["PresentValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["GrossWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["Deduction"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["NetWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["Interest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["NoOfMonths"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["Receive"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["AmountplusInterest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["PaymentReceived"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The second assignment is the one that stays in effect, so columns size to their
                // displayed cells and ignore the header text.
                dgvCustomerPledgeDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                dgvCustomerPledgeDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;

                // hides the columns that needed to hidden
                hideColumns();
                getPendingPledgesCompleteTotal();
            }//end if (dgvCustomerPledgeDetails.Columns.Count > 0)
        }

        /// <summary>
        /// Hides the columns listed for "PledgeScreenPendingPledge", and only when the grid has
        /// rows. Entries may be SQL expressions such as "temp1 as InterestRate", so only the alias
        /// is matched. Names with no matching grid column are skipped.
        /// </summary>
        private void hideColumns()
        {
            if (dgvCustomerPledgeDetails != null && dgvCustomerPledgeDetails.Rows.Count > 0)
            {
                List<string> lstColumnsForPendingPledges = PawnManagement.Classes.PawnManagementClasses.OrderClass.getcolumnsToHide("PledgeScreenPendingPledge");

                foreach (string item in lstColumnsForPendingPledges)
                {
                    string itemWithoutAs = GetTextAfterAs(item);

                    if (dgvCustomerPledgeDetails.Columns.Contains(itemWithoutAs))
                    {
                        dgvCustomerPledgeDetails.Columns[itemWithoutAs].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first " as " with its spaces, ignoring case, and returns everything after it.
        /// "temp1 AS InterestRate" gives "InterestRate". "Amount" has no match and is returned
        /// unchanged. Any trailing spaces after the alias are kept.
        /// </summary>
        private string GetTextAfterAs(string input)
        {
            int index = input.IndexOf(" as ", StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                return input.Substring(index + 4); // skip " as "
            }
            else
            {
                return input; // no "as" found, return entire string
            }
        }

        #region functions for common finction in this class
        /// <summary>
        /// Adds up gross, deduction, net and pure weight over every articles grid row and writes
        /// the four totals to their text boxes. A cell whose Value is null makes ToString throw,
        /// and a non-numeric value makes Double.Parse throw.
        /// </summary>
        private void getWeight()
        {
            double dblWeight = 0;
            double dblDeductions = 0;
            double dblNetWeight = 0;
            double dblPureWeight = 0;

            foreach (DataGridViewRow row in dgvArticles.Rows)
            {
                dblWeight = dblWeight + Double.Parse((row.Cells["COLGrossWeight"].Value.ToString()));
                dblDeductions = dblDeductions + Double.Parse((row.Cells["COLDeduction"].Value.ToString()));
                dblNetWeight = dblNetWeight + Double.Parse((row.Cells["COLNetWeight"].Value.ToString()));
                dblPureWeight = dblPureWeight + Double.Parse((row.Cells["COLPureWeight"].Value.ToString()));
            }
            tbxweight.Text = dblWeight.ToString();
            tbxDeductions.Text = dblDeductions.ToString();
            tbxNetWeight.Text = dblNetWeight.ToString();
            tbxPureWeight.Text = dblPureWeight.ToString();
        }

        /// <summary>
        /// Walks rows in order and columns left to right, skipping columns 1 and 2, the description
        /// and Hr in getdgvArticles' layout. The first cell whose value is null becomes the current
        /// cell, the grid switches to edit-on-enter, and the scan stops there. Empty strings count
        /// as filled.
        /// </summary>
        private void checkIfArticlesTableIsNull1()
        {
            if (dgvArticles.Rows.Count > 0)
            {
                // k counts the rows already passed, so it equals the index of the row being
                // scanned.
                int k = 0;
                foreach (DataGridViewRow row in dgvArticles.Rows) //GridRows        
                {
                    for (int l = 0; l < dgvArticles.Columns.Count; l++) //GridColumns
                    {
                        if (l == 1 || l == 2) { }
                        else
                        {
                            if (row.Cells[l].Value == null)
                            {
                                dgvArticles.CurrentCell = dgvArticles.Rows[k].Cells[l];
                                dgvArticles.EditMode = DataGridViewEditMode.EditOnEnter;
                                return;
                            }
                        }
                    }
                    k++;
                }
            }
        }

        /// <summary>
        /// Reads only the first settings row. InterestSetting changes only when PledgeScreen is
        /// non-empty. calculateCompoundInterest is set to true for "COMPOUND" and is never set back
        /// to false here.
        /// </summary>
        private void getInterestSetting()
        {
            DataTable dt = PawnManagement.Classes.PawnManagementClasses.InterestSettingClass.return_DataTable_GetInterestSetting();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["PledgeScreen"] != null && dt.Rows[0]["PledgeScreen"].ToString() != "")
                {
                    InterestSetting = dt.Rows[0]["PledgeScreen"].ToString();

                    if (dt.Rows[0]["PledgeScreenSimpleOrCompound"] != null && dt.Rows[0]["PledgeScreenSimpleOrCompound"].ToString() != "")
                    {
                        if (dt.Rows[0]["PledgeScreenSimpleOrCompound"].ToString() == "COMPOUND")
                        {
                            calculateCompoundInterest = true;
                        }
                    }
                }
            }//end if (dt != null && dt.Rows.Count > 0)
            else
            {
                // With no settings row, this mixed-case text differs from "INTEREST SETTING". As a
                // result, getPendingPledges keeps the stored rates.
                InterestSetting = "Interest Setting"; //So that it wont crash
            }
        }

       /// <summary>
       /// After a Yes to the confirmation, the bill number is checked again right before saving. On
       /// a free number the pledge is saved, the number series is updated through ch when
       /// seriesChanged is set, and the daily side panel is refreshed.
       /// </summary>
       private void finishedentry()
        {
            try
            {
                if (System.Windows.Forms.DialogResult.Yes ==
               MessageBox.Show("Save?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button1))
                {
                    if (!PawnManagement.Classes.PawnManagementClasses.PledgeClass.return_Bool_Check_If_BillNumber_Exits(cbShopCodes.Text, tbxBillNumber.Text))
                    {
                        //save the data here
                        save();

                        if (seriesChanged == true)
                            PawnManagement.Classes.PawnManagementClasses.PledgeBillNumberSeriesClass.changePledgeBillNumberSeries(ch, cbShopCodes.Text);

                        refreshSidePanel();
                    }
                    else
                    {
                        if (System.Windows.Forms.DialogResult.Yes ==
                        MessageBox.Show("Bill Number Already Exists..!!! want to use next Number???", "Bill Number Already Exists..!!! want to use next Number???", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1))
                        {
                            // ch is passed by ref, so the series value returned with the new
                            // number is the one a later save passes to
                            // changePledgeBillNumberSeries.
                            tbxBillNumber.Text = PawnManagement.Classes.PawnManagementClasses.PledgeClass.getPledgeBillNumber(cbShopCodes.Text, ref ch);
                            tbxBillNumber.Select();
                        }
                        else
                        {
                            // Blanking the box and putting the same number back changes its text
                            // twice, which raises TextChanged for each handler attached to it.
                            string str = tbxBillNumber.Text;
                            tbxBillNumber.Text = "";

                            tbxBillNumber.Text = str;
                            tbxBillNumber.Select();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged to the exception table, and the user is told that the
                // save did not go through.
                PawnManagementClass.InsertIntoException("form pledge.finishedEntry()", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                MessageBox.Show("Pledge was not saved: " + ex.Message, "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The "/" in the custom format is replaced by the current culture's date separator. The
        /// query parameter therefore follows the machine's date settings.
        /// </summary>
        public void refreshSidePanel()
        {
            pledgeReport(FormMain.dateBillingDate.ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// Lists every pledge with the given bill date in the main form's side grid, with temp5
        /// shown as Interest. A Pay column (Amount minus Interest) is added per row. One total row
        /// is appended at the end.
        /// </summary>
        private void pledgeReport(string BILLDATE)
        {
            string strSQLRunorNot = "";

            DataTable dt = new DataTable();
            string strSQL = "Select ShopCode,Billnumber,Amount,temp5 as Interest,customername,BillDate from tblPledge  where BillDate = @BillDate order by shopcode,billnumber ";
            List<OleDbParameter> lstOleDbParameters = new List<OleDbParameter>();
            lstOleDbParameters.Add(new OleDbParameter("BillDate", BILLDATE));

            dt = SQLHelper.GetDataTable(strSQL, lstOleDbParameters, ref strSQLRunorNot);

            double amt = 0.0;
            double interest = 0.0;


            //assign finding pay column
            dt.Columns.Add("Pay", typeof(double));
            // Pay and the running sums are filled only for real rows. The total row added below
            // always appears, with zero sums when no pledges match.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    amt = amt + Double.Parse(dr["Amount"].ToString());

                    interest = interest + Double.Parse(dr["Interest"].ToString());

                    dr["Pay"] = Double.Parse(dr["Amount"].ToString()) - Double.Parse(dr["Interest"].ToString());
                }
            }


            // In the total row, Amount and Interest hold the sums, and BillNumber holds the count
            // of pledge rows. With 3 pledges, Rows.Count is 4 after the add, so BillNumber is 3.
            // Pay stays empty there.
            dt.Rows.Add();
            dt.Rows[dt.Rows.Count - 1]["Amount"] = amt.ToString();
            dt.Rows[dt.Rows.Count - 1]["Interest"] = interest.ToString();
            dt.Rows[dt.Rows.Count - 1]["BillNumber"] = dt.Rows.Count - 1;

            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).DataSource = dt;

            //To move the pay column after interest column
            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).Columns["Pay"].DisplayIndex = 4;

            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).FirstDisplayedScrollingRowIndex = (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).RowCount - 1;
            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).Columns["ShopCode"].Visible = false;
            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).Columns["BillDate"].Visible = false;
            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            (((this.mainFormInstance.Controls["splitContainer1"] as SplitContainer).Panel1.Controls["dataGridView1"]) as DataGridView).Columns["Interest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Clears every entry field, empties the articles and pending pledge grids, hides notes and
        /// sets the udhrath box back to its "ADD UDHRATH" prompt.
        /// </summary>
        private void reset()
        {
            tbxBillNumber.Text = "";
            tbxCustomerName.Text = "";
            tbxCustomerNameWithRelation.Text = "";
            tbxAddress1.Text = "";
            tbxAddress2.Text = "";
            tbxAddress3.Text = "";
            tbxCell.Text = "";
            tbxPhoneNumber.Text = "";
            tbxCity.Text = "";
            tbxValue.Text = "";
            tbxPincode.Text = "";
            tbxOldBillNumber.Text = "";

            tbxReminder.Text = "";
            tbxweight.Text = "";
            tbxDeductions.Text = "";
            tbxNetWeight.Text = "";
            tbxPureWeight.Text = "";
            dgvArticles.Rows.Clear();
            tbxAmount.Text = "";
            tbxInteresRate.Text = "";
            tbxTotalAmount.Text = "";
            tbxTotalInterest.Text = "";
            tbxTotalAmountPlusInterest.Text = "";
            dgvCustomerPledgeDetails.DataSource = null;
            tbxCustomerCode.Text = "";
            tbxNumber.Text = "";
            tbxChit.Text = "";
            tbxtotalPendingInterest.Text = "";
            tbxPay.Text = "";
            tbxNotes.Text = "";
            tbxReleaseDate.Text = "";
            tbxNotes.Visible = false;
            tbxPurpose.Text = "";
            tbxIncome.Text = "";

            tbxUdhrath.Text = "ADD UDHRATH";
            
            // startUpPath is joined to the relative path directly, so it must end with a
            // separator. The image is copied into a new Bitmap because an image from
            // Image.FromStream needs its stream kept open. The copy stays valid after both are
            // disposed.
            if (File.Exists(FormMain.startUpPath + @"Photos\noPhoto.png"))
            {
                using (FileStream stream = new FileStream(FormMain.startUpPath + @"Photos\noPhoto.png", FileMode.Open, FileAccess.Read))
                {
                    using (Image loadedImage = Image.FromStream(stream))
                    {
                        pictureBox2.Image = new Bitmap(loadedImage);
                    }
                    stream.Dispose();
                }
            }
           
        }

        /// <summary>
        /// Refreshes the lstArticles cache with the full articles list.
        /// </summary>
        private void getArticles()
        {
            lstArticles = PawnManagement.Classes.PawnManagementClasses.ArticlesClass.return_List_ArticlesList();
        }

        /// <summary>
        /// Fills the interest rate for the amount entered. An empty amount only moves focus back to
        /// the amount box. Any exception is logged and is not shown to the user.
        /// </summary>
        private void getInterest()
        {
            try
            {
            if (tbxAmount.Text != "" && tbxAmount.Text != null)
            {
                if (FormMain.memberType != "ak")
                {
                    //slab scheme interest
                    string strInterestScheme = "";
                    strInterestScheme = PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_string_get_InterestSlabs_For_This_InterestScheme(cbInterestScheme.Text);

                    // A scheme with slabs other than "{}" takes the slab rate for period 1 and
                    // locks the rate box. Otherwise the rate, chit and print symbol come from the
                    // type and amount lookup, and the box stays editable. An empty lookup leaves
                    // all of them unchanged.
                    if (strInterestScheme != "" && strInterestScheme != "{}")
                    {
                        //slab scheme interest
                        tbxInteresRate.ReadOnly = true;
                        tbxInteresRate.Text = PawnManagement.Classes.PawnManagementClasses.InterestSlabs.GetInterestRateForPeriod(strInterestScheme, 1).ToString();
                    }
                    else
                    {
                        DataTable dt = PawnManagement.Classes.PawnManagementClasses.InterestClass.getInterest(cbType.Text, tbxAmount.Text);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            tbxInteresRate.ReadOnly = false;
                            tbxInteresRate.Text = dt.Rows[0]["Interest"].ToString();
                            tbxChit.Text = dt.Rows[0]["Chit"].ToString();
                            symbolToPrintAsInterestRate = dt.Rows[0]["SymbolToDisplay"].ToString();
                        }
                    }
                }
                else
                {
                    // For "ak" members the rate is the shop's RateOfInterest, and a missing shop
                    // row only shows a message.
                    DataTable dt = PawnManagementClass.getShopDetails(cbShopCodes.Text);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        tbxInteresRate.Text = dt.Rows[0]["RateOfInterest"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("Interest Rate Setting Error...Kindly set it right in ShopDetails->RateOfInterst");
                    }
                }
            }
            else
            {
                tbxAmount.Focus();
            }
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("form pledge.tbxInterestrate_enter", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }

        private void calculateTotalInterestAndPay()
        {
            double amount = ((tbxAmount.Text.Trim() == "") ? 0 : Convert.ToDouble(tbxAmount.Text.Trim()));
            double InteresRate = ((tbxInteresRate.Text.Trim() == "") ? 0 : Convert.ToDouble(tbxInteresRate.Text.Trim()));
            double chit = ((tbxChit.Text.Trim() == "") ? 0 : Convert.ToDouble(tbxChit.Text.Trim()));
            string data = "";
            data = PawnManagement.Classes.PawnManagementClasses.IntSettingClass.return_string_get_ReduceFirstMonthInterest_For_This_InterestScheme(cbInterestScheme.Text);
            if (data == "YES")
            {
                tbxTotalInterest.ReadOnly = false;
                tbxChit.ReadOnly = false;
                tbxTotalInterest.Text = Math.Round(((amount * InteresRate / 1200) + chit), 0).ToString();
            }
            else
            {
                tbxTotalInterest.ReadOnly = true;
                tbxChit.ReadOnly = true;
                tbxTotalInterest.Text = "0";
            }

            tbxPay.Text = (amount - Double.Parse(tbxTotalInterest.Text.Trim())).ToString();
        }

        /// <summary>
        /// Value and loan amount are worked out only on new pledges. On edit the values already
        /// stored are kept. On a new pledge whose type has no gram rate, both are set to 0.
        /// </summary>
        private void getValueandAmount()
        {
            DataTable dt = PawnManagement.Classes.PawnManagementClasses.GramRateClass.getRecordForThisType(cbType.Text);

            if (dt != null && dt.Rows.Count > 0)
            {
                if (formType != "PLEDGE EDIT")
                {
                    // Value is net weight × SaleRate, rounded to the nearest hundred. Net 12.345
                    // at 5000 gives 61725, then 617.25, rounded to 617, then 61700. Field<int>
                    // throws if SaleRate is not an int column or is null.
                    tbxValue.Text = (System.Math.Round(double.Parse(tbxNetWeight.Text.Trim()) * Double.Parse(dt.Rows[0].Field<int>("SaleRate").ToString()) / 100) * 100).ToString();

                    // With auto-fill on, the loan amount uses PledgeRate and the same
                    // round-to-hundreds rule. With auto-fill off, it is set to 0 for manual entry.
                    if (FormPrintSettings.getAutoFillAmountt())
                        tbxAmount.Text = (System.Math.Round(double.Parse(tbxNetWeight.Text.Trim()) * Double.Parse(dt.Rows[0].Field<int>("PledgeRate").ToString()) / 100) * 100).ToString();
                    else
                        tbxAmount.Text = "0";
                }
            }
            else if (formType != "PLEDGE EDIT")
            {
                tbxValue.Text = "0";
                tbxAmount.Text = "0";
            }
        }


        #endregion
    }
}
