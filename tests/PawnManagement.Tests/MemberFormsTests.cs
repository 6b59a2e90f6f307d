/*
 * Tests that open the pawn-shop forms through the Shown, Find and Click helpers from
 * MasterFormsTests, set their controls and press their buttons, then check the static members and
 * class queries that other code reads afterwards. Each test starts from FreshDatabase. All of them
 * sit in the "Database" xUnit collection, so they run one at a time and never share the database
 * in parallel. Static fields such as strShopCodeSelected, password and startUpPath outlive a form
 * and a test, so tests set or restore them before relying on them.
 */
extern alias pm;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pm::PawnManagement;
using pm::PawnManagement.Classes.PawnManagementClasses;
using pm::PawnManagement.Forms;
using Xunit;
using static PawnManagement.Tests.MasterFormsTests;

namespace PawnManagement.Tests
{
    // The forms whose callers use their members, driven as the user drives them, and read as
    // their callers read them.
    [Collection("Database")]
    public class MemberFormsTests : FreshDatabase
    {
        [Fact]
        public void FormShopDetailss_TheShopAddedAndSelectedIsTheOneStartUpGets_AndEditsAreSaved()
        {
            var form = Shown(new FormShopDetailss());
            var grid = Find<DataGridView>(form, "dgvShopDetails");
            // btnAdd adds a grid row and makes it current, so the cells are filled through
            // CurrentRow rather than through text boxes.
            Click(form, "btnAdd");
            grid.CurrentRow.Cells["ShopCode"].Value = "S1";
            grid.CurrentRow.Cells["ShopName"].Value = "SRI JEWELS";
            // Selecting publishes the current row's code into the static strShopCodeSelected, and
            // the next assertion shows the new shop is already stored in the database by then.
            Click(form, "btnSelect");
            Assert.Equal("S1", FormShopDetailss.strShopCodeSelected);
            Assert.True(ShopDetailsClass.return_True_If_ShopCode_Exists(FormShopDetailss.strShopCodeSelected));

            // Opening a fresh form resets the static selection to empty, so a stale code from an
            // earlier form is never read as a new choice.
            form = Shown(new FormShopDetailss());
            Assert.Equal("", FormShopDetailss.strShopCodeSelected);
            // The one shop added above is row 0, and editing its name here must update it in
            // place.
            Find<DataGridView>(form, "dgvShopDetails").Rows[0].Cells["ShopName"].Value = "SRI GOLD";
            Click(form, "btnSave");
            form.Close();
            // Single proves the save rewrote shop S1 rather than adding a second row for it.
            Assert.Equal("SRI GOLD", PawnManagementClass.getShopDetails("S1").Rows.Cast<DataRow>().Single()["ShopName"]);
        }

        [Fact]
        public void FormPasswordChecker_PassesOnlyTheDatabasePassword()
        {
            // The static flag survives from earlier tests, so it is cleared first; otherwise the
            // failed attempt below could not be told apart from a pass.
            FormPasswordChecker.password = false;
            var form = Shown(new FormPasswordChecker());
            Find<TextBox>(form, "tbxPassword").Text = "admin";
            Click(form, "btnOk");
            Assert.False(FormPasswordChecker.password);
            Find<TextBox>(form, "tbxPassword").Text = "YOUR_DB_PASSWORD";
            Click(form, "btnOk");
            Assert.True(FormPasswordChecker.password);

            // With the connection string pointing at another data source, OK no longer passes, so
            // the check depends on the connection rather than on a fixed word.
            SQLHelper._strDBConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source  =x.accdb";
            form = Shown(new FormPasswordChecker());
            Click(form, "btnOk");
            Assert.False(FormPasswordChecker.password);
            form.Close();
        }

        [Fact]
        public void CustomerForms_AddHandsBackTheNewCode_AndEditChangesThatCustomer()
        {
            var add = Shown(new FormAddCustomer());
            Find<TextBox>(add, "tbxCName").Text = "RAMU";
            Find<TextBox>(add, "tbxRelationName").Text = "KRISHNA";
            Click(add, "btnSave");
            // In a fresh database the first customer added gets code "1" and the advanced form's
            // customer below gets "2".
            Assert.Equal("1", FormAddCustomer.newCustomerCodeAdde);
            Assert.Equal("KRISHNA", CustomersClass.getCustomerDetails(FormAddCustomer.newCustomerCodeAdde).Rows[0]["RelationName"]);

            // "ADD" mode takes an empty customer code, because the code is assigned on save.
            var advanced = Shown(new FormAddCustomerAdvanced("ADD", ""));
            Find<TextBox>(advanced, "tbxCName").Text = "RAVI";
            Find<TextBox>(advanced, "tbxCAadharNumber").Text = "1234";
            Click(advanced, "btnSave");
            Assert.Equal("2", FormAddCustomerAdvanced.newCustomerCodeAdde);

            // The edit form loads customer 1's stored values into its boxes, shown by the name
            // check.
            var edit = Shown(new FormEditCustomer("1"));
            Assert.Equal("RAMU", Find<TextBox>(edit, "tbxCName").Text);
            Find<TextBox>(edit, "tbxCName").Text = "RAMU K";
            Click(edit, "btnSave");
            Assert.Equal("RAMU K", CustomersClass.getName("1"));
            // Fields left alone keep their stored values, and customer 2 is untouched by the edit.
            Assert.Equal("KRISHNA", CustomersClass.getRelationNameOfThisCustomer("1"));
            Assert.Equal("RAVI", CustomersClass.getName("2"));
        }

        [Fact]
        public void DeletePledge_RemovesThePledgeItsArticlesVouchersAndJewelPhoto_WhichThePhotoScreensShowedBefore()
        {
            // The folder ends in "/" because startUpPath is joined to relative paths by plain
            // concatenation.
            string dataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dataFolder + "Photos/Jewels");
            // The jewel photo is named "<bill> <shop>.png" under Photos/Jewels, which is the file
            // the delete is expected to remove.
            string photo = dataFolder + "Photos/Jewels/A1 S1.png";
            using (var bitmap = new Bitmap(2, 2)) bitmap.Save(photo, ImageFormat.Png);
            // Changing this static affects later tests, so the finally block resets it and removes
            // the folder.
            FormMain.startUpPath = dataFolder;
            try
            {
                // Two bills are stored so the checks can show that deleting A1 leaves A2's
                // articles and vouchers in place.
                foreach (string bill in new[] { "A1", "A2" })
                {
                    Run("insert into tblPledge (ShopCode, BillNumber, Redeemed) values ('S1', @BillNumber, 'N')", bill);
                    Run("insert into tblPledgeArticles (ShopCode, BillNumber, Articles) values ('S1', @BillNumber, 'RING')", bill);
                    // Pledge vouchers are matched by a description of the form "<bill>
                    // PledgeBillNumber <shop>".
                    Run("insert into tblVouchers (VoucherDate, VoucherNumber, VoucherDescription) values (@VoucherDate, @VoucherNumber, @VoucherDescription)", "05/03/2024", bill, bill + " PledgeBillNumber S1");
                }
                // An interest voucher for A1 is stored as well, and the delete must remove it too.
                Run("insert into tblVouchers (VoucherDate, VoucherNumber, VoucherDescription) values ('05/03/2024', '3', 'A1 INTEREST GIRVI S1')");
                // Both photo screens show the image before the delete, so the empty picture
                // afterwards is caused by the delete.
                Assert.NotNull(Find<PictureBox>(new FormJewelPhoto("A1", "S1"), "pbJewelPhoto").Image);
                Assert.NotNull(Find<PictureBox>(new Formphoto(photo), "pbPhoto").Image);

                Assert.Equal("Done", FormDeletePledge.delete_Pledge("S1", "A1"));
                Assert.False(pm::PawnManagement.PledgeClass.return_Bool_Check_If_BillNumber_Exits("S1", "A1"));
                Assert.Empty(PledgeArticlesClass.getPledgeArticles_ForThis_BillNumber("A1", "S1").Rows);
                Assert.Empty(VoucherClass.getVoucherNumberAndDate("A1 PledgeBillNumber S1").Rows);
                Assert.Empty(VoucherClass.getVoucherNumberAndDate("A1 INTEREST GIRVI S1").Rows);
                Assert.False(File.Exists(photo));
                Assert.Single(PledgeArticlesClass.getPledgeArticles_ForThis_BillNumber("A2", "S1").Rows);
                Assert.Single(VoucherClass.getVoucherNumberAndDate("A2 PledgeBillNumber S1").Rows);

                // Looking A1 up again through the viewer's boxes now gives no image because the
                // file is gone.
                var viewer = Shown(new FormJewelPhoto());
                Find<TextBox>(viewer, "tbxBillNumber").Text = "A1";
                Find<ComboBox>(viewer, "cbShopCodes").Text = "S1";
                Click(viewer, "btnShow");
                Assert.Null(Find<PictureBox>(viewer, "pbJewelPhoto").Image);
                viewer.Close();
            }
            finally
            {
                FormMain.startUpPath = "";
                Directory.Delete(dataFolder, true);
            }
        }

        [Fact]
        public void BillReports_CarryThePledgeRowAndThePhotosAsked()
        {
            Run("insert into tblPledge (ShopCode, BillNumber, CustomerCode, Amount) values ('S1', 'A1', 'C1', 5000)");
            // With the first flag true and the second false, the row carries the customer photo
            // path "Photos\<CustomerCode>.png" and an empty jewel photo path.
            var bill = FormDuplicateBill.getPledgeReportDocument("Bill.rpt", "A1", "S1", @"Reports\PledgeBill\Bill.rpt", true, false);
            Assert.Equal(@"Reports\PledgeBill\Bill.rpt", bill.FileName);
            DataRow row = bill.DataSource.Rows.Cast<DataRow>().Single();
            // Amount comes back as a double, so 5000.0 is compared rather than the integer 5000.
            Assert.Equal(5000.0, row["Amount"]);
            Assert.Equal(@"Photos\C1.png", row["CImagePath"]);
            Assert.Equal("", row["JewelImagePath"]);

            var formD3 = FormD3.getFormD3("S1", "A1", @"C:\Reports\DForms\FormD3\D3.rpt");
            Assert.Equal(@"C:\Reports\DForms\FormD3\D3.rpt", formD3.FileName);
            Assert.Equal("C1", formD3.DataSource.Rows.Cast<DataRow>().Single()["CustomerCode"]);
        }

        [Fact]
        public void FormPurityCalculator_GivesThePureWeightOfTheNetWeight()
        {
            var form = new FormPurityCalculator();
            // The starting weight is set before the form is shown, because the form reads it when
            // it opens.
            FormPurityCalculator.strInitialWeight = "10.000";
            Shown(form);
            Find<TextBox>(form, "tbxPurity").Text = "91.6";
            Click(form, "btnOk");
            // 10.000 × 91.6 / 100 = 9.16, returned with three decimals as "9.160".
            Assert.Equal("9.160", FormPurityCalculator.strFinalWeight);
        }

        [Fact]
        public void FormInterestDummy_SlabsAddedAndEditedGiveTheRateForTypeAndAmount()
        {
            var form = Shown(new FormInterestDummy());
            foreach (var (box, value) in new[] { ("Type", "GOLD"), ("FromAmount", "1000"), ("ToAmount", "5000"), ("Chit", "0"), ("Interest", "2"), ("SymbolToDisplay", "2%") })
                Find<TextBox>(form, "tbx" + box).Text = value;
            Click(form, "btnAdd");
            // 2500 lies inside the 1000–5000 GOLD slab and gets 2; an amount outside every slab,
            // or a type with no slab, gets "0".
            Assert.Equal("2", FormInterestDummy.getInterestRate("GOLD", "2500"));
            Assert.Equal("0", FormInterestDummy.getInterestRate("GOLD", "7500"));
            Assert.Equal("0", FormInterestDummy.getInterestRate("SILVER", "2500"));

            Find<TextBox>(form, "tbxInterest").Text = "3";
            // Edit changes the slab already loaded in the boxes, and the 5000 lookup shows the
            // upper bound is inclusive.
            Click(form, "btnEdit");
            Assert.Equal("3", FormInterestDummy.getInterestRate("GOLD", "5000"));
            form.Close();
        }

        [Fact]
        public void FormColumnOrder_SavesAScreensColumns_OverThoseSavedBefore()
        {
            // The arguments are the column order, the hidden columns and the screen name, and save
            // reports success as true.
            Assert.True(FormColumnOrder.save("p.BillNumber, p.Amount", "Amount", "PledgeScreenAll"));
            var form = Shown(new FormColumnOrder("PledgeScreenAll"));
            Assert.Equal("p.BillNumber, p.Amount", Find<TextBox>(form, "tbxColumnOrder").Text);
            Find<TextBox>(form, "tbxHideColumns").Text = "BillNumber, Amount";
            Click(form, "btnSave");
            // The hidden-column text is split on commas with the spaces trimmed.
            Assert.Equal(new[] { "BillNumber", "Amount" }, OrderClass.getcolumnsToHide("PledgeScreenAll"));
            // One row for the screen shows the form's save overwrote the earlier entry instead of
            // adding another.
            Assert.Single(OrderClass.getColumnOrderForThisColumnOrder("PledgeScreenAll").Rows);
        }

        [Fact]
        public void HostedScreens_HaveTheChainsFormMainSelects_AndMultipleReleaseTakesThePledgeScreensRows()
        {
            var main = new Form();
            var pnlMain = new Panel();
            main.Controls.Add(pnlMain);
            main.Show();
            foreach (var (form, chain) in new (Form, string)[] { (new FormDeletePledge("S1"), "pnlMain/customPanelShopCodes/cbShopCodes"), (new FormMultipleReleaseNew(null), "pnlMain/cbShopCodes") })
            {
                // A form must stop being top-level before a panel can hold it as a child control.
                form.TopLevel = false;
                pnlMain.Controls.Add(form);
                form.Show();
                // The hosted form is found by its type name, and each step of the chain then looks
                // up a control by name inside the previous one.
                Control control = pnlMain.Controls[form.GetType().Name];
                foreach (string name in chain.Split('/'))
                    control = control.Controls[name];
                // Selecting the combo box fires its focus handlers just as clicking into it would.
                control.Select();
            }
            main.Close();

            // As many values as saveInMultipleRelease adds to each table.
            FormMultipleReleaseNew.dtPledge.Rows.Add(new object[37]).Delete();
            FormMultipleReleaseNew.dtPledgeArticles.Rows.Add(new object[14]).Delete();
            // The voucher values are typed, so the column types must also accept a date, a double
            // and these strings.
            FormMultipleReleaseNew.dtVouchers.Rows.Add(new object[] { "PLEDGE", "S1", System.DateTime.Today, "1", "V1", "GIRVI", "A1 PledgeBillNumber S1", "G1", "NOVAE", 5000.0, "1" }).Delete();
            FormMultipleReleaseNew.dtReBill.Rows.Add(new object[5]).Delete();
        }
    }
}
