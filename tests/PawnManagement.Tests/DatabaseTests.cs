/*
 * Runs the program's database helper and data classes against a throwaway copy of an empty Access
 * database, and checks what they write and read back. FreshDatabase copies the empty database to a
 * temporary file in its constructor and points SQLHelper's static connection strings at that copy,
 * so each test in a derived class starts with empty tables. Dispose deletes the copy. Run and
 * Table wrap SQLHelper so that a test can seed rows and read results in one line. Because the
 * connection strings are static, the Collection attribute groups these tests so that xUnit runs
 * them one after another.
 */
extern alias pm;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using pm::PawnManagement;
using pm::PawnManagement.Classes.PawnManagementClasses;
using Xunit;
using OleDb = pm::System.Data.OleDb;

namespace PawnManagement.Tests
{
    // A fresh copy of the empty database that the build makes from the shipped schema, for each test.
    public abstract class FreshDatabase : IDisposable
    {
        /// <summary>
        /// The constructor copies from the "Empty Database" and "Update Database" folders under
        /// this directory.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, so each test instance gets its
        /// own path, which the constructor then overwrites.
        /// </summary>
        protected readonly string file = Path.GetTempFileName();

        static string Connection(string path)
        {
            // The live and the reference database are opened with the same provider and password;
            // only the path differs.
            return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source  =" + path + ";Jet OLEDB:Database Password = YOUR_DB_PASSWORD";
        }

        protected FreshDatabase()
        {
            // Overwrite must be true because GetTempFileName has already created the file; without
            // it File.Copy would throw.
            File.Copy(Path.Combine(Bin, "Empty Database", "PawnManagement.accdb"), file, true);
            // This is a static field, so every later SQLHelper call from any class reaches this
            // copy until another fixture is constructed.
            SQLHelper._strDBConnectionString = Connection(file);
            // The reference database is not copied, so all tests share the file in the build
            // folder.
            SQLHelper._strDBConnectionStringUpdate = Connection(Path.Combine(Bin, "Update Database", "PawnManagement.accdb"));
        }

        /// <summary>
        /// Only the temporary file is removed here; a test that makes extra files beside it deletes
        /// those itself.
        /// </summary>
        public void Dispose() { File.Delete(file); }

        // Rows that the screens write, put in with the program's helper.
        protected static void Run(string sql, params object[] values)
        {
            string error = "";
            Assert.Equal("Done", SQLHelper.RunCommand(sql, values.Select(v => new OleDb.OleDbParameter("p", v)).ToList(), ref error));
        }

        internal static DataTable Table(string sql)
        {
            string error = "";
            // On failure this returns null and puts the message in error, as the first test shows;
            // the callers here do not check it.
            return SQLHelper.GetDataTable(sql, ref error);
        }

        /// <summary>
        /// Returns the first column of the first row as text, and throws if the query returns no
        /// rows.
        /// </summary>
        internal static string Value(string sql) { return Table(sql).Rows[0][0].ToString(); }
    }

    // The program's database classes, each on a fresh database.
    [Collection("Database")]
    public class DatabaseTests : FreshDatabase
    {
        [Fact]
        public void SQLHelper_ABadStatementReturnsItsError_AndAFailedTransactionWritesNothing()
        {
            string error = "";
            // The returned error text names the missing table, so the message is the database's
            // own.
            Assert.NotEqual("Done", SQLHelper.RunCommand("update tblNoSuchTable set A = 1", ref error));
            Assert.Contains("tblNoSuchTable", error);
            error = "";
            // A failed query yields null instead of an empty table.
            Assert.Null(SQLHelper.GetDataTable("select * from tblNoSuchTable", ref error));
            Assert.NotEqual("", error);

            // The first statement is valid and the second fails. Zero rows afterwards shows that
            // the insert was rolled back with the transaction.
            var queries = new List<string> { "insert into tblPaymentMethod (PaymentMethod) values (@PaymentMethod)", "update tblNoSuchTable set A = 1" };
            var parameters = new List<List<OleDb.OleDbParameter>> { new List<OleDb.OleDbParameter> { new OleDb.OleDbParameter("PaymentMethod", "CASH") }, new List<OleDb.OleDbParameter>() };
            Assert.NotEqual("Done", SQLHelper.RunTransaction(queries, parameters, ref error));
            Assert.Equal("0", Value("select count(*) from tblPaymentMethod"));
        }

        [Fact]
        public void SQLHelper_TellsTheTablesOfTheLiveAndTheReferenceDatabase()
        {
            Assert.True(SQLHelper.return_True_If_TableExists("tblPledge"));
            // tblStock is not part of the empty schema.
            Assert.False(SQLHelper.return_True_If_TableExists("tblStock"));
            string error = "";
            // getTableNamesUpdate reads the schema of the reference database through
            // _strDBConnectionStringUpdate, not the live copy.
            Assert.Contains("tblVersion", SQLHelper.getTableNamesUpdate(ref error).AsEnumerable().Select(r => r["TABLE_NAME"].ToString()));
        }

        [Fact]
        public void VersionClass_AsksForAnUpdateWhenTheNewestVersionIsBelowTheReferenceDatabases()
        {
            // A fresh copy carries the reference database's version, so no update is requested.
            Assert.False(VersionClass.return_True_If_VersionsNumbers_DontMatch_AndUpdateRequired());
            // As text 10/02/2030 sorts after 05/03/2030; as dates it comes first.
            Assert.Equal("Done", VersionClass.addVersion("2.0.0", "", "10/02/2030", "admin"));
            // 0.9.0 has the later date (5 March against 10 February), so it becomes the current
            // version even though it is the lower number.
            Assert.Equal("Done", VersionClass.addVersion("0.9.0", "", "05/03/2030", "admin"));
            Assert.Equal("0.9.0", VersionClass.return_string_getVersionNumberOfCurrentdatabse());
            // The current version, 0.9.0, is now below the reference database's version, so an
            // update is required.
            Assert.True(VersionClass.return_True_If_VersionsNumbers_DontMatch_AndUpdateRequired());
        }

        [Fact]
        public void RemarksClass_AddsEditsAndListsACustomersRemarks()
        {
            string error = "";
            Assert.True(RemarksClass.return_True_If_Remarks_Added_Successfully("C1", "CALL", "Asked for a week", "Y", "onetime", "", "admin", "05/03/2024", "", ref error));
            Assert.True(RemarksClass.return_True_If_Remarks_Added_Successfully("C2", "VISIT", "Came in", "N", "", "", "admin", "05/03/2024", "", ref error));
            // Looking up "c1" finds the remark stored under "C1". Single also proves that C2's
            // remark is not returned.
            DataRow remark = RemarksClass.return_DataTable_get_All_Record_For_This_CustomerCode("c1").Rows.Cast<DataRow>().Single();
            Assert.True(RemarksClass.return_True_If_Remarks_Edited_Scuccessfully("C1", "CALL", "Pays on Friday", "Y", "onetime", "", "admin", "06/03/2024", remark["Id"].ToString(), ref error));
            // Editing an Id that does not exist returns false instead of "succeeding" with no rows
            // changed.
            Assert.False(RemarksClass.return_True_If_Remarks_Edited_Scuccessfully("C1", "CALL", "x", "", "", "", "admin", "06/03/2024", "999", ref error));
            Assert.Equal(new[] { "Pays on Friday" }, RemarksClass.return_List_Of_string_Of_Remarks_For_This_CustomerCode("C1"));
            Assert.Equal("06/03/2024", RemarksClass.return_DataTable_get_Complete_Table_SelectColumns().Rows[0]["EditedOn"]);
            // Each remark type is listed once. The order is not fixed, so the list is sorted
            // before comparing.
            Assert.Equal(new[] { "CALL", "VISIT" }, RemarksClass.return_List_Of_RemarkTypes().OrderBy(t => t));
        }

        [Fact]
        public void InterestReceivedClass_ReportsPartPaymentsBetweenTwoDates()
        {
            string pledge = "insert into tblPledge (ShopCode, BillNumber, CustomerCode, Redeemed, RedemptionDate) values (@ShopCode, @BillNumber, @CustomerCode, @Redeemed, @RedemptionDate)";
            // Only S1's pledge is redeemed (15/03/2024); S2's redemption date stays null.
            Run(pledge, "S1", "101", "C1", "Y", "15/03/2024");
            Run(pledge, "S2", "101", "C2", "N", DBNull.Value);
            // Bill 101 gets payments of 500 on 05/03, 250 on 20/03 and 100 on 02/04 for S1, and
            // 700 on 10/03 for S2.
            foreach (var payment in new[] { new[] { "S1", "05/03/2024", "500" }, new[] { "S1", "20/03/2024", "250" }, new[] { "S1", "02/04/2024", "100" }, new[] { "S2", "10/03/2024", "700" } })
                Run("insert into tblInterestReceived (ShopCode, BillNumber, BillDate, Amount, Active) values (@ShopCode, '101', @BillDate, @Amount, '1')", payment);

            // As text, 02/04/2024 lies between 01/03/2024 and 31/03/2024.
            Assert.Equal(3, InterestReceivedClass.return_DataTable_getPartPaymentsAll("", "01/03/2024", "31/03/2024", "").Rows.Count);
            // The lowercase "s1" still matches. Only S1's March payments count: 500 + 250 = 750.
            Assert.Equal(750, InterestReceivedClass.return_DataTable_getPartPaymentsAll("s1", "01/03/2024", "31/03/2024", "").AsEnumerable().Sum(r => r.Field<double>("Amount")));
            // getPaymentSum applies no date range: 500 + 250 + 100 = 850.
            Assert.Equal(850, InterestReceivedClass.getPaymentSum("S1", "101"));
            DataTable released = InterestReceivedClass.return_DataTable_getPartPaymentsReleasedBetween("S1", "01/03/2024", "31/03/2024", "C1");
            // All three S1 payments return, including 02/04, because the range filters the
            // redemption date (15/03), not the payment dates.
            Assert.Equal(3, released.Rows.Count);
            // The redemption date comes back as a DateTime, not as the text that was inserted.
            Assert.Equal(new DateTime(2024, 3, 15), released.Rows[0]["RedemptionDate"]);
            // A range starting on 16/03 misses the 15/03 redemption, so nothing is returned.
            Assert.Equal(0, InterestReceivedClass.return_DataTable_getPartPaymentsReleasedBetween("S1", "16/03/2024", "31/03/2024", "").Rows.Count);
            Run("insert into tblInterestReceived (ShopCode, BillNumber, BillDate, Amount, Active) values ('S1', '101', '03/04/2024', 49.5, '1')");
            // The sum keeps fractions: 850 + 49.5 = 899.5.
            Assert.Equal(899.5, InterestReceivedClass.getPaymentSum("S1", "101"));
        }

        [Fact]
        public void IntSettingClass_KeepsSchemesWithTheirRateSlabs_AndOneDefault()
        {
            var slabs = new DataTable();
            // These column names, serialised by jsonManager, are the slab format that
            // GetInterestRateForPeriod reads.
            slabs.Columns.Add("upto", typeof(int));
            slabs.Columns.Add("rateofinterest", typeof(double));
            slabs.Rows.Add(3, 1.5);
            slabs.Rows.Add(12, 2.0);
            string error = "";
            Assert.True(IntSettingClass.return_True_If_IntSetting_Added_Successfully("GOLD", "YES", "NO", "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY", "NO", "0", "12", "NO",
                jsonManager.return_string_getJsonStringForThisDataTable(slabs), "Y", ref error));
            Assert.True(IntSettingClass.return_True_If_IntSetting_Added_Successfully("SILVER", "YES", "NO", "", "NO", "0", "12", "NO", "{}", "N", ref error));
            // GOLD was added as the default. Naming "silver" in lower case moves the default to
            // SILVER, leaving one default.
            Assert.True(IntSettingClass.return_True_SetDefaultInterestScheme("silver"));
            Assert.Equal("SILVER", IntSettingClass.return_string_get_Default_Interest_Scheme());
            // Period 5 is above the slab up to 3 and within the slab up to 12, so the rate is 2.0.
            Assert.Equal(2.0, InterestSlabs.GetInterestRateForPeriod(IntSettingClass.return_string_get_InterestSlabs_For_This_InterestScheme("GOLD"), 5));
        }

        [Fact]
        public void InterestClass_FindsTheSlabThatHoldsAnAmount()
        {
            // The two slabs cover amounts 0–5000 at 2 and 5001–20000 at 1.5.
            Assert.Equal("Done", InterestClass.return_string_add("GOLD", "0", "5000", "N", "2", "%"));
            Assert.Equal("Done", InterestClass.return_string_add("GOLD", "5001", "20000", "N", "1.5", "%"));
            // Amounts compare as numbers: as text, "7000" is above "20000".
            Assert.Equal("1.5", InterestClass.getInterest("GOLD", "7000").Rows.Cast<DataRow>().Single()["Interest"]);
        }

        [Fact]
        public void SettingNewClass_StoresAndChangesASetting()
        {
            // The setting must be added before editRow can change it.
            Assert.Equal("Done", SettingNewClass.addRow(SettingNames.WastageCalculation, "WEIGHT"));
            Assert.Equal("Done", SettingNewClass.editRow(SettingNames.WastageCalculation, "PERCENT"));
            // The lowercase name finds the value stored under SettingNames.WastageCalculation.
            Assert.Equal("PERCENT", SettingNewClass.getSettingValueForThisSettingName("wastagecalculationmethod"));
            Assert.Equal("PERCENT", SettingNewClass.return_Dictionary_getAllTheSettings()[SettingNames.WastageCalculation]);
        }
    }
}
