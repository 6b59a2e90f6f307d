/*
 * Drives the program's master and settings screens through their buttons, grids and text boxes
 * against the database, then checks what the grids show and what the database and the program's
 * lookups return. Each test shows a screen, fills controls through the lookup helpers and clicks
 * buttons. A Dialogs instance answers any modal dialog a click opens: its timer takes queued steps
 * in order while the click's own modal loop runs. Disposing it asserts that every step was used
 * and that no dialog was cancelled, so the end of each using block around a click is where those
 * checks fail. The constructor resets the static user name and the thread culture before every
 * test.
 */
extern alias pm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pm::PawnManagement;
using pm::PawnManagement.Forms;
using pm::PawnManagement.Classes.PawnManagementClasses;
using Xunit;

namespace PawnManagement.Tests
{
    // Screens and the database at once: run alone, after the other collections.
    [CollectionDefinition("Forms on the database", DisableParallelization = true)]
    public class FormsOnTheDatabase { }

    // The master screens that the menus open, each driven as the user drives it on a fresh database:
    // buttons are clicked, and the dialogs they open are answered as they come up.
    [Collection("Forms on the database")]
    public class MasterFormsTests : FreshDatabase
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so this runs before each one. The user name
        /// is a static field and keeps its value across tests; setting it here gives every test the
        /// same starting value.
        /// </summary>
        public MasterFormsTests()
        {
            FormMain.username = "admin";
            // Start-up runs the program in en-GB: dates are typed and read dd/MM/yyyy.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        }

        /// <summary>
        /// Searches the whole control tree, nested panels included, by Name. Single throws when
        /// there is no match or more than one, so a renamed or duplicated control fails the test at
        /// once rather than acting on the wrong control. The cast throws if the control is not a T.
        /// </summary>
        internal static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        /// <summary>
        /// PerformClick runs the button's handler synchronously. A modal dialog the handler opens
        /// keeps this call from returning until the dialog is closed, which is why the Dialogs
        /// instance must already be running.
        /// </summary>
        internal static void Click(Control form, string button) { Find<Button>(form, button).PerformClick(); }

        static void Pick(Control form, string grid, string column, string value)
        {
            // First throws if no row holds the value, and a null cell value throws on ToString.
            var g = Find<DataGridView>(form, grid);
            // Setting CurrentCell makes the matching row current. Tests do this before clicking
            // Edit, Delete or Set Default.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Cells[column];
        }

        static List<string> Column(Control form, string grid, string column)
        {
            // Gives one column of every row as text, in grid order, so a test checks both content
            // and order; an empty grid gives an empty list. A DBNull cell reads as an empty
            // string, which is how the bank statement's blank balances come out as "".
            return Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
        }

        /// <summary>
        /// Show raises the form's Load event before returning. Handing the form back lets a test
        /// build and show a screen in one expression.
        /// </summary>
        internal static T Shown<T>(T form) where T : Form { form.Show(); return form; }

        /// <summary>
        /// Works on any control type; a combo box filled this way gets typed text, while tests that
        /// must choose a list item set SelectedItem instead.
        /// </summary>
        static void Set(Control form, string name, string text) { Find<Control>(form, name).Text = text; }

        // Types into a grid cell as the user does, so the grid's end-of-edit handler runs.
        internal static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) opens the cell's editing control with its text selected; until an
            // edit is open, EditingControl is null and the next line would throw.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // EndEdit commits the text to the cell and raises the grid's end-of-edit events. The
            // estimate test relies on this to get a computed final amount.
            grid.EndEdit();
        }

        // Answers the modal dialogs that a click opens, one step each, in order. A step is taken off
        // before it acts, so a dialog that its action opens is answered by the next step.
        internal sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Each step pairs a check on an open modal form with the action to take on it. Tick
            /// only ever tries the head of the queue, so steps must be queued in the order their
            /// dialogs appear.
            /// </summary>
            readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> steps = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
            /// <summary>
            /// A Windows Forms timer, so Tick runs on the UI thread from whichever message loop is
            /// pumping, including the nested loop of a modal dialog. The 20 ms interval sets both
            /// the polling rate and the timeout below.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 20 };
            /// <summary>
            /// Text of each message box answered, in answer order; tests read Single or Last from
            /// it.
            /// </summary>
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// Polling starts at once, so the instance must exist before the click that opens its
            /// dialogs; building it in the using header ensures that.
            /// </summary>
            public Dialogs() { timer.Tick += Tick; timer.Start(); }

            public Dialogs Then<T>(Action<T> act) where T : Form
            {
                // The match uses is, so a subclass of T also matches. The action gets the form
                // cast back to T, and returning this lets steps be chained.
                steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f)));
                return this;
            }

            // A message box: its text is kept and it is closed with the answer.
            public Dialogs Answer(DialogResult answer)
            {
                // Recognised by class name, because the message box form is not a public type that
                // is could test. Setting DialogResult on a modal form closes it, and its
                // ShowDialog returns that value to the code that opened the box.
                steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm",
                    // Mono's message box draws its text itself, so the text is read from its field.
                    f => { Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)); f.DialogResult = answer; }));
                return this;
            }

            // Acts from the message loop, not from inside Tick: Mono's timer does not tick again
            // until Tick returns. A dialog that no step expects is cancelled after ten seconds and
            // counted, so a test fails rather than hangs.
            void Tick(object sender, EventArgs e)
            {
                // Only modal forms that are visible count. The list is copied before anything
                // acts, so a form closing does not change what is being looped over.
                var modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                foreach (Form f in modal)
                    if (steps.Count > 0 && steps.Peek().Item1(f))
                    {
                        // BeginInvoke posts the action to run after Tick returns. The step is
                        // dequeued first, so if the action opens a further modal dialog and blocks
                        // there, the next Tick finds the following step at the head and answers
                        // it.
                        f.BeginInvoke(steps.Dequeue().Item2, f);
                        // At most one dialog is handled per tick, and the wait count starts over
                        // whenever a step is taken.
                        waited = 0;
                        return;
                    }
                // waited counts ticks with an unmatched modal form open: 500 ticks at 20 ms is
                // about ten seconds. It is reset only when a step is taken, so ticks over separate
                // unmatched dialogs add up, and once past 500 every later unmatched dialog is
                // cancelled on its first tick.
                if (modal.Count > 0 && ++waited > 500)
                {
                    Unexpected++;
                    // Cancels every open modal form, not just the unexpected one, so the blocked
                    // click returns and Dispose can report the failure.
                    modal.ForEach(f => f.DialogResult = DialogResult.Cancel);
                }
            }
            /// <summary>
            /// Ticks spent with an unmatched modal form open since the last step was taken.
            /// </summary>
            int waited;
            /// <summary>
            /// Times the limit was reached; each time adds one, however many forms were cancelled
            /// then.
            /// </summary>
            public int Unexpected;

            public void Dispose()
            {
                // The timer is stopped first so that no step runs while the checks are made.
                timer.Dispose();
                // These asserts throw from the end of the using block, failing the test when a
                // queued dialog never came up or an unexpected one had to be cancelled.
                Assert.Empty(steps);
                Assert.Equal(0, Unexpected);
            }
        }

        [Fact]
        public void PaymentModeMaster_AddsRenamesAndEditsThroughTheAddEditDialog_AndKeepsAModeInUse()
        {
            // Before any add, the grid must list only CASH, so a fresh database holds just that
            // one mode.
            var master = Shown(new FormPaymentModeMaster());
            // Saving in the add dialog brings up a Yes/No box, which the second step answers. No
            // step closes the add dialog itself, so the test passes only if the dialog closes on
            // its own after the confirmation; otherwise it is cancelled after about ten seconds
            // and counted as unexpected.
            using (new Dialogs().Then<FormPaymentMethodAddEdit>(f =>
            {
                Find<TextBox>(f, "tbxPaymentMethod").Text = "UPI";
                Find<TextBox>(f, "tbxDetails").Text = "GPAY";
                Click(f, "btnAddEdit");
            }).Answer(DialogResult.Yes))
                Click(master, "btnAdd");
            Assert.Equal(new[] { "CASH", "UPI" }, Column(master, "dgvPaymentMethods", "PaymentMethod"));

            // Edit works on the current row, so the row is picked before the click.
            Pick(master, "dgvPaymentMethods", "PaymentMethod", "UPI");
            using (new Dialogs().Then<FormPaymentMethodAddEdit>(f =>
            {
                Find<TextBox>(f, "tbxPaymentMethod").Text = "PHONEPE";
                Click(f, "btnAddEdit");
            }).Answer(DialogResult.Yes))
                Click(master, "btnEdit");
            Assert.Equal(new[] { "CASH", "PHONEPE" }, Column(master, "dgvPaymentMethods", "PaymentMethod"));
            // Keeping the name changes only the details.
            Pick(master, "dgvPaymentMethods", "PaymentMethod", "PHONEPE");
            using (new Dialogs().Then<FormPaymentMethodAddEdit>(f =>
            {
                Find<TextBox>(f, "tbxPaymentMethod").Text = "PHONEPE";
                Find<TextBox>(f, "tbxDetails").Text = "SHOP PHONE";
                Click(f, "btnAddEdit");
            }).Answer(DialogResult.Yes))
                Click(master, "btnEdit");
            // Read through the program's own lookup by name, which checks the stored details of
            // the renamed mode rather than the grid.
            Assert.Equal("SHOP PHONE", PaymentMethodClass.return_string_get_Details_ForThis_PaymentMethod("PHONEPE"));

            // A payment transaction that uses PHONEPE puts the mode in use, so the delete below
            // must refuse it.
            Run("insert into tblPaymentsTransactions (TransactionNumber, PaymentMode) values (@p, @p)", 1, "PHONEPE");
            Pick(master, "dgvPaymentMethods", "PaymentMethod", "PHONEPE");
            // A refusal shows only an OK box, so that is the only step queued.
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                Click(master, "btnDelete");
                Assert.Contains("used in bank transactions", d.Messages.Single());
            }
            // Once the transaction is removed, the same delete asks Yes/No and removes the mode.
            Run("delete from tblPaymentsTransactions");
            using (new Dialogs().Answer(DialogResult.Yes))
                Click(master, "btnDelete");
            Assert.Equal(new[] { "CASH" }, Column(master, "dgvPaymentMethods", "PaymentMethod"));
            master.Close();
        }
            [Fact]
        public void Remarks_AddsEditsAndDeletesThroughTheAddEditDialog()
        {
            // The customer row is inserted before the screen opens, and the screen is then given
            // the code C1.
            Run("insert into tblCustomers (cid, CName) values (@p, @p)", "C1", "RAMU");
            var remarks = Shown(new FormRemarks());
            Set(remarks, "tbxCustomerCode", "C1");
            // After a save, the add dialog shows an OK box and stays open, so a third step closes
            // it. If it did not stay open, that step would be left in the queue and Dispose would
            // fail.
            using (new Dialogs().Then<FormRemarksAddEdit>(f =>
            {
                Set(f, "cbRemarkType", "PAYMENT");
                Set(f, "rtbRemarks", "Pays late");
                Click(f, "btnSave");
            }).Answer(DialogResult.OK).Then<FormRemarksAddEdit>(f => f.Close()))
                Click(remarks, "btnAdd");
            Assert.Equal(new[] { "Pays late" }, Column(remarks, "dgvRemarks", "Remarks"));

            Pick(remarks, "dgvRemarks", "Remarks", "Pays late");
            using (new Dialogs().Then<FormRemarksAddEdit>(f =>
            {
                // The edit dialog must open with the picked row's remark type loaded.
                Assert.Equal("PAYMENT", Find<Control>(f, "cbRemarkType").Text);
                Set(f, "rtbRemarks", "Pays on time");
                Click(f, "btnSave");
            }).Answer(DialogResult.OK))
                Click(remarks, "btnEdit");
            Assert.Equal(new[] { "Pays on time" }, Column(remarks, "dgvRemarks", "Remarks"));
            // The stored remark keeps the customer code typed on the remarks screen.
            Assert.Equal("C1", Value("select CustomerCode from tblRemarks"));

            Pick(remarks, "dgvRemarks", "Remarks", "Pays on time");
            using (new Dialogs().Answer(DialogResult.Yes))
                Click(remarks, "btnDelete");
            Assert.Empty(Column(remarks, "dgvRemarks", "Remarks"));
            remarks.Close();
        }

        [Fact]
        public void SmsTemplateMaster_AddsThroughTheAddUpdateDialog_SetsTheDefault_AndSelectReturnsTheText()
        {
            // In ADD_EDIT mode the add button is shown; the SELECT mode opened further down hides
            // it.
            var master = Shown(new FormSmsTemplateMaster("ADD_EDIT"));
            foreach (string name in new[] { "FIRST", "SECOND" })
                using (new Dialogs().Then<FormSmsTemplateAddUpdate>(f =>
                {
                    Set(f, "tbxTemplateName", name);
                    Set(f, "tbxTemplate", name + " notice for [AMOUNT]");
                    // Set through SelectedItem, so the purpose must match a list item exactly; the
                    // same text is then used to fetch the default.
                    Find<ComboBox>(f, "cbPurpose").SelectedItem = "WATSAPP INTIMATION PHOTO";
                    Click(f, "btnAddEdit");
                }).Answer(DialogResult.Yes).Then<FormSmsTemplateAddUpdate>(f => f.Close()))
                    Click(master, "btnAdd");
            Pick(master, "dgvTemplates", "TemplateName", "SECOND");
            // No Dialogs instance is running here, so this click must open no modal dialog, or the
            // test would hang.
            Click(master, "btnSetDefault");
            Assert.Equal("SECOND notice for [AMOUNT]", SmsTemplateClass.getDefaultTemplate("WATSAPP INTIMATION PHOTO"));
            master.Close();

            // As the notice screen picks its message.
            using (var select = new FormSmsTemplateMaster("WATSAPP INTIMATION PHOTO", "SELECT"))
            {
                DialogResult result;
                // ShowDialog blocks this method, so all the selecting runs as a step on the dialog
                // itself. Clicking select is expected to close it with OK and hold the chosen
                // text.
                using (new Dialogs().Then<FormSmsTemplateMaster>(f =>
                {
                    Assert.False(Find<Button>(f, "btnAdd").Visible);
                    Pick(f, "dgvTemplates", "TemplateName", "FIRST");
                    Click(f, "btnSelect");
                }))
                    result = select.ShowDialog();
                Assert.Equal(DialogResult.OK, result);
                // SelectedValue holds the template text, not the template's name.
                Assert.Equal("FIRST notice for [AMOUNT]", select.SelectedValue);
            }
        }

        [Fact]
        public void IntSetting_ViewsThroughTheAddEditDialog_SetsTheDefault_AndDeletes()
        {
            string error = "";
            // Both schemes are added through the class call with the same settings; only the names
            // differ.
            foreach (string scheme in new[] { "TWO PERCENT", "THREE PERCENT" })
                Assert.True(IntSettingClass.return_True_If_IntSetting_Added_Successfully(scheme, "YES", "NO", "EXTRA DAYS", "NO", "12", "12", "NO", "{\"12\":2.0}", "N", ref error));
            var master = Shown(new FormIntSetting());
            Pick(master, "dgvInterestSchemes", "InterestScheme", "THREE PERCENT");
            using (new Dialogs().Then<FormIntSettingAddEdit>(f =>
            {
                Assert.Equal("THREE PERCENT", Find<TextBox>(f, "tbxScheme").Text);
                // The view dialog is closed by the step itself; leaving it open would make it an
                // unexpected dialog.
                f.Close();
            }))
                Click(master, "btnView");
            Pick(master, "dgvInterestSchemes", "InterestScheme", "THREE PERCENT");
            Click(master, "btnSetDefault");
            Assert.Equal("THREE PERCENT", IntSettingClass.return_string_get_Default_Interest_Scheme());
            Assert.EndsWith("THREE PERCENT", Find<Label>(master, "lblDefaultScheme").Text);

            Pick(master, "dgvInterestSchemes", "InterestScheme", "TWO PERCENT");
            using (new Dialogs().Answer(DialogResult.Yes))
                Click(master, "btnDelete");
            Assert.Equal(new[] { "THREE PERCENT" }, Column(master, "dgvInterestSchemes", "InterestScheme"));
            master.Close();
        }

        [Fact]
        public void AdminTools_FindsThePledgeRedemptionDiscrepancies_AndFixesThoseThatCanBeFixed()
        {
            // Pledge P1 is not marked redeemed although redemption R1 names it, and redemption R9
            // names a pledge P9 that does not exist.
            Run("insert into tblPledge (ShopCode, BillNumber, Redeemed) values (@p, @p, @p)", "S1", "P1", "N");
            Run("insert into tblRedemption (ShopCode, BillNumber, PledgeBillNumber) values (@p, @p, @p)", "S1", "R1", "P1");
            Run("insert into tblRedemption (ShopCode, BillNumber, PledgeBillNumber) values (@p, @p, @p)", "S1", "R9", "P9");
            var tools = Shown(new FormAdminTools("S1"));
            Click(tools, "btnScanDiscrepancies");
            // The scan lists three discrepancies in this order; the orphan is R9, and the two
            // others concern P1.
            Assert.Equal(new[] { "OrphanRedemption", "PledgeNotFlaggedRedeemed", "BackReferenceMismatch" }, Column(tools, "dgvResult", "Type"));

            using (new Dialogs().Answer(DialogResult.Yes))
                Click(tools, "btnFixDiscrepancies");
            // The fix reports two results, both successful; the orphan does not appear among them.
            Assert.Equal(new[] { "True", "True" }, Column(tools, "dgvResult", "Success"));
            Assert.Equal("Y", Value("select Redeemed from tblPledge"));
            Assert.Equal("R1", Value("select RedemptionBillNumber from tblPledge"));

            // A rescan leaves only the orphan, the one discrepancy the fix does not resolve.
            Click(tools, "btnScanDiscrepancies");
            Assert.Equal(new[] { "OrphanRedemption" }, Column(tools, "dgvResult", "Type"));
            tools.Close();
        }

        [Fact]
        public void AdminTools_WorksTheIndexes_AndUpdatesTheDatabaseTwiceInARun()
        {
            var tools = Shown(new FormAdminTools("S1"));
            // The index worker must report a DONE row among its results.
            Click(tools, "btnIndexWorker");
            Assert.Contains("DONE", Column(tools, "dgvResult", "Remarks"));
            // Choosing the table through SelectedItem fills the index grid for that table.
            Find<ComboBox>(tools, "cbTableName").SelectedItem = "tblPledge";
            Assert.Contains("index_tblPledge_ShopCode_BillNumber", Column(tools, "dgvIndexes", "IndexName"));

            Pick(tools, "dgvIndexes", "IndexName", "index_tblPledge_ShopCode_BillNumber");
            // The row is marked selected as well as current, as a user's click on it would leave
            // it.
            Find<DataGridView>(tools, "dgvIndexes").CurrentRow.Selected = true;
            using (new Dialogs().Answer(DialogResult.Yes))
                Click(tools, "btnDeleteIndex");
            Assert.DoesNotContain("index_tblPledge_ShopCode_BillNumber", Column(tools, "dgvIndexes", "IndexName"));

            // SIMPLE is stored first so that the update's change to the search option can be seen.
            Run("update tblsettings set SearchOption = 'SIMPLE'");
            // Runs the update twice in one run: each time it asks Yes/No and then shows an OK box
            // whose text must be "Database Updated".
            for (int i = 0; i < 2; i++)
                using (var d = new Dialogs().Answer(DialogResult.Yes).Answer(DialogResult.OK))
                {
                    Click(tools, "btnUpdateDatabase");
                    Assert.Equal("Database Updated", d.Messages.Last());
                }
            // After the updates, the search option reads RelationName and the default estimate
            // report setting holds its value.
            Assert.Equal("RelationName", Value("select SearchOption from tblsettings"));
            Assert.Equal("ReportEstimateReport1.rpt", SettingNewClass.getSettingValueForThisSettingName(SettingNames.DefaultEstimateReport));
            tools.Close();
        }

        [Fact]
        public void MessageMaster_AddsRefusesADuplicateUserName_SetsTheDefault_UpdatesAndDeletes()
        {
            var master = Shown(new FormMessageMaster());
            // Both users are added with no dialog expected.
            foreach (string user in new[] { "SHOP1", "SHOP2" })
            {
                Set(master, "tbxUserName", user);
                Set(master, "tbxApiKey", "KEY-" + user);
                Click(master, "btnAdd");
            }
            Set(master, "tbxUserName", "SHOP1");
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                Click(master, "btnAdd");
                Assert.Equal("User Name already exists", d.Messages.Single());
            }

            var grid = Find<DataGridView>(master, "dgvMessageMaster");
            // Calls the grid's private cell-click handler by reflection, with column 0 and the row
            // index of the named user. Setting CurrentCell does not raise CellClick, and the test
            // relies on this handler to load the row before Set Default, Update and Delete.
            Action<string> pick = user => master.GetType().GetMethod("dgvMessageMaster_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(master, new object[] { grid, new DataGridViewCellEventArgs(0, Column(master, "dgvMessageMaster", "UserName").IndexOf(user)) });
            pick("SHOP2");
            Click(master, "btnSetDefault");
            Assert.Equal("SHOP2", MessageMaster.getDefaultUserName());
            // Picked again before the key is changed, so the update works on SHOP2's row.
            pick("SHOP2");
            Set(master, "tbxApiKey", "NEWKEY");
            Click(master, "btnUpdate");
            // Reads the default user's row back to check that the new key was stored for SHOP2.
            Assert.Equal("NEWKEY", MessageMaster.getDefaultUserNameDataTable().Rows[0]["ApiKey"]);

            pick("SHOP1");
            using (new Dialogs().Answer(DialogResult.Yes))
                Click(master, "btnDelete");
            Assert.Equal(new[] { "SHOP2" }, Column(master, "dgvMessageMaster", "UserName"));
            master.Close();
        }

        [Fact]
        public void NoticeRecords_AddsRefusesAUsedSerialNumber_UpdatesAndDeletesABillsNotice()
        {
            var notices = Shown(new FormNoticeRecordsAddEdit());
            Set(notices, "tbxBillNumber", "A100");
            Set(notices, "tbxSerialNumber", "N1");
            Set(notices, "cbNoticeType", "FIRST NOTICE");
            // Under en-GB, 05/03/2024 is the fifth of March, and the stored date must show exactly
            // that.
            Set(notices, "tbxDateOfPosting", "05/03/2024");
            Set(notices, "tbxNoticeCharge", "25");
            Click(notices, "btnAdd");
            Assert.Equal(new[] { "N1" }, Column(notices, "dgvNoticeRecords", "SerialNumber"));
            Assert.Equal(new DateTime(2024, 3, 5), Table("select DateOfPosting from tblNoticeRecords").Rows[0][0]);
            // Adding again with the same serial N1 must be refused with an OK box.
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                Click(notices, "btnAdd");
                Assert.Equal("Serial number already exists", d.Messages.Single());
            }

            Set(notices, "cbStatus", "RETURNED");
            Click(notices, "btnUpdate");
            // After the update, the grid must show the new status for the one notice.
            Assert.Equal(new[] { "RETURNED" }, Column(notices, "dgvNoticeRecords", "Status"));
            using (new Dialogs().Answer(DialogResult.Yes))
                Click(notices, "btnDelete");
            Assert.Empty(Column(notices, "dgvNoticeRecords", "SerialNumber"));
            notices.Close();
        }

        [Fact]
        public void BankMaster_RefusesADuplicateCode_AndKhaathoRecordsReleasesAndReportsABill()
        {
            var master = Shown(new FormBankMaster());
            Set(master, "tbxBankCode", "K1");
            // The KHAATHO type is what must put K1 in the khaatho-only bank list checked below.
            Find<ComboBox>(master, "cbType").SelectedItem = "KHAATHO";
            Click(master, "btnAdd");
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                Click(master, "btnAdd");
                Assert.Equal("Bank code already exists", d.Messages.Single());
            }
            Assert.Equal(new[] { "K1" }, BankMasterClass.return_List_getBankCode_Only_Khaatho());
            master.Close();

            // A default shop S1 is inserted before the khaatho screen opens, and the record is
            // then looked up under S1.
            Run("insert into tblShopDetails (ShopCode, DefaultValue) values (@p, @p)", "S1", "Y");
            var khaatho = Shown(new FormKhaatho());
            Assert.Equal("K1", Find<ComboBox>(khaatho, "cbBankCode").Text);
            Set(khaatho, "tbxPledgeBillNumber", "A100");
            Set(khaatho, "tbxPledgeDate", "05/03/2024");
            Set(khaatho, "tbxWeight", "12.5");
            Click(khaatho, "btnAdd");
            Set(khaatho, "tbxReleaseDate", "10/04/2024");
            Click(khaatho, "btnRelease");
            // The lookup gives the bank code and the pledge date in dd/MM/yyyy, separated by a
            // space.
            Assert.Equal("K1 05/03/2024", KhathoClass.return_DataTable_getKhathoName("S1", "A100"));
            Assert.Equal(new DateTime(2024, 4, 10), Table("select ReleaseDate from tblKhaatho").Rows[0][0]);
            khaatho.Close();

            var report = Shown(new FormKhaathoReport());
            // Typing in the search box filters the grid: A1 matches A100, while B2 matches
            // nothing.
            Set(report, "tbxSearch", "A1");
            Assert.Equal(new[] { "A100" }, Column(report, "dgvKhaatho", "PledgeBillNumber"));
            Set(report, "tbxSearch", "B2");
            Assert.Empty(Column(report, "dgvKhaatho", "PledgeBillNumber"));
            report.Close();
        }

        [Fact]
        public void BankAccounts_TransactionsFromTheEntryScreenAndTheGridMenus_ShowInTheStatement()
        {
            // NEFT is added as a payment method so that the entry screen's payment combo can offer
            // it.
            Run("insert into tblPaymentMethod (PaymentMethod) values (@p)", "NEFT");
            var accounts = Shown(new FormBankAccounts());
            Set(accounts, "tbxAccountNumber", "111");
            Set(accounts, "tbxAccountName", "SHOP");
            Set(accounts, "tbxOpeningBalance", "1000");
            Click(accounts, "btnAdd");
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                Click(accounts, "btnAdd");
                Assert.Equal("Account number already exists", d.Messages.Single());
            }

            var entry = Shown(new FormBankTransactions("ADD", ""));
            // A fresh entry screen proposes transaction number 1 and moves to 2 after a save.
            Assert.Equal("1", Find<Control>(entry, "tbxTransactionNumber").Text);
            Find<ComboBox>(entry, "cbPaymentMode").SelectedItem = "NEFT";
            Find<ComboBox>(entry, "cbJammaOrNovae").SelectedItem = "JAMMA";
            Set(entry, "tbxAmount", "300");
            Click(entry, "btnSave");
            Assert.Equal("2", Find<Control>(entry, "tbxTransactionNumber").Text);
            entry.Close();

            // "Paid through Bank" on the pledge grid.
            using (var paid = new FormBankTransactions("ADD", "PLEDGE", "", "A100", "C1", "500"))
            {
                DialogResult result;
                using (new Dialogs().Then<FormBankTransactions>(f =>
                {
                    // Opened from the pledge grid, the entry must default to NOVAE.
                    Assert.Equal("NOVAE", Find<ComboBox>(f, "cbJammaOrNovae").Text);
                    Find<ComboBox>(f, "cbPaymentMode").SelectedItem = "NEFT";
                    Click(f, "btnSave");
                }))
                    result = paid.ShowDialog();
                Assert.Equal(DialogResult.OK, result);
            }
            // The pledge's bill number A100 must be stored on the second transaction.
            Assert.Equal("A100", Value("select BillNumber from tblPaymentsTransactions where TransactionNumber = 2"));

            var statement = Shown(new FormBankAccountsReports());
            Click(statement, "btnShow");
            // Opening balance 1000 plus the JAMMA 300 gives 1300, then minus the NOVAE 500 gives
            // 800. The last two rows carry no balance.
            Assert.Equal(new[] { "1000", "1300", "800", "", "" }, Column(statement, "dgvStatement", "Balance"));
            Assert.Equal("JAMMA : ", Column(statement, "dgvStatement", "Remarks").Last());
            statement.Close();

            Set(accounts, "tbxAccountNumber", "111");
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                // An account that has transactions must be refused on delete.
                Click(accounts, "btnDelete");
                Assert.Equal("Account has transactions. Cannot delete", d.Messages.Single());
            }
            accounts.Close();
        }

        [Fact]
        public void Udhrath_AnEntryAddedInTheCustomersLedger_ShowsInTheBalances()
        {
            var udhrath = Shown(new FormUdhrath());
            Set(udhrath, "tbxCustomerCode", "C1");
            // btnOpen opens the one-customer ledger; its Add/Edit opens the entry dialog, and
            // saving is expected to close that and return to the ledger, which the last step
            // closes.
            using (new Dialogs().Then<FormUdhrathForOneCustomer>(f => Click(f, "btnAddEdit")).Then<FormUdhrathAddEdit>(f =>
            {
                Find<ComboBox>(f, "cbJammaOrNovae").SelectedItem = "JAMMA";
                Set(f, "tbxDescription", "LOAN");
                Set(f, "tbxAmount", "500");
                Click(f, "btnSave");
            }).Then<FormUdhrathForOneCustomer>(f => f.Close()))
                Click(udhrath, "btnOpen");
            Assert.Equal(new[] { "C1" }, Column(udhrath, "dgvUdhrath", "customercode"));
            Assert.Equal(new[] { "JAMMA" }, Column(udhrath, "dgvUdhrath", "JammaOrNovae"));
            Assert.Equal(new[] { "500" }, Column(udhrath, "dgvUdhrath", "Amount"));
            udhrath.Close();
        }

        [Fact]
        public void Estimate_LinesAreCalculatedFromTheLastRate_SavedAndLoadedBack()
        {
            Run("insert into tblCompanyDetails (CompanyCode) values (@p)", "JEWEL1");
            // The company row is inserted before the estimate screen opens.
            var estimate = Shown(new pm::PawnManagement.JewelleryForms.FormEstimate(null));
            Assert.Equal("1", Find<Control>(estimate, "tbxEstimateNumber").Text);
            Set(estimate, "tbxCustomerName", "RAMU");
            var grid = Find<DataGridView>(estimate, "dgvParticulars");
            grid.Rows.Add("NEW SALE");
            Type(grid, 0, "colParticulars", "RING");
            Type(grid, 0, "colWeight", "10");
            Type(grid, 0, "colWastage", "1");
            Type(grid, 0, "colMakingCharge", "500");
            Type(grid, 0, "colRate", "5000");
            // 55500 equals (10 + 1) × 5000 + 500: weight plus wastage at the rate, plus the making
            // charge.
            Assert.Equal("55500", grid.Rows[0].Cells["colFinalAmount"].Value);
            Click(estimate, "btnSave");
            Assert.Equal("2", Find<Control>(estimate, "tbxEstimateNumber").Text);

            // On a new line with the same particulars, the last rate used, 5000, must be filled
            // in.
            grid.Rows.Add("NEW SALE");
            Type(grid, 0, "colParticulars", "RING");
            Assert.Equal("5000", grid.Rows[0].Cells["colRate"].Value);

            Set(estimate, "tbxEstimateNumber", "1");
            // Setting Text does not move focus, so the Leave handler is called by reflection to
            // load estimate 1 back.
            estimate.GetType().GetMethod("tbxEstimateNumber_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(estimate, new object[] { null, EventArgs.Empty });
            Assert.Equal("RAMU", Find<Control>(estimate, "tbxCustomerName").Text);
            Assert.Equal("55500", grid.Rows[0].Cells["colAmount"].Value);
            // The one saved line must have 1 in its order column.
            Assert.Equal("1", Value("select OrderOrder from tblEstimateParticulars"));
            estimate.Close();
        }

        [Fact]
        public void AutoBackUp_RefusesAMissingFolder_AndAFirstSaveLeavesTheFirstBackupToTheNextStart()
        {
            var backup = Shown(new FormAutoBackUp());
            Find<ComboBox>(backup, "cbBackUpMode").SelectedItem = "DAILY";
            // A folder that does not exist must be refused with an OK box, and the screen must
            // stay open.
            Set(backup, "tbxBackUpPath", "/no/such/folder");
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                Click(backup, "btnSave");
                Assert.Equal("Select an existing backup folder", d.Messages.Single());
            }
            // The program's folder, with its database, is also the backup folder.
            string folder = FormMain.startUpPath = System.IO.Directory.CreateDirectory(file + ".folder").FullName + "/";
            // Copies the fresh test database in under the file name placed in the program's
            // folder.
            System.IO.File.Copy(file, folder + "PawnManagement.accdb");
            Set(backup, "tbxBackUpPath", folder);
            using (new Dialogs().Answer(DialogResult.OK))
                Click(backup, "btnSave");
            // A successful save must hide the screen.
            Assert.False(backup.Visible);

            // Reopening must show the saved mode and folder.
            var again = Shown(new FormAutoBackUp());
            Assert.Equal("DAILY", Find<ComboBox>(again, "cbBackUpMode").Text);
            Assert.Equal(folder, Find<Control>(again, "tbxBackUpPath").Text);
            again.Close();
            try
            {
                // Runs start-up through the FormMain tests' helper and checks that the status
                // label reports the backup.
                FormMainTests.Started(main => Assert.Equal("Database backUp Successfull", FormMainTests.Field<ToolStripStatusLabel>(main, "slblAutoBackUp").Text));
                // In the format, / is the culture's date separator, which is / in en-GB, so the
                // copy sits in nested year, month and day folders with no zero padding.
                Assert.True(System.IO.File.Exists(folder + DateTime.Now.ToString("yyyy/M/d") + "/PawnManagement.accdb"));
            }
            finally
            {
                // The static path is reset and the folder removed even when an assert fails, so
                // later tests start without them.
                FormMain.startUpPath = "";
                System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void PrintSettings_SetTheDefaultBillFormatsAndTheSettingsThePledgeScreenReads_AndEstimateSettingsAreSaved()
        {
            // Every pledge print row gets Old.rpt first, so the office copy combo must start with
            // that value.
            Run("update tblpledgeprintSettings set PrintFormats = @p", "Old.rpt");
            var settings = Shown(new FormPrintSettings(null));
            Assert.Equal("Old.rpt", Find<ComboBox>(settings, "cbOfficeCopyFormat").Text);
            Set(settings, "cbOfficeCopyFormat", "Bill1.rpt");
            Set(settings, "cbCustomerCopyFormat", "Bill1.rpt");
            Set(settings, "cbRedemptionFormat", "Redeem1.rpt");
            var grid = Find<DataGridView>(settings, "dgvSettings");
            foreach (string setting in new[] { "AutoFillAmount", "ShortCutButtonsVisible" })
            {
                int row = Column(settings, "dgvSettings", "Setting").IndexOf(setting);
                // Finds each setting's row by the Setting column's text, then types Y so that the
                // grid's end-of-edit handler runs.
                Type(grid, row, "Value", "Y");
            }
            using (var d = new Dialogs().Answer(DialogResult.OK))
            {
                Click(settings, "btnSave");
                Assert.StartsWith("Settings saved", d.Messages.Single());
            }
            settings.Close();
            Assert.Equal("Bill1.rpt", Value("select PrintFormats from tblpledgeprintSettings where PrintFormatsDefaultValue = 'Y' and PrintFormatsCustomerCopyDefaultValue = 'Y'"));
            // After the save, the pledge print table must hold exactly two rows.
            Assert.Equal("2", Value("select count(*) from tblpledgeprintSettings"));
            Assert.Equal("Redeem1.rpt", Value("select RedemptionBillPrintFormats from tblredemptionprintSettings where RedemptionBillPrintFormatsDefaultValue = 'Y'"));
            // The save also sets FormMain's static default format, which is why it is reset at the
            // end.
            Assert.Equal("Bill1.rpt", FormMain.strDefaultPrintFormatCustomerCopy);
            Assert.True(FormPrintSettings.getAutoFillAmountt());
            Assert.False(FormPrintSettings.boolMaintainOldestBillNumber());
            Assert.Equal("Y", Value("select ShortCutButtonsVisible from tblsettings"));

            var estimateSettings = Shown(new FormPrintFormatsSettings());
            Set(estimateSettings, "tbxDefaultEstimateReport", "Estimate2.rpt");
            Find<ComboBox>(estimateSettings, "cbWastageCalculation").SelectedItem = "PERCENTAGE";
            using (new Dialogs().Answer(DialogResult.OK))
                Click(estimateSettings, "btnSave");
            Assert.Equal("Estimate2.rpt", SettingNewClass.getSettingValueForThisSettingName(SettingNames.DefaultEstimateReport));
            Assert.Equal("PERCENTAGE", SettingNewClass.getSettingValueForThisSettingName(SettingNames.WastageCalculation));
            // Clears the statics the saves changed, since they outlive this test; this line is not
            // reached if an earlier assert fails.
            FormMain.strWastageCalculationType = FormMain.strDefaultPrintFormatOfficeCopy = FormMain.strDefaultPrintFormatCustomerCopy = "";
        }

        [Fact]
        public void HostedScreens_AreFoundByTheirClassName_AndTheControlsFormMainSelects()
        {
            var main = new Form();
            var pnlMain = new Panel();
            main.Controls.Add(pnlMain);
            main.Show();
            // Each screen comes with a slash-separated path of control names below it, empty for
            // the form itself; the control at the end of the path is then selected.
            var screens = new (Form, string)[]
            {
                (new FormDataGridView(new DataTable(), "BANK RELEASE REMINDER"), ""),
                (new FormBankTransactions("ADD", ""), "customPanel1/tbxTransactionNumber"),
                (new pm::PawnManagement.JewelleryForms.FormEstimate(null), "pnlMain/customPanelSelectCompany/cbCompanyCode"),
                (new FormRemarks(), ""), (new FormIntSetting(), ""), (new FormHistory(), ""), (new FormKhaatho(), ""),
                (new FormKhaathoReport(), ""), (new FormBankMaster(), ""), (new FormBankAccounts(), ""),
                (new FormBankAccountsReports(), ""), (new FormUdhrath(), ""), (new FormPrintSettings(null), ""),
                (new FormViewCustomerForNotice(), ""),
            };
            foreach (var (form, chain) in screens)
            {
                // A form can be added to another control's Controls only once TopLevel is false.
                form.TopLevel = false;
                pnlMain.Controls.Add(form);
                form.Show();
                // Looking up by class name needs each form's Name to equal its class name;
                // otherwise the lookup gives null and Assert.Same fails.
                Control control = pnlMain.Controls[form.GetType().Name];
                Assert.Same(form, control);
                foreach (string name in chain.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Controls[name] searches direct children only, so the path must list every
                    // container down to the control.
                    control = control.Controls[name];
                    Assert.NotNull(control);
                }
                // Selects the control at the end of the path, or the form itself when the path is
                // empty.
                control.Select();
            }
            main.Close();
        }
    }
}
