/*
 * Holds the start-up and menu logic of the main window. On load it makes the user pick a valid
 * shop, fills the screen, switches the UI thread to the en-GB culture, starts a background worker,
 * then reads settings and default print formats from the database into fields that other parts of
 * the form use. It also contains an automatic database backup routine and a menu-permission
 * loader. The menu handlers open screens as child forms inside pnlMain, and reuse an instance that
 * is already there. Database errors are passed back through a ref string and logged with
 * PawnManagementClass.InsertIntoException rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using PawnManagement;
using System.Globalization;
using PawnManagement.Forms;
using PawnManagement.Classes.PawnManagementClasses;
using PawnManagement.Classes;

namespace PawnManagement
{
    public partial class FormMain : Form
    {

        //Summary of Main:
        //This is the entry point is Load. HEnce check out the implementations in Load

        private void autoBackUp()
        {
            // Any exception in this method is logged and swallowed, so a backup problem never
            // stops the caller. An unparsable LastBackUpDate is one such case.
            try
            {
                // SQLHelper reports failure by filling this string, not by throwing. An empty
                // string means the query succeeded.
                string error = "";
                string strQuery = @"select * from tblBackUp";
                DataTable dt = new DataTable();
                dt = SQLHelper.GetDataTable(strQuery, ref error);
                if (error != "")
                {
                    PawnManagementClass.InsertIntoException("form main.autoBackUp", error, username, DateTime.Now.ToString());
                }
                else
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Only the first row of tblBackUp is used, so the table is treated as a
                        // single settings record.
                        string strSourcePath = dt.Rows[0].Field<String>("BackUpPath");
                        // A mode of NEVER skips the whole routine silently. A mode that is none of
                        // NEVER, DAILY, WEEKLY or MONTHLY passes this test but matches no branch
                        // below, so nothing happens.
                        if (dt.Rows[0]["BackupMode"] != null && dt.Rows[0]["BackupMode"].ToString() != "NEVER")
                        {
                            // When the configured folder is missing, the fallback is "Pawnstar
                            // backup path" at the root of the drive the program runs from. For a
                            // start-up path such as C:\App\, the first three characters give
                            // "C:\".
                            if (!Directory.Exists(strSourcePath))
                            {
                                // Assigning the fallback here changes only this local copy. The
                                // path stored in tblBackUp is not updated.
                                strSourcePath = startUpPath.Substring(0, 3) + "Pawnstar backup path\\";

                            }
                            try
                            {
                                // CreateDirectory does nothing when the folder already exists, so
                                // it is safe to call for both the configured and the fallback
                                // path.
                                Directory.CreateDirectory(strSourcePath);
                            }
                            catch (Exception er)
                            {
                                // A failure here only shows a message. The Exists check below then
                                // decides whether the backup goes ahead or the settings dialog
                                // opens.
                                MessageBox.Show("Error while tryin to create backup folder");
                            }
                            // This second check catches the case where CreateDirectory failed, for
                            // example on a missing drive.
                            if (Directory.Exists(strSourcePath))
                            {
                                // DateTime.Parse uses the current thread culture. takeBackUp
                                // writes this value as dd/MM/yyyy, which reads correctly under a
                                // day-first culture such as the en-GB one Main_Load sets.
                                DateTime lastDateTimeofBackUp = DateTime.Parse(dt.Rows[0].Field<String>("LastBackUpDate"));
                                // Mode comparison is exact and case-sensitive, so "daily" would
                                // match nothing.
                                if (dt.Rows[0].Field<String>("BackUpMode") == "DAILY")
                                {
                                    // TimeSpan.Days counts whole elapsed days. The stored date has
                                    // no time, so it parses to midnight. A backup taken earlier
                                    // today gives Days = 0 and is skipped; from the next midnight
                                    // on Days is 1 and a new backup runs.
                                    if (DateTime.Now.Subtract(lastDateTimeofBackUp).Days > 0)
                                    {
                                        // The target folder is base\year\month\day. Month and day
                                        // are not zero-padded, so single-digit months and days
                                        // give one-character folder names.
                                        if (Directory.Exists(strSourcePath)) Directory.CreateDirectory(strSourcePath + "\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString() + "\\" + DateTime.Now.Day.ToString());
                                        // The full destination file path is passed to takeBackUp,
                                        // which copies over any file already there.
                                        takeBackUp(strSourcePath + "\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString() + "\\" + DateTime.Now.Day.ToString() + "\\" + "PawnManagement.accdb");
                                    }
                                    else
                                    {
                                        // The status bar shows the last backup date instead,
                                        // reformatted as dd/MM/yyyy.
                                        slblAutoBackUp.Text = "Last  Database  Back up taken on " + lastDateTimeofBackUp.ToString("dd/MM/yyyy");
                                    }
                                }
                                else if (dt.Rows[0].Field<String>("BackUpMode") == "WEEKLY")
                                {
                                    // Days > 6 means at least seven whole days must have passed
                                    // since the stored date.
                                    if (DateTime.Now.Subtract(lastDateTimeofBackUp).Days > 6)
                                    {
                                        if (Directory.Exists(strSourcePath)) Directory.CreateDirectory(strSourcePath + "\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString() + "\\" + DateTime.Now.Day.ToString());
                                        takeBackUp(strSourcePath + "\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString() + "\\" + DateTime.Now.Day.ToString() + "\\" + "PawnManagement.accdb");
                                    }
                                    else
                                    {
                                        slblAutoBackUp.Text = "Last Database  Back up taken on " + lastDateTimeofBackUp.ToString("dd/MM/yyyy");
                                    }
                                }
                                else if (dt.Rows[0].Field<String>("BackUpMode") == "MONTHLY")
                                {
                                    // Days > 30 requires 31 whole days, whatever the calendar
                                    // month's length.
                                    if (DateTime.Now.Subtract(lastDateTimeofBackUp).Days > 30)
                                    {
                                        if (Directory.Exists(strSourcePath)) Directory.CreateDirectory(strSourcePath + "\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString() + "\\" + DateTime.Now.Day.ToString());
                                        takeBackUp(strSourcePath + "\\" + DateTime.Now.Year.ToString() + "\\" + DateTime.Now.Month.ToString() + "\\" + DateTime.Now.Day.ToString() + "\\" + "PawnManagement.accdb");
                                    }
                                    else
                                    {
                                        slblAutoBackUp.Text = " Last  Database Back up taken on " + lastDateTimeofBackUp.ToString("dd/MM/yyyy");
                                    }
                                }
                            }
                            else
                            {
                                // This is reached only when neither the configured folder nor the
                                // fallback could be created. The user is sent to the modal
                                // settings dialog.
                                MessageBox.Show("Please change the autobackup path correctly");
                                FormAutoBackUp autoBackUpSettings = new FormAutoBackUp();
                                autoBackUpSettings.ShowDialog();

                            }
                        }
                    }
                    else
                    {
                        // An empty tblBackUp means backup has never been configured. The user is
                        // offered the settings dialog, and declining does nothing.
                        if (DialogResult.Yes == MessageBox.Show("Auto BackUp has not been set...Do you want to set?", "AutoBackUp...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                        {
                            FormAutoBackUp asd = new FormAutoBackUp();
                            asd.ShowDialog();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("FORM MAIN.autoBackUP", ex.Message + ex.StackTrace, username, DateTime.Now.ToString());
            }
        }
        /// <summary>
        /// Copies the live database file to backUpPath, then records today as the last backup date.
        /// The date is written only if the copy succeeded, because File.Copy throws first on
        /// failure.
        /// </summary>
        private void takeBackUp(string backUpPath)
        {
            // startUpPath ends with a separator, so the file name is appended straight onto it.
            if (File.Exists(startUpPath + "PawnManagement.accdb"))
            {
                // An exception from the copy or the update is logged without a message box, so the
                // status label keeps its previous text.
                try
                {
                    // The overwrite flag is true, so a second backup on the same day replaces the
                    // earlier file in that day's folder.
                    File.Copy(startUpPath + "PawnManagement.accdb", backUpPath, true);
                    string error = "";
                    // The update has no WHERE clause, so every row of tblBackUp gets the new date.
                    // This matches autoBackUp reading only the first row.
                    string strQuery = @"update tblBackUp set LastBackUpDate = @LastBackUpDate";
                    List<OleDbParameter> aparam = new List<OleDbParameter>();
                    // OleDb binds parameters by position, not name. The date is stored as a
                    // dd/MM/yyyy string, the format autoBackUp parses back.
                    aparam.Add(new OleDbParameter("LastBackUpDate", DateTime.Now.ToString("dd/MM/yyyy")));
                    // RunCommand signals success with the literal "Done". Any other return means
                    // failure, with details in error.
                    string sattus = SQLHelper.RunCommand(strQuery, aparam, ref error);
                    if (sattus != "Done")
                    {
                        PawnManagementClass.InsertIntoException("form main.takebackup inner exception", error, username, DateTime.Now.ToString());
                        MessageBox.Show("Error in Adding" + error);
                    }
                    else
                    {
                        slblAutoBackUp.Text = "Database backUp Successfull";
                    }
                }
                catch (Exception ex)
                {
                    PawnManagementClass.InsertIntoException("form main.takeBackUp(string backUpPath)", ex.Message + ex.StackTrace, username, DateTime.Now.ToString());

                }
            }
            else
            {

                // Reached when the database file is not in the start-up folder. Nothing is copied
                // and the stored date is untouched.
                MessageBox.Show("Dattabase missing");
            }

        }
        /// <summary>
        /// Fills menuitemsSelected with the menu entries allowed for the current member. Each
        /// stored entry is encrypted. After decryption its first character is a member id and the
        /// rest is the menu item text.
        /// </summary>
        private void getMenuItems()
        {
            try
            {
                //Get a list of menu Items:
                DataTable dtMenuItems = MenuSettingsClass.gettblMenuSettings();
                // A null or empty table leaves menuitemsSelected unchanged.
                if (dtMenuItems != null && dtMenuItems.Rows.Count > 0)
                {
                    // Decryption writes back into the DataTable rows in place, so the second loop
                    // reads the plain text.
                    foreach (DataRow dr in dtMenuItems.Rows)
                    {
                        dr["menuitems"] = PawnManagementClass.decrypt(dr["menuitems"].ToString());
                    }
                    foreach (DataRow dr1 in dtMenuItems.Rows)
                    {
                        // Only a single character is compared, so this works for one-character
                        // member ids. For example, a decrypted "2Pledge" with memberid "2" adds
                        // "Pledge". An empty decrypted value makes the index throw; the exception
                        // is caught below and the remaining rows are skipped.
                        if (dr1["menuitems"].ToString()[0].ToString() == memberid)
                            menuitemsSelected.Add(dr1["menuitems"].ToString().Substring(1));

                    }
                }

            }
            catch (Exception ex)
            {
                // Entries added before a failure stay in menuitemsSelected.
                PawnManagementClass.InsertIntoException("form main.getMenuItems()", ex.Message + ex.StackTrace, username, DateTime.Now.ToString());

            }
        }
        /// <summary>
        /// Loads the office-copy pledge print format flagged as default ("Y") into
        /// strDefaultPrintFormatOfficeCopy. If no row is flagged, the field keeps its previous
        /// value.
        /// </summary>
        private void getDefaultPrintFormat()
        {
            string error = "";
            // Only the first matching row is used, so if several rows are flagged "Y" the
            // database's row order decides.
            string strQuery = @"select printformats from tblpledgeprintSettings where printformatsdefaultvalue = @printformatsdefaultvalue";
            List<OleDbParameter> aparam = new List<OleDbParameter>();
            aparam.Add(new OleDbParameter("printformatsdefaultvalue", "Y"));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, aparam, ref error);
            if (error != "")
            {
                PawnManagementClass.InsertIntoException("form printsettings.getprintsettings", error, username, DateTime.Now.ToString());
                // The log tag and message reuse the print settings screen's name.
                MessageBox.Show("form printsettings.getprintsettings");
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    strDefaultPrintFormatOfficeCopy = dt.Rows[0]["printformats"].ToString();
                }
            }
        }
        /// <summary>
        /// Same pattern as getDefaultPrintFormat, for redemption bills. The default format goes
        /// into strDefaultRedemptionPrintFormat.
        /// </summary>
        private void getDefaultRedemptionBillPrintFormat()
        {
            string error = "";
            string strQuery = @"select * from tblredemptionprintSettings where RedemptionBillPrintFormatsDefaultValue = @RedemptionBillPrintFormatsDefaultValue";
            List<OleDbParameter> aparam = new List<OleDbParameter>();
            aparam.Add(new OleDbParameter("RedemptionBillPrintFormatsDefaultValue", "Y"));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, aparam, ref error);
            if (error != "")
            {
                PawnManagementClass.InsertIntoException("form printsettings.getprintsettings", error, username, DateTime.Now.ToString());
                MessageBox.Show("form printsettings.getprintsettings");
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    strDefaultRedemptionPrintFormat = dt.Rows[0]["RedemptionBillPrintFormats"].ToString();
                }
            }
        }
        /// <summary>
        /// Same pattern for the customer copy of the pledge print. The result goes into
        /// strDefaultPrintFormatCustomerCopy and is loaded separately from the office copy.
        /// </summary>
        private void getDefaultPrintFormatCustomerCopy()
        {
            string error = "";
            string strQuery = @"select * from tblpledgeprintSettings where PrintFormatsCustomerCopyDefaultValue = @PrintFormatsCustomerCopyDefaultValue";
            List<OleDbParameter> aparam = new List<OleDbParameter>();
            aparam.Add(new OleDbParameter("PrintFormatsCustomerCopyDefaultValue", "Y"));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, aparam, ref error);
            if (error != "")
            {
                PawnManagementClass.InsertIntoException("form printsettings.getprintsettings", error, username, DateTime.Now.ToString());
                MessageBox.Show("form printsettings.getprintsettings");
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    strDefaultPrintFormatCustomerCopy = dt.Rows[0]["PrintFormats"].ToString();
                }
            }
        }
        /// <summary>
        /// Shows the modal shop picker again and again until a shop code that exists is chosen. The
        /// picked code is read from a static field on FormShopDetailss after the dialog closes.
        /// </summary>
        private string selectCompany1()
        {
            string strShopCodeSelected = "";
            // count is a form field, reset here so every call starts a fresh attempt count.
            count = 0;
            while (true)
            {
                count++;
                FormShopDetailss form = new FormShopDetailss();
                form.ShowDialog();
                strShopCodeSelected = FormShopDetailss.strShopCodeSelected;
                // The loop ends at once when the picked code exists in the shop table.
                if (ShopDetailsClass.return_True_If_ShopCode_Exists(strShopCodeSelected))
                {
                    break;
                }
                else if (count > 1)
                {
                    if (DialogResult.Yes == MessageBox.Show("Are you sure you want to Quit ?", "QUIT??", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        break;
                    }
                }
            }
            // If the user quits, the returned code is whatever invalid value was last picked,
            // which may be empty.
            return strShopCodeSelected;
        }
        /// <summary>
        /// Returns true only when the first tblprintsettings row has
        /// BankPledgeToBeReleasedTodayPrompt equal to "Y". A database NULL arrives as DBNull, whose
        /// ToString is empty, so it also gives false.
        /// </summary>
        private bool getBankPledgeToBeReleasedToday()
        {
            string error = "";
            string strQuery = @"select * from tblprintsettings";
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, ref error);
            if (error != "")
            {
                PawnManagementClass.InsertIntoException("form printsettings.gethistoryremindersettings", error, username, DateTime.Now.ToString());
                MessageBox.Show("form printsettings.gethistoryremidnersettings");
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["BankPledgeToBeReleasedTodayPrompt"] != null && dt.Rows[0]["BankPledgeToBeReleasedTodayPrompt"].ToString() == "Y")
                        return true;
                    else
                        return false;
                }
            }
            // Reached when the query fails or the table is empty.
            return false;
        }
        /// <summary>
        /// Returns true when at least one active bank master row of type BANK exists. Query errors
        /// and exceptions both give false.
        /// </summary>
        private bool getBankCode()
        {
            try
            {
                string error = "";
                // Active and type are fixed in the SQL text, so no parameters are needed.
                string strQuery = @"select * from tblBankMaster where Active = 1 and type = 'BANK'";
                DataTable dt = new DataTable();
                dt = SQLHelper.GetDataTable(strQuery, ref error);
                if (error != "")
                {
                    PawnManagementClass.InsertIntoException("form main.getbankCode", error, username, DateTime.Now.ToString());
                    MessageBox.Show("Error in retrieving BankPledge" + error);
                }
                else
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return true;
                    }
                    else return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("form main.getBankCode", ex.Message + ex.StackTrace, username, DateTime.Now.ToString());
                return false;
            }
        }
        /// <summary>
        /// Returns true when tblBankPledge has any row at all. Error and empty both give false, but
        /// only an error shows a message.
        /// </summary>
        private bool getBankPledge()
        {
            string error = "";
            string strQuery = @"select * from tblBankPledge";
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, ref error);
            if (error != "")
            {
                PawnManagementClass.InsertIntoException("Form BankRedemption main.getbankpledge", error, username, DateTime.Now.ToString());
                MessageBox.Show("Error in getting the serial number from  BankPledge" + error);
            }
            else
            {
                if (dt != null && dt.Rows.Count > 0) return true;
                else return false;
            }
            return false;
        }
        /// <summary>
        /// Same check as getBankCode, for active master rows of type KHAATHO. Exceptions are logged
        /// without a message and give false.
        /// </summary>
        private bool getKhathoCode()
        {
            try
            {
                string error = "";
                string strQuery = @"select * from tblBankMaster where Active = 1 and type = 'KHAATHO'";
                DataTable dt = new DataTable();
                dt = SQLHelper.GetDataTable(strQuery, ref error);
                if (error != "")
                {
                    PawnManagementClass.InsertIntoException("form khatho.getbankCode", error, username, DateTime.Now.ToString());
                    MessageBox.Show("Error in retrieving BankPledge" + error);
                }
                else
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return true;
                    }
                    else return false;
                }
            }
            catch (Exception ex)
            {
                PawnManagementClass.InsertIntoException("form khatho.getbankCode", ex.Message + ex.StackTrace, username, DateTime.Now.ToString());
            }
            return false;
        }

        /// <summary>
        /// Opens the customer list inside pnlMain, or brings the existing one forward.
        /// pnlMain.Controls[name] returns null when no child has that Name, and Contains(null) is
        /// false, so a first click creates the form.
        /// </summary>
        private void viewCustomersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormViewCustomerDetails"]))
            {
                FormViewCustomerDetails form = new FormViewCustomerDetails();
                // A Form must have TopLevel false before it can be added to another control's
                // Controls collection; WinForms throws otherwise.
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormViewCustomerDetails"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormViewCustomerDetails"].BringToFront();
                // Focus goes to the name search box. The lookup by nested names throws if
                // headerPanelSearch or tbxCustomerName is renamed in that form.
                form.Controls["headerPanelSearch"].Controls["tbxCustomerName"].Select();

            }
            else
            {
                pnlMain.Controls["FormViewCustomerDetails"].BringToFront();
            }
        }
        /// <summary>
        /// addEditCustomerSetting chooses the dialog. SIMPLE opens the basic add dialog, and
        /// ADVANCED opens the advanced form in ADD mode. Any other value makes the click do
        /// nothing.
        /// </summary>
        private void addCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (addEditCustomerSetting == "SIMPLE")
            {
                FormAddCustomer basd = new FormAddCustomer();
                basd.ShowDialog();
            }
            else if (addEditCustomerSetting == "ADVANCED")
            {
                FormAddCustomerAdvanced frm = new FormAddCustomerAdvanced("ADD", "");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// In ADVANCED mode editing starts from the embedded customer search. That is the same
        /// instance the Search Customer menu opens, because both look it up under the same name.
        /// </summary>
        private void editCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (addEditCustomerSetting == "SIMPLE")
            {
                FormEditCustomer form = new FormEditCustomer();
                form.ShowDialog();
            }
            else if (addEditCustomerSetting == "ADVANCED")
            {
                if (!pnlMain.Controls.Contains(pnlMain.Controls["FormSearchCustomer"]))
                {
                    FormSearchCustomer form = new FormSearchCustomer();
                    form.TopLevel = false;
                    form.AutoScroll = true;
                    form.Size = pnlMain.Size;
                    pnlMain.Controls.Add(form);
                    form.Show();
                    pnlMain.Select();
                    pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormSearchCustomer"], pnlMain.Controls.Count - 1);
                    pnlMain.Controls["FormSearchCustomer"].BringToFront();

                }
                else
                {
                    pnlMain.Controls["FormSearchCustomer"].BringToFront();
                }
            }
        }
        /// <summary>
        /// Opens or brings forward the single embedded customer search screen.
        /// </summary>
        private void searchCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormSearchCustomer"]))
            {
                FormSearchCustomer form = new FormSearchCustomer();
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormSearchCustomer"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormSearchCustomer"].BringToFront();

            }
            else
            {
                pnlMain.Controls["FormSearchCustomer"].BringToFront();
            }
        }
        /// <summary>
        /// Opens or brings forward the pending girvi list screen, keeping one instance in pnlMain.
        /// </summary>
        private void customersPendingGirviListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormCustomerPendingGirviList"]))
            {
                FormCustomerPendingGirviList form = new FormCustomerPendingGirviList();
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormCustomerPendingGirviList"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormCustomerPendingGirviList"].BringToFront();

            }
            else
            {
                pnlMain.Controls["FormCustomerPendingGirviList"].BringToFront();
            }
        }
        /// <summary>
        /// All pledge screens are FormPledgePledge instances, so they are told apart by Tag rather
        /// than by Name. This lets new, old and edit pledge screens be open together.
        /// </summary>
        private void pledgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var existingForm = pnlMain.Controls.OfType<FormPledgePledge>()
                              .FirstOrDefault(f => (string)f.Tag == "NEW PLEDGE");

            if (existingForm != null)
            {

                existingForm.BringToFront();
                // Focus goes to the shop code combo through pnlShopCodes, which the pledge form
                // must keep under these names.
                existingForm.Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
            else
            {
                // The mode string is passed to the constructor and also stored in Tag so the
                // lookup above can find this instance again.
                FormPledgePledge form = new FormPledgePledge("NEW PLEDGE", this);
                form.Tag = "NEW PLEDGE";
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(form, pnlMain.Controls.Count - 1);
                form.BringToFront();
                form.Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
        }
        /// <summary>
        /// Same as the new pledge handler, with the OLD PLEDGE tag and mode.
        /// </summary>
        private void oldPledgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var existingForm = pnlMain.Controls.OfType<FormPledgePledge>()
                                 .FirstOrDefault(f => (string)f.Tag == "OLD PLEDGE");

            if (existingForm != null)
            {

                existingForm.BringToFront();
                existingForm.Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
            else
            {
                FormPledgePledge form = new FormPledgePledge("OLD PLEDGE", this);
                form.Tag = "OLD PLEDGE";
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(form, pnlMain.Controls.Count - 1);
                form.BringToFront();
                form.Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
        }

        /// <summary>
        /// Opens or brings forward the notice screen, looked up by its exact control name.
        /// </summary>
        private void noticeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormNoticeBasedOnPUreWeight"]))
            {
                FormNoticeBasedOnPUreWeight form = new FormNoticeBasedOnPUreWeight();
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormNoticeBasedOnPUreWeight"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormNoticeBasedOnPUreWeight"].BringToFront();

            }
            else
            {
                pnlMain.Controls["FormNoticeBasedOnPUreWeight"].BringToFront();
            }
        }
        /// <summary>
        /// The edit screen opens only when the pledge table has bills; otherwise the user is told
        /// none have been entered.
        /// </summary>
        private void pledgeEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PledgeClass.checkifpledgetableempty())
            {
                // Like the new and old pledge screens, the edit screen is told apart by its Tag.
                var existingForm = pnlMain.Controls.OfType<FormPledgePledge>().FirstOrDefault(f => (string)f.Tag == "PLEDGE EDIT");
                if (existingForm == null)
                {
                    FormPledgePledge form = new FormPledgePledge("PLEDGE EDIT", this);
                    form.Tag = "PLEDGE EDIT";
                    form.TopLevel = false;
                    form.AutoScroll = true;
                    form.Size = pnlMain.Size;
                    pnlMain.Controls.Add(form);
                    form.Show();
                    pnlMain.Select();
                    pnlMain.Controls.SetChildIndex(form, pnlMain.Controls.Count - 1);
                    form.BringToFront();
                    form.Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();

                }
                else
                {

                    // An existing edit screen is brought forward without moving focus to its shop
                    // code combo.
                    existingForm.BringToFront();
                }
            }
            else
            {

                MessageBox.Show("No Bills Have been entered.");
            }
        }
        /// <summary>
        /// The three redemption handlers share the lookup name FormRedemption. If a redemption
        /// screen in any mode is already open, it is brought forward in its current mode and no new
        /// mode is created.
        /// </summary>
        private void redemptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemption"]))
            {
                FormRedemption form = new FormRedemption("Redemption", this);
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemption"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemption"].BringToFront();
                // The shop code combo sits under pnlMain > tableLayoutPanel1 > pnlShopCodes inside
                // FormRedemption. Renaming any of these makes this line throw.
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();

            }
            else
            {
                // Focus is set both before and after BringToFront. Both calls use the same nested
                // path.
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
                pnlMain.Controls["FormRedemption"].BringToFront();
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
        }
        /// <summary>
        /// Opens redemption in RedemptionEdit mode only when no redemption screen is present, as
        /// explained for the redemption handler.
        /// </summary>
        private void redemptionEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemption"]))
            {
                FormRedemption form = new FormRedemption("RedemptionEdit", this);
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemption"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemption"].BringToFront();
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
            else
            {
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();

                pnlMain.Controls["FormRedemption"].BringToFront();
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
        }
        /// <summary>
        /// Opens redemption in RedemptionOld mode under the same single-instance rule as the other
        /// redemption entries.
        /// </summary>
        private void oldRedemptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormRedemption"]))
            {
                FormRedemption form = new FormRedemption("RedemptionOld", this);
                form.TopLevel = false;
                form.AutoScroll = true;
                form.Size = pnlMain.Size;
                pnlMain.Controls.Add(form);
                form.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormRedemption"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormRedemption"].BringToFront();
                form.Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();

            }
            else
            {
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
                pnlMain.Controls["FormRedemption"].BringToFront();
                pnlMain.Controls["FormRedemption"].Controls["pnlMain"].Controls["tableLayoutPanel1"].Controls["pnlShopCodes"].Controls["cbShopCodes"].Select();
            }
        }
        private void bankMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        private void oldPledgeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        private void bankNewPledgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void bankPledgeEditToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Bank release needs both an active BANK master row and at least one bank pledge. Each
        /// missing prerequisite gets its own message, and the master is checked first.
        /// </summary>
        private void bankReleaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (getBankCode())
            {
                if (getBankPledge())
                {
                    if (!pnlMain.Controls.Contains(pnlMain.Controls["FormBankRedemption"]))
                    {
                        // The bank redemption form is created in "Redemption" mode and kept as one
                        // embedded instance.
                        FormBankRedemption form = new FormBankRedemption("Redemption");
                        form.TopLevel = false;
                        form.AutoScroll = true;
                        form.Size = pnlMain.Size;
                        pnlMain.Controls.Add(form);
                        form.Show();
                        pnlMain.Select();
                        pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormBankRedemption"], pnlMain.Controls.Count - 1);
                        pnlMain.Controls["FormBankRedemption"].BringToFront();
                    }
                    else
                    {
                        pnlMain.Controls["FormBankRedemption"].BringToFront();
                    }

                }
                else
                {
                    MessageBox.Show("You cannot release any bills...No Bank pledge Bills exist");

                }
            }
            else
            {
                MessageBox.Show("Bank Master not created");
            }
        }
        private void bankReleaseEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void khaathoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
        private void viewKhaathoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void outsidePledgeListToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void jewelsReleasedButStillInBankToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens or brings forward the duplicate bill screen inside pnlMain.
        /// </summary>
        private void duplicateBillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormDuplicateBill"]))
            {
                FormDuplicateBill main = new FormDuplicateBill();
                main.TopLevel = false;
                main.AutoScroll = true;
                main.Size = pnlMain.Size;
                pnlMain.Controls.Add(main);
                main.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormDuplicateBill"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormDuplicateBill"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormDuplicateBill"].BringToFront();
            }
        }

        /// <summary>
        /// Same embed-or-bring-forward pattern, keyed on the name FormD3.
        /// </summary>
        private void fORMD3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                if (!pnlMain.Controls.Contains(pnlMain.Controls["FormD3"]))
                {
                    FormD3 main = new FormD3();
                    main.TopLevel = false;
                    main.AutoScroll = true;
                    main.Size = pnlMain.Size;
                    pnlMain.Controls.Add(main);
                    main.Show();
                    pnlMain.Select();
                    pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormD3"], pnlMain.Controls.Count - 1);
                    pnlMain.Controls["FormD3"].BringToFront();
                }
                else
                {
                    pnlMain.Controls["FormD3"].BringToFront();
                }
            }
        }

        /// <summary>
        /// The token screen receives this main form in its constructor and is kept as one embedded
        /// instance.
        /// </summary>
        private void tOKENSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pnlMain.Controls.Contains(pnlMain.Controls["FormToken"]))
            {
                FormToken main = new FormToken(this);
                main.TopLevel = false;
                main.AutoScroll = true;
                main.Size = pnlMain.Size;
                pnlMain.Controls.Add(main);
                main.Show();
                pnlMain.Select();
                pnlMain.Controls.SetChildIndex(pnlMain.Controls["FormToken"], pnlMain.Controls.Count - 1);
                pnlMain.Controls["FormToken"].BringToFront();
            }
            else
            {
                pnlMain.Controls["FormToken"].BringToFront();
            }
        }


        #region Form Event
        /// <summary>
        /// Start-up order matters here. The shop picker runs first as a modal loop, before the
        /// window is sized. Then the culture is set before any settings are read or dates formatted
        /// on this thread.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            try
            {
                // The returned shop code is not used here.
                selectCompany1();

                // The window covers the primary screen's working area, which excludes the taskbar.
                this.Left = this.Top = 0;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;

                // CurrentCulture is per thread, so this affects parsing and formatting on the UI
                // thread only. en-GB uses day-first dates, matching the dd/MM/yyyy strings used
                // elsewhere.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB");

                object[] parameters = { };
                //Start the backgroundWorker....
                backgroundWorker1.RunWorkerAsync(parameters);
                formatDataGridView();
                getPicture();
                // The settings loads come before the side-panel check and the menu setup, which
                // read values they produce.
                gettblSettings();
                getSettingsNew();
                // The three default print formats are loaded independently; a failure in one shows
                // a message and the rest still run.
                getDefaultPrintFormat();
                getDefaultPrintFormatCustomerCopy();
                getDefaultRedemptionBillPrintFormat();
                // boolShowSidePanel is read only after the settings loads above have run.
                if (boolShowSidePanel) splitContainer1.Visible = true;
                else splitContainer1.Visible = false;
                getArticlesSettings();
                getMenuItemsAndHideThem();
            }
            catch (Exception ex)
            {
                // Any exception aborts the remaining start-up steps. It is logged and then shown
                // in a non-modal exception window, and the main form stays open.
                PawnManagementClass.InsertIntoException("form main.main_load", ex.Message + ex.StackTrace, username, System.DateTime.Now.ToString());
                PawnManagement.Forms.FormDisplayException form = new PawnManagement.Forms.FormDisplayException(ex);
                form.Show();
            }
        }
        #endregion

    }
}
