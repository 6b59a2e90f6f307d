/*
 * Exercises the pawn program's data classes against a database: each test seeds rows with Run,
 * calls the class methods, and reads results back through the methods themselves or through Value.
 * The program's types are reached through the pm extern alias. PledgeClass and Pledges name two
 * different classes, one in PawnManagement and one in PawnManagementClasses, and several tests
 * check that both give the same answers. xUnit runs the tests of one named collection one at a
 * time, which keeps the database tests apart from each other and the clipboard test apart in its
 * own "UI" collection.
 */
extern alias pm;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pm::PawnManagement;
using pm::PawnManagement.Classes;
using pm::PawnManagement.Classes.PawnManagementClasses;
using Xunit;
using OleDb = pm::System.Data.OleDb;
using Pledges = pm::PawnManagement.Classes.PawnManagementClasses.PledgeClass;
using PledgeClass = pm::PawnManagement.PledgeClass;

namespace PawnManagement.Tests
{
    // The program's own classes that the first commit calls and did not hold, each on a fresh
    // database made from the schema.
    [Collection("Database")]
    public class ClassesTests : FreshDatabase
    {
        /// <summary>
        /// Adds one unredeemed or redeemed pledge row with a fixed bill date of 05/03/2024; the
        /// values are passed in the order their parameters appear in the statement.
        /// </summary>
        static void Pledge(string shop, string bill, string customer, string redeemed)
        {
            Run("insert into tblPledge (ShopCode, BillNumber, CustomerCode, Redeemed, BillDate) values (@ShopCode, @BillNumber, @CustomerCode, @Redeemed, @BillDate)", shop, bill, customer, redeemed, "05/03/2024");
        }

        /// <summary>
        /// The exception row is found by Source and CreatedBy, which shows that the first and third
        /// arguments of InsertIntoException land in those columns.
        /// </summary>
        [Fact]
        public void PawnManagementClass_LogsExceptionsAndHistory()
        {
            PawnManagementClass.InsertIntoException("form pledge.save", "boom at line 3", "admin", DateTime.Now.ToString());
            PawnManagementClass.InsertIntoHistory("PLEDGE NEW", "New pledge A1", "", "", "admin", "05/03/2024");
            Assert.Equal("boom at line 3", Value("select Message from tblExceptions where Source = 'form pledge.save' and CreatedBy = 'admin'"));
            Assert.Equal("New pledge A1", Value("select ActionDetails from tblHistory"));
        }

        /// <summary>
        /// On a fresh database the Rokad date reads as empty text, auto entry as off and auto
        /// delete as "NEVER".
        /// </summary>
        [Fact]
        public void PawnManagementClass_KeepsTheRokadDate_AndTellsAFinishedDay()
        {
            Assert.Equal("", PawnManagementClass.getRokadDate());
            Assert.False(PawnManagementClass.getRokadAutoEntrySettings());
            Assert.Equal("NEVER", PawnManagementClass.getAutoDeleteRokad().Rows[0]["autodeleteRokad"]);

            // Neither update has a where clause, so they change every settings row. Afterwards
            // both PawnManagementClass and AutoDeleteRokad read the new values.
            Run("update tblsettings set RokadDate = @RokadDate, RokadAutoEntry = 'Y'", new DateTime(2024, 3, 5));
            // getRokadDate returns text, so it is parsed back to a DateTime before comparing.
            Assert.Equal(new DateTime(2024, 3, 5), DateTime.Parse(PawnManagementClass.getRokadDate()));
            Assert.True(AutoDeleteRokad.getRokadAutoEntrySettings());

            // A day counts as finished only once tblRokadDetails holds a row for it. Both the
            // short date text and the full date-and-time text of 5 March match that row.
            string day = new DateTime(2024, 3, 5).ToShortDateString();
            Assert.False(PawnManagementClass.checkIfRokadFinished(day));
            Run("insert into tblRokadDetails (RokadDate) values (@RokadDate)", new DateTime(2024, 3, 5));
            Assert.True(PawnManagementClass.checkIfRokadFinished(day));
            Assert.True(PawnManagementClass.checkIfRokadFinished(new DateTime(2024, 3, 5).ToString()));
        }

        /// <summary>
        /// A bill number is the shop's series letters followed by one more than the highest number
        /// already billed in that series, and ch is set to the series letters.
        /// </summary>
        [Fact]
        public void PledgeClass_GivesTheNextBillNumberOfTheShopsSeries_SingleAndDouble()
        {
            Run("insert into tblShopDetails (ShopCode, PledgeBillNumberSeries) values ('S1', 'A')");
            Run("insert into tblShopDetails (ShopCode, PledgeBillNumberSeries) values ('S2', 'AB')");
            string ch = "";
            // With no pledges yet, the series starts at A1.
            Assert.Equal("A1", PledgeClass.getPledgeBillNumber("S1", ref ch));

            // As text "A9" is above "A10"; "AB5" and "B99" are other series, and S2's bills another shop's.
            foreach (string bill in new[] { "A9", "A10", "AB5", "B99" }) Pledge("S1", bill, "C1", "N");
            Pledge("S2", "AB7", "C1", "N");
            // For S1 the highest number in series A is 10, compared as a number and not as text,
            // so the next bill is A11. Pledges gives the same answer as PledgeClass.
            Assert.Equal("A11", Pledges.getPledgeBillNumber("S1", ref ch));
            Assert.Equal("A", ch);
            // S2's series is AB and its only bill is AB7, so its next bill is AB8.
            Assert.Equal("AB8", PledgeClass.getPledgeBillNumber("S2", ref ch));
            Assert.Equal("AB", ch);

            // After S1's series becomes "B", S1's own B99 is the highest in that series, so the
            // next bill is B100.
            PledgeBillNumberSeriesClass.changePledgeBillNumberSeries("B", "S1");
            Assert.Equal("B100", PledgeClass.getPledgeBillNumber("S1", ref ch));

            // validateBillNumber accepts one letter followed by digits and rejects "A0" and a
            // two-letter prefix. The Double variant accepts two letters and rejects one.
            Assert.True(PawnManagementClass.validateBillNumber("A123"));
            Assert.False(PawnManagementClass.validateBillNumber("A0"));
            Assert.False(PawnManagementClass.validateBillNumber("AB123"));
            Assert.True(PawnManagementClass.validateBillNumberDouble("AB123"));
            Assert.False(PawnManagementClass.validateBillNumberDouble("A123"));
            // stringContainsHowManyLetter counts the letters, 2 in "AB12". IsDigitsOnly rejects
            // the decimal point in "150.5".
            Assert.Equal(2, PawnManagementClass.stringContainsHowManyLetter("AB12"));
            Assert.False(PawnManagementClass.IsDigitsOnly("150.5"));
        }

        [Fact]
        public void PledgeClass_FollowsAPledgeThroughRedemptionAndItsUndo()
        {
            // On an empty table the emptiness check is true and the last-billed query gives no
            // rows.
            Assert.True(PledgeClass.checkifpledgetableempty());
            Assert.Equal(0, PledgeClass.getLastBilledBillNumber().Rows.Count);
            Pledge("S1", "A1", "C1", "N");
            Pledge("S1", "A2", "C2", "N");
            Assert.False(PledgeClass.checkifpledgetableempty());
            // A2, inserted after A1, comes back as the last billed bill.
            Assert.Equal("A2", PledgeClass.getLastBilledBillNumber().Rows[0]["BillNumber"]);
            Assert.Equal(new[] { "A1", "A2" }, Pledges.getDistinctBillNumbers("S1").OrderBy(b => b));
            Assert.Equal("C2", PledgeClass.return_String_getCustomerCode("S1", "A2"));
            // An unknown bill gives empty text rather than null.
            Assert.Equal("", PledgeClass.return_String_getCustomerCode("S1", "A9"));
            // The lookup ignores the case of both shop and bill, so "s1" and "a1" find S1/A1. A1
            // exists only under S1.
            Assert.True(PledgeClass.return_Bool_Check_If_BillNumber_Exits("s1", "a1"));
            Assert.False(Pledges.return_Bool_Check_If_BillNumber_Exits("S2", "A1"));

            // setIntimationLetterSentToYesOrNo returns "Done" and leaves the PawnTicketStatus
            // written just before it unchanged.
            PledgeClass.setPawnTicketStatus("S1", "A1", "CUSTOMER TAKEN");
            Assert.Equal("Done", PledgeClass.setIntimationLetterSentToYesOrNo("S1", "A1", "Y", new DateTime(2024, 4, 1), "SELF", ""));
            Assert.Equal("CUSTOMER TAKEN", Value("select PawnTicketStatus from tblPledge where BillNumber = 'A1'"));

            // Redemption is marked both in tblPledge (Redeemed 'Y', redemption bill and date) and
            // in tblRedemption. With both in place, A1 counts as released and not pending.
            Run("update tblPledge set Redeemed = 'Y', RedemptionBillNumber = 'R1', RedemptionDate = @RedemptionDate where BillNumber = 'A1'", "20/03/2024");
            Run("insert into tblRedemption (ShopCode, BillNumber, PledgeBillNumber) values ('S1', 'R1', 'A1')");
            Assert.True(PledgeClass.return_True_If_BillNumber_Releeased_Or_Auctioned("A1", "S1"));
            Assert.False(PledgeClass.return_True_If_BillNumber_Pending("A1", "S1"));
            // The last redemption row points back to pledge A1 through PledgeBillNumber.
            Assert.Equal("A1", pm::PawnManagement.Classes.RedemptionClass.getLastBilledRedemptionNumber().Rows[0]["PledgeBillNumber"]);

            // Undoing the redemption makes A1 pending again and sets its redemption bill number to
            // empty text, not null.
            Pledges.UndoRedemptionInPledgeTable("A1", "S1");
            Assert.True(PledgeClass.return_True_If_BillNumber_Pending("A1", "S1"));
            Assert.Equal("", Value("select RedemptionBillNumber from tblPledge where BillNumber = 'A1'"));
        }

        /// <summary>
        /// An edited pledge is saved as one transaction: its articles are deleted first, then the
        /// pledge row is updated.
        /// </summary>
        [Fact]
        public void PledgeClass_UpdatesAnEditedPledge_AndGivesPledgesTheDefaultScheme()
        {
            Pledge("S1", "A1", "C1", "N");
            Run("insert into tblPledgeArticles (ShopCode, BillNumber, Articles) values ('S1', 'A1', 'RING')");
            string deleteArticles, update, error = "";
            // Each return_Parameters_ method returns its parameter list and hands back the
            // matching SQL through its out argument.
            var deleteParameters = PledgeArticlesClass.return_Parameters_DeletePledgeArticles_ForThis_PledgeBillNumber("S1", "A1", out deleteArticles);
            // The amount in words is built by ConvertNumbersToWords for 12500, and the same amount
            // goes in as text.
            var updateParameters = PledgeClass.return_Parameters_UpdatePledge("06/03/2024", "C2", "RAMU S/O KRISHNA", "1", "MAIN ROAD", "", "", "MADURAI", "625001", "99999",
                ConvertNumbersToWords.NumberToWords(12500), "GOLD", "10", "0.5", "9.5", "8.7", "12500", "40000", "", "", "CUSTOM", "1.5", "%", "N", "admin", "06/03/2024 10:00:00",
                "187", "RING", "RING", "RING", "06/03/2025", "20000", "FAMILY", "A1", "S1", out update);
            // RunTransaction takes the statements and their parameter lists in the same order and
            // returns "Done" when all of them succeed.
            Assert.Equal("Done", SQLHelper.RunTransaction(new List<string> { deleteArticles, update }, new List<List<OleDb.OleDbParameter>> { deleteParameters, updateParameters }, ref error));

            // The article row added for A1 is gone, and the pledge row holds the edited values.
            Assert.Empty(PledgeArticlesClass.getPledgeArticles_ForThis_BillNumber("A1", "S1").Rows.Cast<DataRow>());
            DataRow pledge = SQLHelper.GetDataTable("select * from tblPledge", ref error).Rows[0];
            Assert.Equal("Twelve Thousand Five Hundred", pledge["AmountInWords"]);
            // The bill date text "06/03/2024" reads back as 6 March 2024, so it is taken day
            // first.
            Assert.Equal(new DateTime(2024, 3, 6), pledge["BillDate"]);
            Assert.Equal("FAMILY", pledge["Purpose"]);
            Assert.Equal("20000", pledge["MonthlyIncome"]);

            // No default scheme: nothing is replaced.
            Pledge("S1", "A2", "C1", "N");
            // A1 carries the scheme "CUSTOM" and A2 an empty one. While no default scheme exists,
            // the custom replacement returns false.
            Assert.False(PledgeClass.return_True_Update_Custom_InterestScheme_With_DefaultInterestScheme());
            // Once the GOLD scheme is added, the custom replacement turns A1 to GOLD and the empty
            // replacement turns A2 to GOLD, giving a count of 2.
            Assert.True(IntSettingClass.return_True_If_IntSetting_Added_Successfully("GOLD", "YES", "NO", "", "NO", "0", "12", "NO", "{}", "Y", ref error));
            Assert.True(PledgeClass.return_True_Update_Custom_InterestScheme_With_DefaultInterestScheme());
            Assert.True(PledgeClass.return_True_Update_Empty_InterestScheme_With_DefaultInterestScheme());
            Assert.Equal("2", Value("select count(*) from tblPledge where InterestScheme = 'GOLD'"));
        }

        /// <summary>
        /// Amounts are grouped the Indian way, with no "and" between parts. 1250000 is 12 × 100000
        /// (Twelve Lakh) plus 50 × 1000 (Fifty Thousand). 20000003 is 2 × 10000000 (Two Crore) plus
        /// 3. Zero gives "Zero".
        /// </summary>
        [Fact]
        public void ConvertNumbersToWords_WritesAmountsInTheIndianSystem()
        {
            Assert.Equal("Zero", ConvertNumbersToWords.NumberToWords(0));
            Assert.Equal("One Hundred Five", ConvertNumbersToWords.NumberToWords(105));
            Assert.Equal("Twelve Lakh Fifty Thousand", ConvertNumbersToWords.NumberToWords(1250000));
            Assert.Equal("Two Crore Three", ConvertNumbersToWords.NumberToWords(20000003));
        }

        [Fact]
        public void VoucherClass_NumbersVouchers_AndFindsAndUpdatesThemByTheirKey()
        {
            // With no vouchers the next voucher number is "1".
            Assert.Equal("1", VoucherClass.getMaxOfVoucherNumber());
            string insert = "insert into tblVouchers (VoucherDate, VoucherNumber, VoucherDescription, LedgerCode, JammaOrNovae, Amount) values (@VoucherDate, @VoucherNumber, @VoucherDescription, 'G1', 'NOVAE', 5000)";
            Run(insert, "05/03/2024", "9", "A1 PledgeBillNumber S1");
            Run(insert, "05/03/2024", "10", "R1 RedemptionBillNumber S1");
            // As text "9" is the highest.
            Assert.Equal("11", VoucherClass.getMaxOfVoucherNumber());

            // A voucher is found by its description text, made of bill, kind and shop, such as "A1
            // PledgeBillNumber S1".
            DataRow voucher = VoucherClass.getVoucherNumberAndDate("A1 PledgeBillNumber S1").Rows.Cast<DataRow>().Single();
            Assert.Equal("9", voucher["voucherNumber"]);
            string update, error = "";
            // The voucher date is parsed from the row and passed back unchanged, so only the
            // amount changes, from 5000 to 6000. The helper returns "Done" when the update changes
            // at least one row.
            var parameters = VoucherClass.return_Parameters_UpdatetblVouchers(DateTime.Parse(voucher["VoucherDate"].ToString()), "9", "V1", "GIRVI", "A1 PledgeBillNumber S1", "G1", "NOVAE", 6000, out update);
            Assert.Equal("Done", SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(update, parameters, ref error));
            Assert.Equal("6000", Value("select Amount from tblVouchers where VoucherNumber = '9'"));

            // Deleting by bill "R1" and shop "S1" removes the voucher whose description is "R1
            // RedemptionBillNumber S1".
            VoucherClass.deleteFromVoucherTable("R1", "S1");
            Assert.Equal(0, VoucherClass.getVoucherNumberAndDate("R1 RedemptionBillNumber S1").Rows.Count);
        }

        [Fact]
        public void CustomersClass_FindsCustomersAsTheNameIsTyped()
        {
            string insert = "insert into tblCustomers (cid, CName, Relation, RelationName) values (@cid, @CName, @Relation, @RelationName)";
            Run(insert, "C1", "RAMU", "S/O", "KRISHNA");
            Run(insert, "C2", "RAVI", "D/O", "MANI");
            // "ra" matches both RAMU and RAVI, so the search ignores case.
            Assert.Equal(2, CustomersClass.getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation("ra", "SIMPLE").Rows.Count);
            // In "RelationName" mode the typed text is matched against the name followed by the
            // relation name, so "ramu kr" finds RAMU KRISHNA. In "SIMPLE" mode the same text finds
            // nothing.
            Assert.Equal("C1", CustomersClass.getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation("ramu kr", "RelationName").Rows.Cast<DataRow>().Single()["cid"]);
            Assert.Empty(CustomersClass.getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelation("ramu kr", "SIMPLE").Rows.Cast<DataRow>());
            // The Joined search matches the name followed by the relation ("RAVI D/O"). The
            // view-customer search matches the name followed by the relation name ("RAVI MA").
            Assert.Equal("C2", CustomersClass.getCustomerDetailsNameAndRelationJoined("RAVI D/O").Rows.Cast<DataRow>().Single()["cid"]);
            Assert.Equal("C2", CustomersClass.getCustomerDetailsNameAndRelationJoinedWithoutMentioningRelationViewCustomerScreen("RAVI MA").Rows[0]["cid"]);
            // getCustomerDetails finds C1 by its code, and the text "RA" matches both customers.
            Assert.Equal("KRISHNA", CustomersClass.getCustomerDetails("C1").Rows.Cast<DataRow>().Single()["RelationName"]);
            Assert.Equal(2, CustomersClass.getCustomerDetails("RA").Rows.Count);
            Assert.Equal("RAMU KRISHNA", CustomersClass.getName("C1") + " " + CustomersClass.getRelationNameOfThisCustomer("C1"));
            // An unknown code gives empty text.
            Assert.Equal("", CustomersClass.getName("C9"));
        }

        [Fact]
        public void PawnManagementClass_CountsACustomersLateReleases()
        {
            // With no pledges for the customer the average is "0".
            Assert.Equal("0", PawnManagementClass.averageOfNumberOfMonthsForRelease("C1"));
            // A1 is held from 5 January 2023 to 20 March 2024, past twelve months. A2 is held from
            // 5 January to 4 March 2024. A3 stays unredeemed.
            string insert = "insert into tblPledge (ShopCode, BillNumber, CustomerCode, Redeemed, BillDate, RedemptionDate) values ('S1', @BillNumber, 'C1', 'Y', @BillDate, @RedemptionDate)";
            Run(insert, "A1", "05/01/2023", "20/03/2024");
            Run(insert, "A2", "05/01/2024", "04/03/2024");
            Pledge("S1", "A3", "C1", "N");
            Assert.Equal("1", PawnManagementClass.numberOfTimesReleaseExceededTwelveMonths("C1"));
            // (7.5).ToString() follows the current culture, so the expected text uses the same
            // decimal separator as the result.
            Assert.Equal((7.5).ToString(), PawnManagementClass.averageOfNumberOfMonthsForRelease("C1"));
        }

        [Fact]
        public void MasterClasses_GiveNamesAndDefaults_AndNothingForAnUnknownCode()
        {
            Run("insert into tblShopDetails (ShopCode, ShopName, LedgerCode, DefaultValue) values ('S2', 'Second', 'L1', 'Y')");
            Run("insert into tblShopDetails (ShopCode, ShopName) values ('S1', 'First')");
            Run("insert into tblLedgerMaster values ('L1', 'GIRVI LEDGER')");
            Run("insert into tblVoucherMaster values ('V1', 'GIRVI')");
            Run("insert into tblBiller values ('RAJA', 'N')");
            Run("insert into tblBiller values ('MANI', 'Y')");
            Run("insert into tblCompanyDetails values ('JEWEL1')");
            // S2 is the shop with DefaultValue 'Y', so it gives the default license code.
            Assert.Equal("S2", ShopDetailsClass.getDefaultLicenseCode());
            // Shop codes come back as S1, S2 although S2 was inserted first.
            Assert.Equal(new[] { "S1", "S2" }, ShopDetailsClass.return_List_Of_string_getShopCodes());
            Assert.True(ShopDetailsClass.return_True_If_ShopCode_Exists("S1"));
            Assert.False(ShopDetailsClass.return_True_If_ShopCode_Exists("S9"));
            // Shop S2 leads to ledger code L1, and L1 leads to its ledger name. An unknown ledger
            // or voucher code gives empty text.
            Assert.Equal("GIRVI LEDGER", LedgerMaster.getLedgerName(PawnManagementClass.getShopDetails("S2").Rows[0]["LedgerCode"].ToString()));
            Assert.Equal("", LedgerMaster.getLedgerName("L9"));
            Assert.Equal("GIRVI", VoucherMasterClass.getVoucherName("V1"));
            Assert.Equal("", VoucherMasterClass.getVoucherName("V9"));
            // MANI, the biller flagged 'Y', is the default. The biller table lists MANI before
            // RAJA.
            Assert.Equal("MANI", BillerClass.getDefaultValue());
            Assert.Equal(new[] { "MANI", "RAJA" }, PawnManagementClass.getBillerTable().Rows.Cast<DataRow>().Select(r => r["BillerName"]));
            Assert.Equal(new[] { "JEWEL1" }, pm::PawnManagement.Jewellery.CompanyDetailsClass.getCompanyNames());
            // On a fresh database the bill number series setting is empty, auto adjust is "0", and
            // the pledge screen's article column is "Articles".
            Assert.Equal("", PawnManagementClass.getBillNumberSEriesSEttings());
            Assert.Equal("0", PawnManagementClass.getValueAutoAdjustSetting());
            Assert.Equal("Articles", PawnManagementClass.getArticlesSettings().Rows[0]["PledgeScreen"]);
            Assert.Contains("tblGramRate", PawnManagementClass.getTableNameS().Rows.Cast<DataRow>().Select(r => r["TABLE_NAME"]));
        }

        [Fact]
        public void ArticlesGramRateAndColumnOrder_FeedThePledgeScreen()
        {
            // The article check ignores case, so "ring" finds RING. The list comes back as CHAIN,
            // RING although RING was inserted first.
            Assert.False(ArticlesClass.checkIfArticleExists("RING"));
            ArticlesClass.insertNewArticle("RING");
            ArticlesClass.insertNewArticle("CHAIN");
            Assert.True(ArticlesClass.checkIfArticleExists("ring"));
            Assert.Equal(new[] { "CHAIN", "RING" }, ArticlesClass.return_List_ArticlesList());
            Run("insert into tblArticlesDescription values ('22 CT')");
            Assert.Equal(new[] { "22 CT" }, ArticlesDescriptionClass.return_List_ArticlesDescriptionList());

            // A fresh database already holds a GOLD row in tblGramRate, since only an update is
            // run here. The sale rate reads as an int, the purity as text that parses to 91.6, and
            // the deduction as "0.5".
            Run("update tblGramRate set SaleRate = 5000, PledgeRate = 3500, Purity = 91.6, Deduction = 0.5 where Type = 'GOLD'");
            Assert.Equal(5000, GramRateClass.getRecordForThisType("GOLD").Rows[0].Field<int>("SaleRate"));
            Assert.Equal(91.6, double.Parse(GramRateClass.getDefaultPurity("GOLD")));
            Assert.Equal("0.5", GramRateClass.getDefaultDeduction("GOLD"));
            // An unknown type gives an empty purity.
            Assert.Equal("", GramRateClass.getDefaultPurity("PLATINUM"));

            // With no tblOrder row for the screen there are no columns to hide.
            Assert.Empty(OrderClass.getcolumnsToHide("PledgeScreenPendingPledge"));
            // The third value is split at its commas with the pieces trimmed, and the empty piece
            // after the trailing comma is dropped, leaving "p.articles as Articles" and "p.type".
            // The second value comes back whole as the column order.
            Run("insert into tblOrder values ('PledgeScreenPendingPledge', 'p.BillNumber, p.Amount', 'p.articles as Articles, p.type,')");
            Assert.Equal(new[] { "p.articles as Articles", "p.type" }, OrderClass.getcolumnsToHide("PledgeScreenPendingPledge"));
            Assert.Equal("p.BillNumber, p.Amount", OrderClass.getColumnOrderForThisColumnOrder("PledgeScreenPendingPledge").Rows[0]["ColumnOrder"]);
        }

        [Fact]
        public void MenuSettingsAndLicence_AreReadThroughSimpleCrypto()
        {
            // Menu items are stored encrypted with SimpleCrypto and read back through
            // PawnManagementClass.decrypt, which must give the same text.
            Run("insert into tblMenuSettings values (@menuitems)", SimpleCrypto.Encrypt("1Pledge"));
            DataTable menu = MenuSettingsClass.gettblMenuSettings();
            menu.Rows[0]["menuitems"] = PawnManagementClass.decrypt(menu.Rows[0]["menuitems"].ToString());
            Assert.Equal("1Pledge", menu.Rows[0]["menuitems"]);
            // Encryption.decrypt throws FormatException for text that is not in its format.
            Assert.Throws<FormatException>(() => Encryption.decrypt("not a licence"));
        }

        [Fact]
        public void PawnManagementClass_BuildsTheRedemptionBillInTheDefaultFormat()
        {
            // strDefaultRedemptionPrintFormat is a static field of FormMain. The report file is
            // taken from it under Reports\RedemptionBill.
            FormMain.strDefaultRedemptionPrintFormat = "Bill2.rpt";
            Run("insert into tblPledge (ShopCode, BillNumber, CustomerName) values ('S1', 'A1', 'RAMU')");
            Run("insert into tblRedemption (ShopCode, BillNumber, PledgeBillNumber, Amount) values ('S1', 'R1', 'A1', 5000)");
            // The redemption R1 names only the pledge A1. The customer name in the bill's single
            // data row comes from that pledge's tblPledge row.
            var bill = PawnManagementClass.getRedemptionBill("R1", "S1");
            Assert.Equal("Reports\\RedemptionBill\\Bill2.rpt", bill.FileName);
            Assert.Equal("RAMU", bill.DataSource.Rows.Cast<DataRow>().Single()["CustomerName"]);
        }

        [Fact]
        public void UdhrathClass_TotalsACustomersJammaAndNovae()
        {
            Run("insert into tblCustomers (cid, CName) values ('C1', 'RAMU')");
            // JAMMA adds to the customer's running balance and NOVAE subtracts from it: 500, then
            // 500 − 200 = 300.
            Assert.Equal("Done", UdhrathClass.addUdhrathMaster("1", "C1", "Loan", "JAMMA", 500, "05/03/2024", DateTime.Now, "admin", DateTime.Now, "admin"));
            Assert.Equal("Done", UdhrathClass.addUdhrathMaster("2", "C1", "Paid", "NOVAE", 200, "06/03/2024", DateTime.Now, "admin", DateTime.Now, "admin"));
            DataTable ledger = UdhrathClass.return_DataTable_get_UdhrathList_ForThis_CustomerCode("C1");
            Assert.Equal(new[] { 500.0, 300.0 }, ledger.Rows.Cast<DataRow>().Take(2).Select(r => (double)r["Balance"]));
            // The fourth row is a "JAMMA : " summary line, not an entry.
            Assert.Equal("JAMMA : ", ledger.Rows[3]["Description"]);
            // The Jamma total is the same 300 across all customers at this point.
            Assert.Equal(300.0, Convert.ToDouble(UdhrathClass.return_DataTable_get_JammaTotal().Rows.Cast<DataRow>().Single()["Total"]));
            // After vouchers "1" and "2" the next voucher number is "3".
            Assert.Equal("3", UdhrathClass.return_string_get_Max_of_VoucherNumber());
            // C2 has no tblCustomers row, yet the entry is still added. A lone NOVAE of 100.25
            // leaves a balance of −100.25.
            Assert.Equal("Done", UdhrathClass.addUdhrathMaster("3", "C2", "Paid", "NOVAE", 100.25, "07/03/2024", DateTime.Now, "admin", DateTime.Now, "admin"));
            Assert.Equal(-100.25, (double)UdhrathClass.return_DataTable_get_UdhrathList_ForThis_CustomerCode("C2").Rows[0]["Balance"]);
        }

        [Fact]
        public void PaymentMethodClass_RenamesAMethodAndItsPaymentsInOneTransaction()
        {
            string error = "";
            // Renaming CASH to CASH PAYMENT also rewrites the PaymentMode of the payment already
            // recorded, and the details change to "Till".
            Assert.True(PaymentMethodClass.return_True_If_addPaymentMethod_Success("CASH", "Counter", ref error));
            Run("insert into tblPaymentsTransactions (ShopCode, TransactionNumber, PaymentMode, Amount) values ('S1', 1, 'CASH', 500)");
            Assert.Equal("Done", PaymentMethodClass.return_String_PaymentMethod_Successfully_Update("CASH", "CASH PAYMENT", "Till", ref error));
            Assert.Equal("Till", PaymentMethodClass.return_string_get_Details_ForThis_PaymentMethod("CASH PAYMENT"));
            Assert.Equal("CASH PAYMENT", Value("select PaymentMode from tblPaymentsTransactions"));
        }

        [Fact]
        public void IndexWorker_CreatesTheBillIndexes_ButNotAUniqueOneOverDuplicates()
        {
            // Two pledges share shop S1 and bill A1, which makes the duplicate check true.
            Pledge("S1", "A1", "C1", "N");
            Pledge("S1", "A1", "C2", "N");
            Assert.True(PledgeClass.return_True_If_Duplicates_Exists());
            // The method returns true here, where the tblPledge index is not created. dtIndexes
            // records a remark for each CREATE. ToDictionary would throw if an index name repeated
            // among those rows.
            Assert.True(IndexWorker.return_true_IF_ErrorWhileCreatingOrDeletingIndex());
            var remarks = IndexWorker.dtIndexes.Rows.Cast<DataRow>().Where(r => r["Action"].ToString() == "CREATE").ToDictionary(r => r["IndexName"].ToString(), r => r["Remarks"].ToString());
            // Only the tblPledge index is refused. The redemption and interest indexes, whose
            // tables hold no duplicates, are created.
            Assert.Equal("DUPLICATE_ENTRIES_INDEX_NOT_CREATED", remarks["index_tblPledge_ShopCode_BillNumber"]);
            Assert.Equal("DONE", remarks["index_tblRedemption_ShopCode_BillNumber"]);
            Assert.Equal("DONE", remarks["index_tblInterestReceived_ShopCode_BillNumber"]);
        }

        [Fact]
        public void FormAlterColumnDataType_TurnsATextDateColumnIntoADateColumn()
        {
            string error = "";
            // UpdatedOn is first turned into a Text column that holds "05/03/2024".
            Assert.Equal("Done", SQLHelper.RunCommand("alter table tblVersion alter column UpdatedOn Text(255)", ref error));
            Run("update tblVersion set UpdatedOn = '05/03/2024'");
            // The call returns false, yet afterwards the column reads back as a DateTime of 5
            // March 2024, with the text taken day first.
            Assert.False(pm::PawnManagement.Forms.FormAlterColumnDataType.return_true_IF_AlterDataTypeNeeded());
            Assert.Equal(new DateTime(2024, 3, 5), SQLHelper.GetDataTable("select UpdatedOn from tblVersion", ref error).Rows[0]["UpdatedOn"]);
        }
    }

    // The notice that the view-customer screen copies, made on a grid shown as the user sees it.
    [Collection("UI")]
    public class ClipboardTests
    {
        [Fact]
        public void GridClipboard_PutsTheNoticeAndTheTickedPledgesOnTheClipboard()
        {
            // The grid is placed on a shown form before copying.
            var grid = new DataGridView();
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "COLselect" });
            grid.Columns.Add("BillNumber", "BillNumber");
            grid.Rows.Add(true, "A1");
            grid.Rows.Add(false, "A2");
            var form = new Form();
            form.Controls.Add(grid);
            form.Show();
            // Only rows with COLselect ticked are copied, so A1 appears and A2 does not. The
            // notice is addressed "To: RAMU".
            GridClipboard3.Copy(grid, "SRI JEWELS", "MAIN ROAD", "RAMU", "05/03/2024", "Please renew.");
            form.Close();
            string text = Clipboard.GetText();
            Assert.Contains("To: RAMU", text);
            Assert.Contains("A1", text);
            Assert.DoesNotContain("A2", text);
        }
    }
}
