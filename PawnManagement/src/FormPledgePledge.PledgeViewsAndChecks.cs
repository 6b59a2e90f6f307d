/*
 * Loads one customer's pledges from tblPledge by the Redeemed flag: 'N' for pending, 'Y' for
 * redeemed and 'A' for auctioned. The pending, redeemed and auctioned lists are shown in grids, or
 * returned as tables for printing. The redeemed list can be totalled, a bill can be printed
 * through Crystal Reports, and the customer's photo can be loaded. Interest-scheme changes are
 * saved for the selected pending rows, earlier bill dates are looked up by a bill-number prefix,
 * and the article grid and entry fields are checked before saving. Order matters:
 * getTotalRedeemedPledges reads whatever getRedeemedPledges last bound into dgvRedeemedPledges,
 * and updateInterestSchemeInDatabase acts on the colSelect ticks that getCustomerPledgeDetails
 * sets to true. Grid lookups by column name ignore case, so names such as "colselect" and
 * "colSelect" reach the same column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using WebEye.Controls.WinForms.WebCameraControl;
using Transitions;
using System.Net.NetworkInformation;
using CrystalDecisions.CrystalReports.Engine;
using PawnManagement.Classes.PawnManagementClasses;
using PawnManagement.Forms;
using System.Linq;


using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Management;
using System.Linq;

using System.Net.NetworkInformation;
using PawnManagement.Forms;


namespace PawnManagement
{
    public partial class FormPledgePledge : Form
    {

        //GET PENDING PLEDGEs FOR A CUSTOMER
        private void getPendingPledge(string CustomerCode)
        {
            // SQLHelper.GetDataTable fills this by ref. The code treats any non-empty text as a
            // failed query and an empty string as success.
            string strErrorMessage = "";
            string strQry;

            // temp1 is aliased InterestRate. Ordering by billdate and then billnumber keeps bills
            // made on the same day in number order.
            strQry = "select ShopCode,BillNumber,OldBillNumber,BillDate,Amount,PresentValue,GrossWeight,Deduction,NetWeight,PureWeight,temp1 as InterestRate,ArticlesWithHr,BankCode,BankSerialNumber,type from tblPledge where CustomerCode =@CustomerCode and Redeemed ='N' order by billdate,billnumber";


            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            // The OleDb provider binds parameters by position, not by name, so the order of Add
            // calls must follow the order of the @ placeholders. Here there is only one.
            sqlParameters.Add(new OleDbParameter("CustomerCode", CustomerCode));

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
            // On failure the error is logged and shown, and dgvPendingPledges keeps whatever it
            // showed before.
            if (strErrorMessage != "")
            {
                PawnManagementClass.InsertIntoException("form pledge.getPendingPledge", strErrorMessage, FormMain.username, System.DateTime.Now.ToString());
                MessageBox.Show("Error in fetching the customer pledge details  .\n" + strErrorMessage);
            }
            else
            {
                try
                {
                    // When the customer has no pending pledges, the grid is neither rebound nor
                    // shown, so its earlier contents and visibility stay as they were.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                          dgvPendingPledges.Show();
                        dgvPendingPledges.Visible = true;
                        dgvPendingPledges.DataSource = dt;
                        dgvPendingPledges.Focus();
                        // Selecting row 0 is only reached after the row-count check, so the index
                        // is valid.
                        dgvPendingPledges.Rows[0].Selected = true;
                          dgvPendingPledges.BringToFront();
                    }
                }
                catch (Exception er)
                {
                    // A failure while binding or showing the grid is logged but not shown to the
                    // user.
                    PawnManagementClass.InsertIntoException("form pledge.getPendinggPledge(string customercode)", er.Message + er.StackTrace, FormMain.username, System.DateTime.Now.ToString());
                }
            }

        }
        //GET CUSTOMER PLEDGE DETAILS
        private void getCustomerPledgeDetails(string CustomerCode)
        {
            string strErrorMessage = "";

            // Every lowercase "articles" in the configured column list is replaced, so
            // "BillNumber,articles,Amount" becomes "BillNumber,Articles as Articles,Amount".
            // String.Replace is case-sensitive, so a mixed-case "Articles" in the setting is left
            // alone.
            string ArticlesHeader = "Articles as Articles";
            
            string screencolumns = "";
            // The column list comes from the "PledgeScreenPendingPledge" setting. The same key is
            // used later to choose which columns to hide.
            screencolumns =  getQuery("PledgeScreenPendingPledge");
            screencolumns = screencolumns.Replace("articles", ArticlesHeader);
           // The configured column list goes straight into the SQL text, and only CustomerCode is
           // a parameter. The list must yield the columns this method uses by name: Interest,
           // Amount, Presentvalue, GrossWeight, Deduction, NetWeight, customercode and
           // nameAndAddress. InterestRate, Type and Amount are also needed when an interest
           // setting recomputes the rate. If any of these is absent, the Columns[...] lookups
           // return null.
           string strQry = @"select " + screencolumns + @" from tblPledge where CustomerCode =@CustomerCode and Redeemed ='N' order by billdate";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            sqlParameters.Add(new OleDbParameter("CustomerCode", CustomerCode));

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
            if (strErrorMessage != "")
            {
                PawnManagementClass.InsertIntoException("form pledge.getCustomerpledgeDetails", strErrorMessage, FormMain.username, System.DateTime.Now.ToString());
                MessageBox.Show("Error in fetching the customer pledge details  .\n" + strErrorMessage);
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    // With "INTEREST SETTING", each row's rate is worked out again from its Type
                    // and Amount through FormInterestDummy.getInterestRate, replacing the stored
                    // rate. With "NO", every rate becomes "0". Any other value keeps the stored
                    // rates. These changes touch only the in-memory table and are not written back
                    // here.
                    if (InterestSetting == "INTEREST SETTING")
                    {
                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                           
                                dr["InterestRate"] =  FormInterestDummy.getInterestRate(dr["Type"].ToString(), dr["Amount"].ToString());
                            }
                    }
                    else if (InterestSetting == "NO")
                    {

                        foreach (System.Data.DataRow dr in dt.Rows)
                        {
                           
                                dr["InterestRate"] ="0";
                            }
                    }
                    dgvCustomerPledgeDetails.DataSource = dt;
                    dgvCustomerPledgeDetails.Columns["Interest"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvCustomerPledgeDetails.Visible = true;
                    dgvCustomerPledgeDetails.BringToFront();

                    // In "PLEDGE EDIT" mode the view selector is left as it is; in every other
                    // mode it is switched to "PENDING".
                    if (formType != "PLEDGE EDIT")
                        cbView.Text = "PENDING";
                }

                // This binding runs whether or not rows came back, so an empty result clears the
                // grid instead of leaving the previous customer's pledges.
                dgvCustomerPledgeDetails.DataSource = dt;
                dgvCustomerPledgeDetails.Visible = true;
                dgvCustomerPledgeDetails.BringToFront();
                // Every pending pledge starts ticked. updateInterestSchemeInDatabase later saves
                // schemes only for ticked rows, so the user unticks the ones to leave alone.
                foreach (DataGridViewRow dr in dgvCustomerPledgeDetails.Rows)
                {
                    dr.Cells["colselect"].Value = true;
                }

                dgvCustomerPledgeDetails.Columns["Presentvalue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["GrossWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["Deduction"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerPledgeDetails.Columns["NetWeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The customer code and name/address are hidden because the grid already lists one
                // customer's pledges.
                dgvCustomerPledgeDetails.Columns["customercode"].Visible = false;
                dgvCustomerPledgeDetails.Columns["nameAndAddress"].Visible = false;




                // Extra hiding only runs when there are rows. The Contains check skips names in
                // the hide list that are not in this grid, so a setting naming an absent column
                // does not throw.
                if (dgvCustomerPledgeDetails != null && dgvCustomerPledgeDetails.Rows.Count > 0)
                {
                    List<string> stringlist = OrderClass.getcolumnsToHide("PledgeScreenPendingPledge");

                    foreach (string name in stringlist)
                    {
                        if (dgvCustomerPledgeDetails.Columns.Contains(name))
                        {
                            dgvCustomerPledgeDetails.Columns[name].Visible = false;
                        }
                    }


                }




            }

        }
        //REDEEMED PLEDGES FOR A CUSTOMER
        private void getRedeemedPledges(string CustomerCode)
        {
            string strErrorMessage = "";

            string ArticlesHeader = "";
            // Rows[0] assumes the articles-settings table has at least one row. This method has no
            // try block, so an empty table throws to the caller.
            System.Data.DataTable dtArticlesSettings = PawnManagementClass.getArticlesSettings();

            // The PledgeScreen setting is a column expression placed straight into the select list
            // and aliased Articles. The grid header therefore stays "Articles" whatever column is
            // configured.
            if (dtArticlesSettings.Rows[0]["PledgeScreen"] != null)
                ArticlesHeader = dtArticlesSettings.Rows[0]["PledgeScreen"].ToString() + " as Articles";

            // FinalInterest (temp3) and RedemptionAmount (temp4) are the names
            // getTotalRedeemedPledges reads from the grid, so these aliases must stay in step with
            // it.
            string strQry = @"select BillNumber,BillDate,Amount,temp3 as FinalInterest,temp4 as RedemptionAmount,RedemptionDate," +
            "temp1 as InterestRate,Type,PresentValue,GrossWeight,Deduction,NetWeight," + ArticlesHeader + ",shopcode from tblPledge where CustomerCode =@CustomerCode and Redeemed ='Y' order by billdate";


            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            sqlParameters.Add(new OleDbParameter("CustomerCode", CustomerCode));

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
            if (strErrorMessage != "")
            {
                PawnManagementClass.InsertIntoException("form pledge.getRedeemedPledges", strErrorMessage, FormMain.username, System.DateTime.Now.ToString());
                MessageBox.Show("Error in fetching the customer pledge details  .\n" + strErrorMessage);
            }
            else
            {
                // The grid is rebound even when no rows come back, which shows an empty redeemed
                // list.
                dgvRedeemedPledges.DataSource = dt;
                dgvRedeemedPledges.Visible = true;
            }
        }
        //AUCTION PLEDGES FOR A CUSTOMER
        private void getAuctionedPledges(string CustomerCode)
        {
            // Every exception here is swallowed without logging, including a missing settings row.
            // The auctioned grid then keeps its previous contents.
            try
            {
                string strErrorMessage = "";
                string ArticlesHeader = "";
                System.Data.DataTable dtArticlesSettings = PawnManagementClass.getArticlesSettings();

                if (dtArticlesSettings.Rows[0]["PledgeScreen"] != null)
                    ArticlesHeader = dtArticlesSettings.Rows[0]["PledgeScreen"].ToString() + " as Articles";

                // Redeemed = 'A' marks auctioned pledges. The query adds the auction fields:
                // amount, date, kdisnumber, purchasedby and AuctionedBy.
                string strQry = @"select BillNumber,BillDate,Amount," + "AuctionAmount,AuctionDate,kdisnumber,purchasedby,AuctionedBy,temp1 as InterestRate" + @"," +
                "PresentValue,GrossWeight,Deduction,NetWeight," + ArticlesHeader + @",shopcode from tblPledge where " +
                "CustomerCode =@CustomerCode and Redeemed ='A' order by billdate";


                List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
                sqlParameters.Add(new OleDbParameter("CustomerCode", CustomerCode));

                DataTable dt = new DataTable();
                dt = SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
                if (strErrorMessage != "")
                {
                    PawnManagementClass.InsertIntoException("form pledge.getAuctionPledges", strErrorMessage, FormMain.username, System.DateTime.Now.ToString());
                    MessageBox.Show("Error in fetching the customer pledge details  .\n" + strErrorMessage);
                }
                else
                {
                    dgvAuctionedPledges.DataSource = dt;
                    dgvAuctionedPledges.Visible = true;
                }
            }
            catch
            {

            }
        }

        //GET CUSTOMER REDEEMED TOTAL
        private void getTotalRedeemedPledges()
        {
            try
            {

                int noOfBills = 0;
                double totalGoldWeight = 0;
                double totalSilverWeight = 0;

                // totalInterest, totalAmount and totalRedemptionAmount are form fields, not
                // locals. They are reset before summing and keep their values after this method
                // returns.
                totalInterest = totalAmount = totalRedemptionAmount = totalInterest = 0;
                // The totals come from the rows currently bound to dgvRedeemedPledges, not from
                // the database. If a cell fails to parse, the loop stops: the fields keep partial
                // sums and the text boxes keep their previous text, because the catch only logs.
                foreach (DataGridViewRow dr in dgvRedeemedPledges.Rows)
                {
                    totalAmount += Double.Parse(dr.Cells["amount"].Value.ToString());
                    totalInterest += double.Parse(dr.Cells["FinalInterest"].Value.ToString());
                    totalRedemptionAmount += double.Parse(dr.Cells["RedemptionAmount"].Value.ToString());
                    // Type must equal "GOLD" or "SILVER" exactly. Rows of any other type still
                    // count towards the amount, the interest and the bill count, but towards
                    // neither weight. For example, GOLD 10.5, SILVER 40 and GOLD 2 give
                    // "G:12.5,S:40".
                    if (dr.Cells["Type"].Value.ToString() == "GOLD")
                        totalGoldWeight += double.Parse(dr.Cells["NetWeight"].Value.ToString());
                    if (dr.Cells["Type"].Value.ToString() == "SILVER")
                        totalSilverWeight += double.Parse(dr.Cells["NetWeight"].Value.ToString());
                    noOfBills++;
                }
                tbxTotalAmount.Text = totalAmount.ToString();
                // The boxes used for pending totals are reused for redeemed totals. Final interest
                // goes in the pending-interest box and redemption amounts go in the
                // amount-plus-interest box.
                tbxtotalPendingInterest.Text = totalInterest.ToString();
                tbxTotalAmountPlusInterest.Text = totalRedemptionAmount.ToString();
                tbxTotalWeight.Text = "G:" + totalGoldWeight.ToString() + ",S:" + totalSilverWeight.ToString();
                tbxNoOfBills.Text = noOfBills.ToString();
            }
            catch (Exception er)
            {
                PawnManagementClass.InsertIntoException("form pledge.getTotalRedeemedPledges", er.Message + er.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }

        //GET ARTICLES DESCRIPTION TO DISPLAY ON GRID COLUMN
        private void getArticlesDescription()
        {
            // Fills the form-level lstarticlesDescription list that the article grid column uses
            // for its descriptions.
            lstarticlesDescription = ArticlesDescriptionClass.return_List_ArticlesDescriptionList();
        }

        //PRINT BILL
        private void printPledge(string strShopCode, string strBillNumber)
        {
            try
            {
                // On bools, | is a plain logical OR that evaluates both sides. Nothing is prepared
                // or printed unless at least one copy box is ticked.
                if (chbPrintOfficeCopy.Checked | chbPrintCustomerCopy.Checked)
                {
                    ReportDocument rptPledgeBill_OfficeCopy = null;
                    ReportDocument rptPledgeBill_Customercopy = null;

                    rptPledgeBill_OfficeCopy = null;
                    rptPledgeBill_Customercopy = null;

                    string strOfficeCopyformat = "";
                    string strCustomerCopyFormat = "";
                    string strOfficeCopyPath = "";
                    string strCustomerCopyPath = "";

                    //office copy
                    if (chbPrintOfficeCopy.Checked)
                    {
                        // The chosen format is a file name. It is looked for under
                        // Reports\PledgeBill below Application.StartupPath.
                        strOfficeCopyformat = FormMain.strDefaultPrintFormatOfficeCopy;

                        if (strOfficeCopyformat != "")
                        {
                            strOfficeCopyPath = @"Reports\PledgeBill\" + strOfficeCopyformat;

                            // If the format file is missing, the office copy's document stays
                            // null, and the print step below skips it.
                            if (System.IO.File.Exists(Application.StartupPath + @"\" + strOfficeCopyPath))
                            {
                                rptPledgeBill_OfficeCopy = FormDuplicateBill.getPledgeReportDocument(strOfficeCopyformat, strBillNumber, strShopCode, strOfficeCopyPath,
                                FormMain.boolPrintCustomerPhotoInOfficeCopy, FormMain.boolPrintJewelPhotoInOfficeCopy);
                            }
                            else
                            {
                                MessageBox.Show("Report Format Not available");
                            }
                        }
                        else
                        {
                            // Choosing a format here only opens the print settings. This call
                            // still does not print the copy, because its document remains null.
                            if (DialogResult.Yes == MessageBox.Show("Billing format not selected..Do you want to select?", "Select BILLing format?", MessageBoxButtons.YesNo))
                            {
                                FormPrintSettings formPrintSettings = new FormPrintSettings(mainFormInstance);
                                formPrintSettings.ShowDialog();
                            }
                        }
                    }



                    //customer copy
                    if (chbPrintCustomerCopy.Checked)
                    {
                        strCustomerCopyFormat = FormMain.strDefaultPrintFormatCustomerCopy;
                        if (strCustomerCopyFormat != "")
                        {
                            strCustomerCopyPath = @"Reports\PledgeBill\" + strCustomerCopyFormat;

                            if (System.IO.File.Exists(Application.StartupPath + @"\" + strCustomerCopyPath))
                            {
                                rptPledgeBill_Customercopy = FormDuplicateBill.getPledgeReportDocument(strCustomerCopyFormat, strBillNumber, strShopCode, strCustomerCopyPath,
                                FormMain.boolPrintCustomerPhotoInCustomerCopy, FormMain.boolPrintJewelPhotoInCustomerCopy);
                            }
                            else
                            {
                                MessageBox.Show("Report Format Not available");
                            }
                        }
                        else
                        {
                            if (DialogResult.Yes == MessageBox.Show("Billing format not selected..Do you want to select?", "Select BILLing format?", MessageBoxButtons.YesNo))
                            {
                                FormPrintSettings formPrintSettings = new FormPrintSettings(mainFormInstance);
                                formPrintSettings.ShowDialog();
                            }
                        }
                    }

                    // Each copy prints in its own try block, so a failed office copy does not stop
                    // the customer copy. PrintToPrinter(1, false, 1, 1) asks for one uncollated
                    // copy of page 1 to page 1, so only the first page of a multi-page bill is
                    // printed.
                    try
                    {
                        if (rptPledgeBill_OfficeCopy != null)
                        {
                            if (chbPrintOfficeCopy.Checked)
                                rptPledgeBill_OfficeCopy.PrintToPrinter(1, false, 1, 1);
                        }
                        else
                        {

                        }
                    }
                    catch (Exception er)
                    {
                        // Only the "RPC server is unavailable" failure, compared without regard to
                        // case, produces a message. Every other print failure passes silently.
                        if (er.Message.ToUpper() == "The RPC server is unavailable".ToUpper())
                        {
                            MessageBox.Show("Not able to Print.Please Check that printer is ONLINE..");
                        }
                    }

                    try
                    {
                        if (rptPledgeBill_Customercopy != null)
                        {
                            if (chbPrintCustomerCopy.Checked)
                                rptPledgeBill_Customercopy.PrintToPrinter(1, false, 1, 1);
                        }
                        else
                        {

                        }
                    }
                    catch (Exception er)
                    {
                        if (er.Message.ToUpper() == "The RPC server is unavailable".ToUpper())
                        {
                            MessageBox.Show("Not able to Print.Please Check that printer is ONLINE..");
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Failures while building the reports, such as from getPledgeReportDocument, end
                // up here and are shown in a FormDisplayException dialog.
                FormDisplayException frmDispExp = new FormDisplayException(er);
                frmDispExp.ShowDialog();
            }
        }

        private void getPicture(string customerCode)
        {
            try
            {
                // FormMain.startUpPath is joined directly to "Photos\", so it must end with a path
                // separator. Customer "C101" maps to startUpPath + "Photos\C101.png".
                if (System.IO.File.Exists(FormMain.startUpPath + @"Photos\" + customerCode + ".png"))
                {
                    using (FileStream stream = new FileStream(FormMain.startUpPath + @"Photos\" + customerCode + ".png", FileMode.Open, FileAccess.Read))
                    {
                        // Image.FromStream keeps reading from its stream, and the stream is closed
                        // when the using block ends, so the picture is copied into a new bitmap
                        // that does not depend on the stream.
                        using (Image loadedImage = Image.FromStream(stream))
                        {
                            pictureBox2.Image = new Bitmap(loadedImage);
                        }
                        stream.Dispose();
                    }
                }
                else
                {
                    // When the customer has no photo, noPhoto.png is shown. If that file is also
                    // missing, pictureBox2 keeps whatever image it last showed.
                    if (System.IO.File.Exists(FormMain.startUpPath + "Photos\\" + "noPhoto.png"))
                    {
                        using (FileStream stream = new FileStream(FormMain.startUpPath + "Photos\\" + "noPhoto.png", FileMode.Open, FileAccess.Read))
                        {
                            using (Image loadedImage = Image.FromStream(stream))
                            {
                                pictureBox2.Image = new Bitmap(loadedImage);
                            }
                            stream.Dispose();
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // Load failures, such as a corrupt PNG, are logged with an empty source name and
                // are not shown.
                PawnManagementClass.InsertIntoException("", er.Message + er.StackTrace, FormMain.username, DateTime.Now.ToString());
            }
        }

        //UPDATE INTEREST SCHEMES FOR CUSTOMER'S PLEDGEs IN DATABASE
        private void updateInterestSchemeInDatabase()
        {
            // The two lists run in parallel: QueryList[i] runs with ListOfSqlParameterList[i].
            // Every Add to one needs a matching Add to the other.
            List<string> QueryList = new List<string>();
            List<List<OleDbParameter>> ListOfSqlParameterList = new List<List<OleDbParameter>>();

            foreach (DataGridViewRow dr in dgvCustomerPledgeDetails.Rows)
            {
                // A null colSelect counts as unticked. Boolean.Parse needs the cell text to read
                // "True" or "False".
                if (dr.Cells["colSelect"].Value != null)
                {
                    if (Boolean.Parse(dr.Cells["colSelect"].Value.ToString()))
                    {
                        string strBillnumber = "";
                        string strShopCode = "";
                        string strInterestSchemeName = "";

                        strShopCode = dr.Cells["ShopCode"].Value.ToString();
                        strBillnumber = dr.Cells["BillNumber"].Value.ToString();
                        strInterestSchemeName = dr.Cells["InterestScheme"].Value.ToString();

                        // Each ticked row is checked again against the database. Only bills that
                        // are still pending and whose scheme name exists are updated. The other
                        // rows are skipped without any message.
                        if (PledgeClass.return_True_If_BillNumber_Pending(strBillnumber, strShopCode))
                        {
                            if (IntSettingClass.return_True_If_SchemeName_Exists(strInterestSchemeName))
                            {
                                // The order of the @ placeholders is InterestScheme, ShopCode,
                                // BillNumber, and the parameters below are added in that same
                                // order. OleDb matches them by position.
                                QueryList.Add("update tblPledge set interestScheme = @InterestScheme where shopCode=@ShopCode and BillNumber = @BillNumber ");

                                List<OleDbParameter> sqlParameterList = new List<OleDbParameter>();
                                sqlParameterList.Add(new OleDbParameter("InterestScheme", strInterestSchemeName));
                                sqlParameterList.Add(new OleDbParameter("ShopCode", strShopCode));
                                sqlParameterList.Add(new OleDbParameter("BillNumber", strBillnumber));
                                ListOfSqlParameterList.Add(sqlParameterList);
                            }
                        }
                    }
                }
            }

            string strQryErrorMessage = "";
            // All updates run in one RunTransaction call. A return of "Done" means success. The
            // detailed error text in strQryErrorMessage is not shown; the user only sees a general
            // failure message.
            string strTransactionMessage = SQLHelper.RunTransaction(QueryList, ListOfSqlParameterList, ref strQryErrorMessage);
            if (strTransactionMessage == "Done")
            {
                MessageBox.Show("Successfully Updated");
            }
            else
            {
                MessageBox.Show("Error while updating Interest Scheme");
            }
        }

        //GET PENDING PLEDGE DETAILS FOR PRINTING
        private DataTable getPendingPledgeDetails(string CustomerCode)
        {
            string strErrorMessage = "";
            string ArticlesHeader = "";
            System.Data.DataTable dtArticlesSettings = PawnManagementClass.getArticlesSettings();

            // The ViewCustomersScreen setting is used here, prefixed with the table alias p. A
            // setting of "Articles" becomes "p.Articles as Articles".
            if (dtArticlesSettings.Rows[0]["ViewCustomersScreen"] != null)
                ArticlesHeader = "p." + dtArticlesSettings.Rows[0]["ViewCustomersScreen"].ToString() + " as Articles";

            // customername is aliased nameandaddress for the print layout. Query errors are
            // neither logged nor shown, and callers get whatever GetDataTable returned.
            string strQry = @"select p.shopCode,p.BillNumber,p.BillDate,p.Amount,p.BankCode,p.BankSerialNumber," + ArticlesHeader + @",p.PresentValue ,p.GrossWeight," +
            "p.Deduction,p.NetWeight,p.temp1 as InterestRate,p.CustomerCode,p.customername as nameandaddress,P.PHONENUMBER from tblPledge p  " +
            "where p.CustomerCode =@CustomerCode and p.Redeemed ='N' order by p.billdate";
            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            sqlParameters.Add(new OleDbParameter("CustomerCode", CustomerCode));
            return SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
        }

        //GET REDEEMED PLEDGE DETAILS FOR PRINTING
        private DataTable getRedeemedPledgesDatatable(string CustomerCode)
        {
            string strErrorMessage = "";
            string ArticlesHeader = "";
            System.Data.DataTable dtArticlesSettings = PawnManagementClass.getArticlesSettings();

            if (dtArticlesSettings.Rows[0]["ViewCustomersScreen"] != null)
                ArticlesHeader = "p." + dtArticlesSettings.Rows[0]["ViewCustomersScreen"].ToString() + " as Articles";

            // Compared with the on-screen redeemed query, this adds Interest (temp2), notice and
            // other charges, InterestLess and Discount.
            string strQry = @"select p.shopCode,p.BillNumber,p.BillDate,p.Amount," + ArticlesHeader + @",p.temp3 as FinalInterest,p.temp4 as RedemptionAmount," +
            "p.RedemptionDate,p.PresentValue,p.GrossWeight,p.Deduction,p.NetWeight,p.temp1 as InterestRate,p.temp2 as Interest,noticecharge,otherchargeS,InterestLess,Discount from tblPledge p where p.CustomerCode =@CustomerCode and p.Redeemed ='Y' order by p.BillDate";
            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            sqlParameters.Add(new OleDbParameter("CustomerCode", CustomerCode));

            return SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
        }

        //GET AUCTIONED PLEDGE DETAILS FOR PRINTING
        private DataTable getAuctionedPledgesDAtatable(string CustomerCode)
        {
            string strErrorMessage = "";
            string ArticlesHeader = "";
            System.Data.DataTable dtArticlesSettings = PawnManagementClass.getArticlesSettings();

            if (dtArticlesSettings.Rows[0]["ViewCustomersScreen"] != null)
                ArticlesHeader = "p." + dtArticlesSettings.Rows[0]["ViewCustomersScreen"].ToString() + " as Articles";

            // There is no ORDER BY, so auctioned rows come back in whatever order the database
            // returns them.
            string strQry = @"select p.shopCode,p.BillNumber,p.BillDate,p.Amount,p.temp3 as FinalInterest,p.temp4 as redemptionamount," + ArticlesHeader + @"," +
            "p.PresentValue,p.GrossWeight,p.Deduction,p.NetWeight,p.temp1 as InterestRate,p.temp2 as Interest,AuctionDate from tblPledge p  where p.CustomerCode =@CustomerCode and p.Redeemed ='A'";
            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            sqlParameters.Add(new OleDbParameter("CustomerCode", CustomerCode));

            return SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
        }

        //GET PREVIOUS BILLS IN SEQUENCE
        private DataTable getPreviousBill(string BillNumber)
        {
            string strErrorMessage = "";

            string strQry;
            // Only BillDate is returned. Callers get the dates of every bill in the current shop
            // whose number shares the given prefix, ordered by BillNumber.
            strQry = @"select BillDate from tblPledge where (BillNumber  like @BillNumber) and shopCode = @ShopCode order by BillNumber asc";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            // The first 4 characters of the bill number, or a shorter number whole, are used as a
            // LIKE prefix. For example, "AB/1234" becomes "AB/1%".
            sqlParameters.Add(new OleDbParameter("BillNumber", BillNumber.Substring(0, Math.Min(4, BillNumber.Length)) + "%"));
            // The lookup is limited to the shop code currently typed or chosen in cbShopCodes,
            // with spaces trimmed.
            sqlParameters.Add(new OleDbParameter("ShopCode", cbShopCodes.Text.Trim()));

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
            // The table is returned on both paths. After an error it is whatever GetDataTable
            // handed back.
            if (strErrorMessage != "")
            {
                PawnManagementClass.InsertIntoException("form oldpledge.void getPreviousBill(string BillNumber)", strErrorMessage, FormMain.username, System.DateTime.Now.ToString());
                MessageBox.Show("void getPreviousBill(string BillNumber) \n" + strErrorMessage);
            }
            else
            {
                return dt;
            }
            return dt;
        }

        //GET PREVIOUS BILLS IN SEQUENCE IF PLEDGEING FIRST PIECE
        private DataTable getPreviousBillExact(string BillNumber)
        {
            string strErrorMessage = "";

            string strQry;
            strQry = @"select BillDate from tblPledge where BillNumber  like @BillNumber  and ShopCode = @ShopCode order by BillNumber asc";

            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            // This uses a five-character prefix instead of four, so "AB/1234" becomes "AB/12%". An
            // empty bill number gives "%", which matches every bill of the shop.
            sqlParameters.Add(new OleDbParameter("BillNumber", BillNumber.Substring(0, Math.Min(5, BillNumber.Length)) + "%"));
            sqlParameters.Add(new OleDbParameter("ShopCode", cbShopCodes.Text.Trim()));

            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
            if (strErrorMessage != "")
            {
                PawnManagementClass.InsertIntoException("form oldpledge.void getPreviousBill(string BillNumber)", strErrorMessage, FormMain.username, System.DateTime.Now.ToString());
                MessageBox.Show("void getPreviousBill(string BillNumber) \n" + strErrorMessage);
            }
            else
            {
                return dt;
            }
            return dt;
        }
        //GET PREVIOUS BILLS IN SEQUENCE IF PLEDGEING FIRST PIECE
        private DataTable getPreviousBillExact2(string BillNumber)
        {
            string strErrorMessage = "";

            string strQry;
            // This is the same search as getPreviousBillExact but sorted descending, so the first
            // row belongs to the highest-numbered match.
            strQry = "select BillDate from tblPledge where BillNumber  like @BillNumber  and ShopCode = @ShopCode order by BillNumber desc";
            List<OleDbParameter> sqlParameters = new List<OleDbParameter>();
            sqlParameters.Add(new OleDbParameter("BillNumber", BillNumber.Substring(0, Math.Min(5, BillNumber.Length)) + "%"));
            sqlParameters.Add(new OleDbParameter("ShopCode", cbShopCodes.Text.Trim()));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQry, sqlParameters, ref strErrorMessage);
            if (strErrorMessage != "")
            {
                PawnManagementClass.InsertIntoException("form oldpledge.void getPreviousBill(string BillNumber)", strErrorMessage, FormMain.username, System.DateTime.Now.ToString());
                MessageBox.Show("void getPreviousBill(string BillNumber) \n" + strErrorMessage);
            }
            else
            {
                return dt;
            }
            return dt;
        }

        //CHECKING IF WEIGHT FIELDS ARE ENTERED SPECIFIED
        private bool checkIfArticlesTableContainsNullValues()
        {
            // Returns true when something is missing. With individual weights, cells 0 and 3 to 8
            // must each be non-null and non-empty. Without them, only cells 0 and 3 are checked,
            // and only for null, so an empty string passes. Cells 1 and 2 are never checked.
            if (FormMain.boolwithIndividualWeight)
            {
                for (int counter = 0; counter < dgvArticles.RowCount; counter++)
                {

                    // The non-short-circuit | is harmless here, because the right side repeats its
                    // own null check before calling ToString.
                    if (dgvArticles.Rows[counter].Cells[0].Value == null |
                        ((dgvArticles.Rows[counter].Cells[0].Value != null) && (dgvArticles.Rows[counter].Cells[0].Value.ToString() == ""))) return true;
                    if (dgvArticles.Rows[counter].Cells[3].Value == null |
                        ((dgvArticles.Rows[counter].Cells[3].Value != null) && (dgvArticles.Rows[counter].Cells[3].Value.ToString() == ""))) return true;
                    if (dgvArticles.Rows[counter].Cells[4].Value == null |
                        ((dgvArticles.Rows[counter].Cells[4].Value != null) && (dgvArticles.Rows[counter].Cells[4].Value.ToString() == ""))) return true;
                    if (dgvArticles.Rows[counter].Cells[5].Value == null |
                        ((dgvArticles.Rows[counter].Cells[5].Value != null) && (dgvArticles.Rows[counter].Cells[5].Value.ToString() == ""))) return true;
                    if (dgvArticles.Rows[counter].Cells[6].Value == null |
                        ((dgvArticles.Rows[counter].Cells[6].Value != null) && (dgvArticles.Rows[counter].Cells[6].Value.ToString() == ""))) return true;
                    if (dgvArticles.Rows[counter].Cells[7].Value == null |
                        ((dgvArticles.Rows[counter].Cells[7].Value != null) && (dgvArticles.Rows[counter].Cells[7].Value.ToString() == ""))) return true;
                    if (dgvArticles.Rows[counter].Cells[8].Value == null |
                        ((dgvArticles.Rows[counter].Cells[8].Value != null) && (dgvArticles.Rows[counter].Cells[8].Value.ToString() == ""))) return true;
                }
                return false;
            }
            else if (!FormMain.boolwithIndividualWeight)
            {
                for (int counter = 0; counter < dgvArticles.RowCount; counter++)
                {
                    if (dgvArticles.Rows[counter].Cells[0].Value == null) return true;
                    if (dgvArticles.Rows[counter].Cells[3].Value == null) return true;
                }
                return false;
            }
            else return false;
        }

        //CHECKING IF ARTICLES TABLE IS NULL BEFORE SAVING BECAUSE NO ARTICLE DETAILS MIGHT HAVE BEEN ENTERED
        private bool checkIfArticlesTableIsNull()
        {
            // The result here is the reverse of checkIfArticlesTableContainsNullValues. True means
            // every row is filled in every column except 1 and 2. False means the grid is empty or
            // a blank cell was found.
            if (dgvArticles.Rows.Count > 0)
            {
                int rowCounter = 0;
                foreach (DataGridViewRow dr in dgvArticles.Rows)
                {
                    for (int i = 0; i < dgvArticles.Columns.Count; i++)
                    {
                        if (i == 1 | i == 2)
                        {
                        }
                        else
                        {

                            if (dr.Cells[i].Value == null | ((dr.Cells[i].Value != null) && (dr.Cells[i].Value.ToString() == "")))
                            {
                                // The first blank cell becomes current and EditOnEnter is set, so
                                // the user can start typing the missing value at once.
                                dgvArticles.CurrentCell = dgvArticles.Rows[rowCounter].Cells[i];
                                dgvArticles.EditMode = DataGridViewEditMode.EditOnEnter;

                                return false;
                            }

                        }
                    }
                    rowCounter++;

                }
            }
            else
            {
                return false;
            }
            return true;
        }

        //CHECKING IF ALL TEXTBOXES ARE FILLED BEFORE SAVING
        private bool checkIfAllEntriesEntered()
        {
            // Checks run in a fixed order. The first failure moves focus to the offending control
            // and returns false. The shop code must match a combo item exactly.
            if (cbShopCodes.Items.Contains(cbShopCodes.Text) == false)
            {
                cbShopCodes.Select();
                return false;
            }
            else if (tbxBillNumber.Text == "")
            {
                tbxBillNumber.Select();
                return false;
            } // pittam(letters)+ numbers
            else
            {

                // SINGLE and DOUBLE choose which format validator runs. Any other BillNumberSeries
                // value skips the format check.
                if (FormMain.BillNumberSeries == "SINGLE")
                {
                    if (!PawnManagementClass.validateBillNumber(tbxBillNumber.Text))//validate format of bill number pitham(left)and number xx/xxxx
                    {
                        tbxBillNumber.Select();
                        return false;
                    }
                }
                else if (FormMain.BillNumberSeries == "DOUBLE")
                {
                    if (!PawnManagementClass.validateBillNumberDouble(tbxBillNumber.Text))//validate format of bill number pitham(left)and number xx/xxxx
                    {
                        tbxBillNumber.Select();
                        return false;
                    }
                }

                if (tbxBillDate.Text == "")
                {
                    tbxBillDate.Select();
                    return false;
                }
                else if (!PawnManagementClass.checkForValidateDate(tbxBillDate.Text))
                {
                    tbxBillDate.Select();
                    return false;
                }
                else if (tbxCustomerCode.Text.Trim() == "")
                {
                    // An empty customer code sends focus to the customer name box, not to the code
                    // box.
                    tbxCustomerName.Select();
                    return false;
                }
                else if (cbType.Text.Trim() == "" | cbType.Items.Contains(cbType.Text) == false)
                {
                    cbType.Select();
                    return false;
                }
                else if (tbxweight.Text.Trim() == "" | (tbxweight.Text.Trim() != "" && Convert.ToDouble(tbxweight.Text) <= 0))
                {
                    tbxweight.Select();
                    return false;
                }
                else if (tbxNetWeight.Text.Trim() == "" | (tbxNetWeight.Text.Trim() != "" && Convert.ToDouble(tbxNetWeight.Text) <= 0) | (tbxNetWeight.Text.Trim() != "" && Convert.ToDouble(tbxNetWeight.Text) > Convert.ToDouble(tbxweight.Text)))
                {
                    tbxNetWeight.Select();
                    return false;
                }
                else if (tbxDeductions.Text.Trim() == "")
                {
                    tbxDeductions.Select();
                    return false;
                }
                else if (tbxPureWeight.Text.Trim() == "")
                {
                    tbxPureWeight.Select();
                    return false;
                }
                else if (tbxValue.Text.Trim() == "")
                {
                    tbxValue.Select();
                    return false;
                }
                else if (tbxAmount.Text.Trim() == "" | (tbxAmount.Text.Trim() != "" && Convert.ToDouble(tbxAmount.Text) <= 0))
                {
                    tbxAmount.Select();
                    return false;
                }
                else if (tbxInteresRate.Text.Trim() == "" | (tbxInteresRate.Text.Trim() != "" && Convert.ToDouble(tbxInteresRate.Text) <= 0))
                {
                    tbxInteresRate.Select();
                    return false;
                }
                else if (cbInterestScheme.Text.Trim() == "" | cbInterestScheme.Items.Contains(cbInterestScheme.Text) == false)
                {
                    cbInterestScheme.Select();
                    return false;
                }
                else if (tbxChit.Text.Trim() == "")
                {
                    tbxChit.Select();
                    return false;
                }
                else if (tbxTotalInterest.Text.Trim() == "")
                {
                    tbxInteresRate.Select();
                    return false;
                }
                else if (tbxPay.Text.Trim() == "")
                {
                    tbxInteresRate.Select();
                    return false;
                }
                else if (Double.Parse(tbxTotalInterest.Text) >= Double.Parse(tbxAmount.Text))
                {
                    tbxTotalInterest.Select();
                    return false;
                }
                else if (!PawnManagementClass.checkForValidateDate(tbxReleaseDate.Text))
                {
                    tbxReleaseDate.Select();
                    return false;
                }
                else if (DateTime.Parse(tbxReleaseDate.Text) <= DateTime.Parse(tbxBillDate.Text))
                {
                    tbxReleaseDate.Select();
                    return false;
                }

                else return true;
            }
        }
      
    }

}
