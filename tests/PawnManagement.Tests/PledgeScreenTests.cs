/*
 * Drives the pledge form end to end through its real controls: each test starts the main window on
 * a fresh database with one customer, opens a pledge screen from a menu, types into boxes, fires
 * key handlers by reflection and clicks buttons with scripted dialog answers, then reads the
 * tables, grids and reports. The helpers stack: Open waits for the form's set-up worker,
 * PickCustomer and Pending choose customer 1 and wait for their bills, Enter fills a whole pledge
 * and Save clicks through its dialogs. Pledge writes bills straight into the tables so a test can
 * start with history. Static fields on FormMain (user, licence date, start-up path, release list)
 * are shared state that tests set themselves. The pm alias names the program's assembly, so its
 * PawnManagement namespace is reached as pm::PawnManagement.
 */
extern alias pm;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pm::PawnManagement;
using pm::PawnManagement.Classes.PawnManagementClasses;
using Xunit;
using static PawnManagement.Tests.FormMainTests;
using static PawnManagement.Tests.MasterFormsTests;

namespace PawnManagement.Tests
{
    // The pledge screen as FormMain hosts it (Pledge, Old Pledge, Pledge Edit), from the program's
    // start on a fresh database: fields are filled, keys and buttons pressed, the tables read.
    [Collection("Forms on the database")]
    public class PledgeScreenTests : FreshDatabase
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this set-up runs before each one.
        /// </summary>
        public PledgeScreenTests()
        {
            FormMain.username = "admin";
            // The dates typed below are dd/MM/yyyy, so the thread's culture must read them day
            // first.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            // Customer 1, RAMU S/O SOMU, is the one the name search "RA" finds in the tests below.
            Run("insert into tblCustomers (cid, CName, Relation, RelationName, Cno, CAddr1) values ('1', 'RAMU', 'S/O', 'SOMU', '12', 'MAIN ROAD')");
        }

        /// <summary>
        /// Calls a private key handler by name, with the form as sender, as if that key had reached
        /// it; a name with no such non-public instance method makes GetMethod return null and the
        /// call fail.
        /// </summary>
        static void Press(Form form, string handler, Keys key)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyEventArgs(key) });
        }

        // Opens the screen from the main window's menu and waits for its set-up worker, which fills
        // the interest scheme menu last.
        static FormPledgePledge Open(FormMain main, string menuItem)
        {
            // The menu click puts the chosen screen into pnlMain, and the cast below takes it as
            // the panel's first control, so the newest screen must be the one at index 0.
            Field<ToolStripMenuItem>(main, menuItem).PerformClick();
            var form = (FormPledgePledge)Field<Panel>(main, "pnlMain").Controls[0];
            // An empty scheme menu means the worker has not finished; Pump's result is asserted so
            // a wait that gives up fails the test here.
            Assert.True(Pump(() => Field<ToolStripMenuItem>(form, "changeInterestSchemeToolStripMenuItem").DropDownItems.Count > 0));
            return form;
        }

        // The name is typed until the list shows the customer, and Return there picks the first.
        static void PickCustomer(FormPledgePledge f, string name)
        {
            // Focus goes to the name box first so setting the text is handled like typing into it.
            Field<TextBox>(f, "tbxCustomerName").Select();
            Field<TextBox>(f, "tbxCustomerName").Text = name;
            // Setting the name must have shown the customer list, or the Return below would have
            // no row to pick.
            Assert.True(Field<DataGridView>(f, "dgvCustomerDetails").Visible);
            Press(f, "dgvCustomerDetails_KeyDown", Keys.Return);
        }

        // Waits for the customer's pending pledges, which the background worker loads with interest.
        static DataGridView Pending(FormPledgePledge f, int bills)
        {
            // The bill count box is filled once the worker is done, so waiting for it, for example
            // for "1" when one bill is pending, makes the grid safe to read.
            Assert.True(Pump(() => Field<TextBox>(f, "tbxNoOfBills").Text == bills.ToString()));
            return Field<DataGridView>(f, "dgvCustomerPledgeDetails");
        }

        // A new pledge screen on shop S1 with customer 1 chosen, once their pending pledges are in.
        static void OnPending(int bills, Action<FormPledgePledge, DataGridView> test)
        {
            // Each test's body runs inside Started, with the main window it gives.
            Started(main =>
            {
                var f = Open(main, "pledgeToolStripMenuItem");
                Field<ComboBox>(f, "cbShopCodes").Text = "S1";
                PickCustomer(f, "RA");
                test(f, Pending(f, bills));
            });
        }

        // Shop S1 and the customer, then one article (new to the list, added on Yes), 10.5 g less
        // 0.5 g, the value, the amount and a rate of 12.
        static void Enter(FormPledgePledge f, string amount, string customer = "RA", bool newArticle = true)
        {
            Field<ComboBox>(f, "cbShopCodes").Text = "S1";
            // Null skips the pick, for a customer already set on the form, as after F12 adds one.
            if (customer != null) PickCustomer(f, customer);
            var articles = Field<DataGridView>(f, "dgvArticles");
            articles.Select();
            // RING is not yet in the article list on a first pledge, so the form asks whether to
            // add it and the answer is Yes; with newArticle false no answer is scripted.
            using (newArticle ? new Dialogs().Answer(DialogResult.Yes) : new Dialogs())
                Type(articles, 0, "colArticles", "RING");
            Type(articles, 0, "colNo", "2");
            // The boxes are set in this order and net and pure weight are given outright: 10.500
            // gross less 0.500 deduction is 10.000 net, which is also the pure weight.
            foreach (var (box, text) in new[] { ("tbxweight", "10.500"), ("tbxDeductions", "0.500"), ("tbxNetWeight", "10.000"), ("tbxPureWeight", "10.000"), ("tbxValue", "50000"), ("tbxAmount", amount), ("tbxInteresRate", "12") })
                Field<TextBox>(f, box).Text = text;
        }

        // Save is clicked, which takes the focus to it.
        static void Save(FormPledgePledge f, Dialogs answers)
        {
            // Disposing the answers after the click ends their scope, so later dialogs are not
            // answered by them.
            using (answers)
            {
                // Selecting the button first moves the focus off the last edited box, as a real
                // click does, before the click handler runs.
                Field<Button>(f, "btnSave").Select();
                Field<Button>(f, "btnSave").PerformClick();
            }
        }

        // A pledge of customer 1 on shop S1, in the columns that save writes.
        static void Pledge(string bill, string redeemed, int amount, DateTime date)
        {
            // The @p markers line up, in order, with the arguments after the SQL: bill number,
            // bill date, amount, amount plus 600, the Redeemed flag and a release date a year
            // after the bill. Redeemed is "N" for a pending bill, "Y" for a released one and "A"
            // for an auctioned one, as the customer views test reads them.
            Run("insert into tblPledge (ShopCode, BillNumber, BillDate, CustomerCode, CustomerName, Type, GrossWeight, Deduction, NetWeight, PureWeight, Amount, PresentValue, " +
                "InterestScheme, temp1, temp3, temp4, temp5, Redeemed, Articles, ReleaseDate) values ('S1', @p, @p, '1', 'RAMU S/O SOMU', 'GOLD', 10.5, 0.5, 10, 10, @p, 50000, 'SIMPLE_INT', 12, 600, @p, 0, @p, 'RING- 2', @p)",
                bill, date, amount, amount + 600, redeemed, date.AddYears(1));
            Run("insert into tblPledgeArticles (ShopCode, BillNumber, Articles, ArticlesDescription, Hr, Num) values ('S1', @p, 'RING', 'GOLD RING', '', 2)", bill);
            // RING is added only while tblArticles is empty, so several calls leave one row, and a
            // later Enter can pass newArticle false without a question.
            Run("insert into tblArticles (Articles) select 'RING' where not exists (select * from tblArticles)");
        }

        // A file dialog is answered with this file, as if typed in its name box and opened.
        static Action<Form> File(string path)
        {
            // The form handed in is taken to hold its FileDialog in a private owner field; that
            // dialog's private name box and Open button are then set and clicked.
            return dialog =>
            {
                var owner = (FileDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
                ((ComboBox)part("fileNameComboBox")).Text = path;
                ((Button)part("openSaveButton")).PerformClick();
            };
        }

        [Fact]
        public void NewPledge_SavesPledgeArticlesAndVouchers_ShownInTheSideGridAndThePendingPledgesWithInterest()
        {
            // With both settings on, save writes vouchers and the first month's interest is taken
            // at once.
            Run("update tblsettings set RokadAutoEntry = 'Y', ReduceFirstMonthInterest = 'Y'");
            Started(main =>
            {
                // A licence date a year ahead keeps save from refusing, as the checks test shows.
                FormMain.licenceValidTill = DateTime.Today.AddYears(1);
                var f = Open(main, "pledgeToolStripMenuItem");
                Enter(f, "30000");
                Assert.Equal("1", Field<TextBox>(f, "tbxBillNumber").Text);
                // 30000 at 12 a year is 300 for one month, the interest shown before saving.
                Assert.Equal("300", Field<TextBox>(f, "tbxTotalInterest").Text);
                Save(f, new Dialogs().Answer(DialogResult.Yes));

                var pledge = Table("select * from tblPledge").Rows.Cast<DataRow>().Single();
                // temp1 holds the rate of 12 and temp5 the 300 taken on the day; Redeemed "N"
                // marks the bill pending.
                Assert.Equal(new[] { "S1", "1", "1", "RAMU S/O SOMU", "30000", "50000", "SIMPLE_INT", "12", "300", "N", "RING- 2" },
                    new[] { "ShopCode", "BillNumber", "CustomerCode", "CustomerName", "Amount", "PresentValue", "InterestScheme", "temp1", "temp5", "Redeemed", "Articles" }.Select(c => pledge[c].ToString()));
                Assert.Equal(DateTime.Today.AddYears(1), pledge["ReleaseDate"]);
                Assert.Equal("RING|2", Value("select Articles || '|' || Num from tblPledgeArticles where BillNumber = '1'"));
                // Two vouchers in voucher number order: the bill's 30000 and the 300 interest,
                // each with the flag shown between the bars.
                Assert.Equal(new[] { "1 PledgeBillNumber S1|NOVAE|30000.0", "1 INTEREST GIRVI S1|JAMMA|300.0" },
                    Table("select VoucherDescription || '|' || JammaOrNovae || '|' || Amount from tblVouchers order by VoucherNumber").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // After saving, the form is cleared for the next bill, so the customer code box is
                // empty.
                Assert.Equal("", Field<TextBox>(f, "tbxCustomerCode").Text);

                // A new customer, added with F12, on the next bill.
                Field<ComboBox>(f, "cbShopCodes").Select();
                // F12 opens FormAddCustomer, which the callback fills with the name SITA and
                // saves.
                using (new Dialogs().Then<FormAddCustomer>(add =>
                {
                    add.Controls.Find("tbxCName", true)[0].Text = "SITA";
                    ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                }))
                    Press(f, "FormPledgePledge_KeyDown", Keys.F12);
                // The new customer takes code 2 and is set on the form, so Enter below skips the
                // pick.
                Assert.Equal("2", Field<TextBox>(f, "tbxCustomerCode").Text);
                // RING was added on the first save, so no new article question comes this time.
                Enter(f, "20000", customer: null, newArticle: false);
                Field<TextBox>(f, "tbxReleaseDate").Select();
                Save(f, new Dialogs().Answer(DialogResult.Yes));
                Assert.Equal("2", Value("select CustomerCode from tblPledge where BillNumber = '2'"));

                var side = Field<DataGridView>(main, "dataGridView1");
                // The side grid in the main window has three rows with bills 1, 2 and 2.
                Assert.Equal(new[] { "1", "2", "2" }, side.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BillNumber"].Value.ToString()));
                // The third row's Amount of 50000 equals the two bills' 30000 and 20000 added.
                Assert.Equal("50000", side.Rows[2].Cells["Amount"].Value.ToString());

                // Its first month's interest was taken on the day.
                PickCustomer(f, "RA");
                // Only bill 1 belongs to RAMU, since bill 2 went to SITA.
                var pending = Pending(f, 1).Rows[0];
                // The first month's interest was taken when the bill was saved, so today it shows
                // zero months and zero interest.
                Assert.Equal("1|0|0", pending.Cells["BillNumber"].Value + "|" + pending.Cells["NoOfMonths"].Value + "|" + pending.Cells["Interest"].Value);
                Assert.Equal("30000.00", Field<TextBox>(f, "tbxTotalAmountPlusInterest").Text);
            });
        }

        // The pending pledges' interest, without part payments: 10000 at 24 a year, redeemed 10
        // days after the pledge, and on the day itself.
        [Fact]
        public void InterestCalculation_AWaivedFirstMonthChargesNothingBelowAMonth_AndTheOneMonthMinimumCoversTheSameDay()
        {
            // Runs the calculator for bill 1 on shop S1, pledged on 1 March 2024, for 10000 under
            // SIMPLE at 24 a year, varying only the redemption date and the two flags.
            Func<DateTime, bool, bool, double> interest = (redeemed, minimumOneMonth, reduceFirstMonth) =>
            {
                double balanceAmount = 0, balanceInterest = 0, amount = 0, charged = 0, less = 0;
                string result = "";
                var table = InterestCalculationClass.return_DataTable_Calculate_Interest("S1", "1", new DateTime(2024, 3, 1), redeemed, 10000, "SIMPLE", 24, minimumOneMonth, reduceFirstMonth,
                    "15 DAYS INTEREST FOR EVEN ONE EXTRA DAY", false, 12, 12, false, "", ref balanceAmount, ref balanceInterest, ref amount, ref charged, ref less, ref result);
                // The interest is handed back as well as written to the table.
                Assert.Equal((double)table.Rows[0]["Interest"], charged);
                return charged;
            };
            // Ten days with the first month waived and no minimum charges nothing.
            Assert.Equal(0, interest(new DateTime(2024, 3, 11), false, true));
            // On the same day, with a one-month minimum and no waiver, the charge is one month:
            // 10000 at 24 a year is 200.
            Assert.Equal(200, interest(new DateTime(2024, 3, 1), true, false));
        }

        // Save's checks: each leaves the tables as they were.
        [Fact]
        public void Save_WritesNothing_WithoutALicence_ACustomer_NetWithinGross_OrAReleaseAfterTheBill()
        {
            Started(main =>
            {
                var f = Open(main, "pledgeToolStripMenuItem");
                // The pure weight box can be reached before there is any net weight.
                Field<TextBox>(f, "tbxPureWeight").Select();
                Enter(f, "30000");
                // DateTime.MinValue makes the licence expired; en-GB prints that date as
                // 01/01/0001 in the message.
                FormMain.licenceValidTill = DateTime.MinValue;
                var answers = new Dialogs().Answer(DialogResult.OK);
                Save(f, answers);
                // The licence message is the only one, so no other question is asked first.
                Assert.Equal("Licence expired....valid till :01/01/0001", answers.Messages.Single());

                FormMain.licenceValidTill = DateTime.Today.AddYears(1);
                // Each bad value alone must stop the save: no customer code, 11.000 net above the
                // 10.500 gross, and a release date yesterday, before today's bill; the good value
                // is put back before the next case.
                foreach (var (box, bad, good) in new[] { ("tbxCustomerCode", "", "1"), ("tbxNetWeight", "11.000", "10.000"), ("tbxReleaseDate", DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"), DateTime.Today.AddYears(1).ToString("dd/MM/yyyy")) })
                {
                    Field<TextBox>(f, box).Text = bad;
                    Save(f, new Dialogs());
                    Field<TextBox>(f, box).Text = good;
                }
                // A number of pieces that is not numeric leaves the article row incomplete.
                Field<DataGridView>(f, "dgvArticles").Rows[0].Cells["colNo"].Value = "TWO";
                // Yes answers the save question, then OK the message about incomplete articles.
                answers = new Dialogs().Answer(DialogResult.Yes).Answer(DialogResult.OK);
                Save(f, answers);
                Assert.StartsWith("Article details are incomplete", answers.Messages.Last());
                // None of the attempts above wrote a pledge or an article row.
                Assert.Equal("0", Value("select count(*) from tblPledge"));
                Assert.Equal("0", Value("select count(*) from tblPledgeArticles"));
            });
        }

        [Fact]
        public void OldPledge_SavesATypedBillNumber_AndRefusesOneThatExists()
        {
            // Bill 1 already exists, so the old pledge screen offers 2.
            Pledge("1", "N", 30000, DateTime.Today);
            Started(main =>
            {
                FormMain.licenceValidTill = DateTime.Today.AddYears(1);
                // Opened over the other two pledge screens, it is the one in front.
                Open(main, "pledgeToolStripMenuItem");
                // The edit screen's messages on opening are answered by this scope.
                using (new Dialogs())
                    Open(main, "pledgeEditToolStripMenuItem");
                var f = Open(main, "oldPledgeToolStripMenuItem");
                Assert.Equal("OLD PLEDGE", f.Tag);
                Field<ComboBox>(f, "cbShopCodes").Text = "S1";
                var bill = Field<TextBox>(f, "tbxBillNumber");
                bill.Select();
                Assert.Equal("2", bill.Text);
                // Typed before the articles, which leave it as it is.
                bill.Text = "1";
                // Red marks a typed bill number that already exists.
                Assert.Equal(Color.Red, bill.ForeColor);
                Field<MaskedTextBox>(f, "tbxBillDate").Text = DateTime.Today.AddDays(-3).ToString("dd/MM/yyyy");
                // RING is already known from Pledge, so no new article question is asked.
                Enter(f, "20000", newArticle: false);
                Field<TextBox>(f, "tbxReleaseDate").Text = DateTime.Today.AddYears(1).ToString("dd/MM/yyyy");

                // Yes answers the save question and No the offer of the next number, so nothing is
                // saved.
                var answers = new Dialogs().Answer(DialogResult.Yes).Answer(DialogResult.No);
                Save(f, answers);
                Assert.Equal("Bill Number Already Exists..!!! want to use next Number???", answers.Messages[1]);
                // The existing bill 1 keeps its 30000.
                Assert.Equal("30000", Value("select Amount from tblPledge where BillNumber = '1'"));

                bill.Text = "7";
                Save(f, new Dialogs().Answer(DialogResult.Yes));
                // The bill saved under the typed number 7 keeps the typed date three days back.
                Assert.Equal(DateTime.Today.AddDays(-3), Table("select BillDate from tblPledge where BillNumber = '7'").Rows[0][0]);
                // After saving, the form offers the next number, 8.
                Assert.Equal("8", bill.Text);
            });
        }

        [Fact]
        public void PledgeEdit_LoadsAPendingBill_SavesTheChange_AndRecordsTheOldAndNewValues()
        {
            // With a single series, the shop's series letter is put in front of the number below.
            Run("update tblsettings set BillNumberSeries = 'SINGLE'");
            Started(main =>
            {
                FormMain.licenceValidTill = DateTime.Today.AddYears(1);
                // Shop S1's series "A" makes the first bill A1.
                Run("update tblShopDetails set PledgeBillNumberSeries = 'A'");
                var f = Open(main, "pledgeToolStripMenuItem");
                Enter(f, "30000");
                Field<TextBox>(f, "tbxReminder").Text = "CALL ON FRIDAY";
                Field<TextBox>(f, "tbxReleaseDate").Text = DateTime.Today.AddMonths(6).ToString("dd/MM/yyyy");
                Save(f, new Dialogs().Answer(DialogResult.Yes));
                Assert.Equal("A1", Value("select BillNumber from tblPledge"));

                // Another scheme, whose choice on loading looks up the interest table's rate for
                // the amount: the bill keeps its own.
                string error = "";
                // A second scheme is added with these settings so the bill can be moved to it.
                Assert.True(IntSettingClass.return_True_If_IntSetting_Added_Successfully("MONTHLY", "YES", "NO", "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY", "NO", "0", "0", "YES", "{}", "N", ref error));
                Run("update tblPledge set InterestScheme = 'MONTHLY'");
                // This table row gives 18 for amounts up to 100000, which the test expects the
                // bill to ignore.
                Run("insert into tblInterest (Type, FromAmount, ToAmount, Chit, Interest, SymbolToDisplay) values ('GOLD', 0, 100000, '0', '18', '')");
                // It opens on the Default License's shop, with the series' "A0" and no message.
                FormPledgePledge edit;
                using (new Dialogs())
                    edit = Open(main, "pledgeEditToolStripMenuItem");
                var bill = Field<TextBox>(edit, "tbxBillNumber");
                bill.Select();
                // The edit screen offers A0 for the series.
                Assert.Equal("A0", bill.Text);
                bill.Text = "A1";
                // Moving the focus off the typed A1 loads that bill into the form.
                Field<TextBox>(edit, "tbxCustomerName").Select();
                Assert.Equal("30000", Field<TextBox>(edit, "tbxAmount").Text);
                Assert.Equal("RING", Field<DataGridView>(edit, "dgvArticles").Rows[0].Cells["colArticles"].Value);
                // An article's number is changed too, with no message on the way.
                using (new Dialogs())
                    Type(Field<DataGridView>(edit, "dgvArticles"), 0, "colNo", "3");
                Field<TextBox>(edit, "tbxAmount").Text = "25000";
                Save(edit, new Dialogs().Answer(DialogResult.Yes));

                var pledge = Table("select * from tblPledge").Rows.Cast<DataRow>().Single();
                // The amount and its words change to 25000, while rate 12, the reminder and the
                // new count 3 are kept.
                Assert.Equal(new[] { "25000", "Twenty Five Thousand", "12", "CALL ON FRIDAY", "RING- 3" }, new[] { "Amount", "AmountInWords", "temp1", "Reminder", "Articles" }.Select(c => pledge[c].ToString()));
                Assert.Equal(DateTime.Today.AddMonths(6), pledge["ReleaseDate"]);
                // The edit rewrites the bill's article rows rather than adding to them, leaving
                // one.
                Assert.Equal("1", Value("select count(*) from tblPledgeArticles"));
                // The history row keeps the old values, customer, amount and articles one per
                // line, and the new amount.
                var history = Table("select OldValues, NewValues from tblHistory where ActionPipe = 'PLEDGE EDIT'").Rows[0];
                Assert.Contains("customerName = RAMU S/O SOMU", history[0].ToString());
                Assert.Contains("Amount = 30000", history[0].ToString());
                Assert.Contains("Articles are \nRING   2\n", history[0].ToString());
                Assert.Contains("Amount = 25000", history[1].ToString());
                // No exception was logged during the edit.
                Assert.Equal("0", Value("select count(*) from tblExceptions"));
            });
        }

        [Fact]
        public void Renewal_FromTheOldBillNumber_TakesTheOldPledgesWeightsAmountAndArticles()
        {
            // The old bill, eleven months back, is the one to renew.
            Pledge("1", "N", 30000, DateTime.Today.AddMonths(-11));
            Started(main =>
            {
                FormMain.licenceValidTill = DateTime.Today.AddYears(1);
                var f = Open(main, "pledgeToolStripMenuItem");
                Field<ComboBox>(f, "cbShopCodes").Text = "S1";
                PickCustomer(f, "RA");
                Field<TextBox>(f, "tbxOldBillNumber").Select();
                // Down in the old bill number box opens the list of pending pledges.
                Press(f, "textBox1_KeyUp", Keys.Down);
                Assert.True(Field<DataGridView>(f, "dgvPendingPledges").Visible);
                Press(f, "dgvPendingPledges_KeyDown", Keys.Return);
                // Picking the bill fills its number with its amount in brackets and copies the
                // amount to the new bill.
                Assert.Equal("1[30000]", Field<TextBox>(f, "tbxOldBillNumber").Text);
                Assert.Equal("30000", Field<TextBox>(f, "tbxAmount").Text);
                // Enter is not used here, so the rate is typed.
                Field<TextBox>(f, "tbxInteresRate").Text = "12";
                Save(f, new Dialogs().Answer(DialogResult.Yes));
                // The renewed bill 2 keeps the old bill's reference, net weight, amount and its
                // article with its description.
                Assert.Equal("1[30000]|10.0|30000.0|RING(GOLD RING)- 2", Value("select OldBillNumber || '|' || NetWeight || '|' || Amount || '|' || Articles from tblPledge where BillNumber = '2'"));
                Assert.Equal("RING", Value("select Articles from tblPledgeArticles where BillNumber = '2'"));
            });
        }

        [Fact]
        public void CustomerViews_ShowThePendingReleasedAndAuctionedPledges_WithTheirTotals()
        {
            // One bill each pending, released and auctioned.
            Pledge("1", "N", 30000, DateTime.Today.AddMonths(-2));
            Pledge("2", "Y", 20000, DateTime.Today.AddMonths(-5));
            Pledge("3", "A", 10000, DateTime.Today.AddMonths(-14));
            // Only the pending bill counts, so one bill is awaited.
            OnPending(1, (f, pending) =>
            {
                // Two months of 30000 at 12 a year, 300 a month, come to 600.
                Assert.Equal(new[] { "1|2|600" }, pending.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BillNumber"].Value + "|" + r.Cells["NoOfMonths"].Value + "|" + r.Cells["Interest"].Value));
                Assert.Equal("30600.00", Field<TextBox>(f, "tbxTotalAmountPlusInterest").Text);

                var view = Field<ComboBox>(f, "cbView");
                view.SelectedItem = "RELEASED";
                Assert.Equal("2", Field<DataGridView>(f, "dgvRedeemedPledges").Rows.Cast<DataGridViewRow>().Single().Cells["BillNumber"].Value);
                // Released totals are shown without decimals; 20600 is the amount plus 600, the
                // value Pledge writes in temp4.
                Assert.Equal("20600", Field<TextBox>(f, "tbxTotalAmountPlusInterest").Text);
                view.SelectedItem = "AUCTIONED";
                Assert.Equal("3", Field<DataGridView>(f, "dgvAuctionedPledges").Rows.Cast<DataGridViewRow>().Single().Cells["BillNumber"].Value);
                view.SelectedItem = "PENDING";
                Assert.Equal("30600.00", Field<TextBox>(f, "tbxTotalAmountPlusInterest").Text);

                // A pledge whose scheme was deleted cannot be worked out: the load says so.
                Run("delete from tblIntSetting where InterestScheme = 'SIMPLE_INT'");
                var answers = new Dialogs().Answer(DialogResult.OK);
                using (answers)
                {
                    PickCustomer(f, "RA");
                    // The error message comes from the worker, so the test waits for it.
                    Assert.True(Pump(() => answers.Messages.Count == 1));
                }
                Assert.StartsWith("Error: ", answers.Messages[0]);
            });
        }

        [Fact]
        public void ChangingTheScheme_RecalculatesTheTickedPledges_AndUpdateSavesIt()
        {
            string error = "";
            // FLAT has a rate in its settings differing from the bill's.
            Assert.True(IntSettingClass.return_True_If_IntSetting_Added_Successfully("FLAT", "NO", "NO", "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY", "NO", "0", "0", "NO", "{\"1\":24}", "N", ref error));
            Pledge("1", "N", 30000, DateTime.Today.AddMonths(-2));
            OnPending(1, (f, pending) =>
            {
                Assert.Equal("600", pending.Rows[0].Cells["Interest"].Value.ToString());
                // Choosing FLAT recalculates the ticked row in the grid only.
                Field<ToolStripMenuItem>(f, "changeInterestSchemeToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "FLAT").PerformClick();
                Assert.Equal("FLAT", pending.Rows[0].Cells["InterestScheme"].Value);
                Assert.NotEqual("600", pending.Rows[0].Cells["Interest"].Value.ToString());
                // The database still has the old scheme until Update is chosen.
                Assert.Equal("SIMPLE_INT", Value("select InterestScheme from tblPledge"));

                var answers = new Dialogs().Answer(DialogResult.OK);
                using (answers)
                    Field<ToolStripMenuItem>(f, "updateInterestSchemeToolStripMenuItem").PerformClick();
                Assert.Equal("Successfully Updated", answers.Messages.Single());
                Assert.Equal("FLAT", Value("select InterestScheme from tblPledge"));
            });
        }

        [Fact]
        public void PendingGridMenus_SetThePawnTicketStatus_AndDeleteThePledge()
        {
            Pledge("1", "N", 30000, DateTime.Today);
            OnPending(1, (f, pending) =>
            {
                // The menus act on the current row, which is set to the bill here.
                pending.CurrentCell = pending.Rows[0].Cells["BillNumber"];
                Field<ToolStripMenuItem>(f, "pawnTicketWithShopToolStripMenuItem").PerformClick();
                Assert.Equal("IN SHOP", Value("select PawnTicketStatus from tblPledge"));
                // The grid reloads after the change, so the test waits for the new status.
                Assert.True(Pump(() => pending.Rows.Count == 1 && pending.Rows[0].Cells["PawnTicketStatus"].Value.ToString() == "IN SHOP"));

                pending.CurrentCell = pending.Rows[0].Cells["BillNumber"];
                // Yes answers the confirmation before the bill is deleted with its articles.
                using (new Dialogs().Answer(DialogResult.Yes))
                    Field<ToolStripMenuItem>(f, "closeToolStripMenuItem").PerformClick();
                Assert.Equal("0", Value("select count(*) from tblPledge"));
                Assert.Equal("0", Value("select count(*) from tblPledgeArticles"));
                Assert.True(Pump(() => pending.Rows.Count == 0));
            });
        }

        [Fact]
        public void Release_QueuesTheTickedPendingBillsForTheMainWindow_OnceEach()
        {
            Pledge("1", "N", 30000, DateTime.Today);
            Pledge("2", "N", 20000, DateTime.Today);
            // The release list is static and outlives tests, so it is emptied first.
            FormMain.lsttoRelease.Clear();
            OnPending(2, (f, pending) =>
            {
                // The second bill is unticked, so only the first is queued.
                pending.Rows[1].Cells["colSelect"].Value = false;
                Field<ToolStripMenuItem>(f, "releaseToolStripMenuItem").PerformClick();
                // A second click must not add the same bill again.
                Field<ToolStripMenuItem>(f, "releaseToolStripMenuItem").PerformClick();
                // Each queued entry is the bill number and shop, separated by a comma.
                Assert.Equal(new[] { "1,S1" }, FormMain.lsttoRelease);
            });
        }

        [Fact]
        public void Print_NoticeAndCustomerDetails_GoToTheReportWithTheTickedPledgesAndTheCustomer()
        {
            Pledge("1", "N", 30000, DateTime.Today);
            OnPending(1, (f, pending) =>
            {
                // Forms open before the click are noted so the new viewer is the one not among
                // them.
                var others = Application.OpenForms.Cast<Form>().ToList();
                Field<ToolStripMenuItem>(f, "printNoticeToolStripMenuItem").DropDownItems[0].PerformClick();
                var viewer = Application.OpenForms.OfType<FormCrystalReportViewer>().Single(v => !others.Contains(v));
                // The report is read through the ReportSource property of the viewer's first
                // control.
                var report = (CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.Controls[0].GetType().GetProperty("ReportSource").GetValue(viewer.Controls[0]);
                Assert.EndsWith("Notice.rpt", report.FileName);
                // The notice's data holds the one ticked bill with its amount.
                Assert.Equal("1|30000", report.DataSource.Rows.Cast<DataRow>().Select(r => r["BillNumber"] + "|" + r["amount"]).Single());
                viewer.Close();
                // Printing the notice writes a history entry.
                Assert.Equal("NOTICE PRINT", Value("select ActionPipe from tblHistory"));

                CrystalDecisions.CrystalReports.Engine.ReportDocument customer = null;
                // This viewer is handled inside the dialog scope, so it is read and closed there.
                using (new Dialogs().Then<FormCrystalReportViewer>(v =>
                {
                    customer = (CrystalDecisions.CrystalReports.Engine.ReportDocument)v.Controls[0].GetType().GetProperty("ReportSource").GetValue(v.Controls[0]);
                    v.Close();
                }))
                    Field<ToolStripMenuItem>(f, "printCustomerDetailsToolStripMenuItem").DropDownItems[0].PerformClick();
                Assert.Equal("RAMU", customer.DataSource.Rows.Cast<DataRow>().Single()["CName"]);
                // The subreport lists the customer's bill.
                Assert.Equal("1", customer.Subreports[0].DataSource.Rows.Cast<DataRow>().Single()["BillNumber"]);
            });
        }

        [Fact]
        public void JewelPhoto_FromAFile_IsKeptUnderTheBillNumberAndShown()
        {
            // The trailing slash lets file paths be built by adding names to the folder.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            // The photo is copied into Photos/Jewels under the start-up path, which must exist.
            Directory.CreateDirectory(folder + "Photos/Jewels");
            using (var bitmap = new Bitmap(2, 2)) bitmap.Save(folder + "ring.png", System.Drawing.Imaging.ImageFormat.Png);
            // The form builds its photo path from this static start-up path, reset in finally.
            FormMain.startUpPath = folder;
            try
            {
                Started(main =>
                {
                    var f = Open(main, "pledgeToolStripMenuItem");
                    Field<ComboBox>(f, "cbShopCodes").Text = "S1";
                    PickCustomer(f, "RA");
                    using (new Dialogs().Then<Form>(File(folder + "ring.png")))
                        Field<Button>(f, "btnSelectPhoto").PerformClick();
                    // The photo is kept under the bill number and shop, here "1 S1", the number
                    // the new bill takes.
                    Assert.True(System.IO.File.Exists(folder + "Photos/Jewels/1 S1.png"));
                    Assert.NotNull(Field<PictureBox>(f, "pbJewelPhoto").Image);
                });
            }
            finally
            {
                FormMain.startUpPath = "";
                // The whole temporary folder is removed, even if the test fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ExportToExcel_WritesThePendingPledgesToTheFileChosen()
        {
            Pledge("1", "N", 30000, DateTime.Today);
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            try
            {
                OnPending(1, (f, pending) =>
                {
                    // Yes answers the question before the file dialog, which then chooses the
                    // path.
                    using (new Dialogs().Answer(DialogResult.Yes).Then<Form>(File(path)))
                        Field<ToolStripMenuItem>(f, "exportToExcelOption1ToolStripMenuItem").PerformClick();
                    using (var package = new OfficeOpenXml.ExcelPackage(new FileInfo(path)))
                        Assert.Contains(package.Workbook.Worksheets[1].Cells.Select(c => c.Text), t => t == "30000");
                    // Exporting writes a history entry.
                    Assert.Equal("EXPORT TO EXCEL", Value("select ActionPipe from tblHistory"));
                });
            }
            finally
            {
                // The workbook is deleted whether or not the test passes.
                System.IO.File.Delete(path);
            }
        }
    }
}
