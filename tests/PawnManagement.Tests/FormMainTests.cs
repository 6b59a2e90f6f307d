/*
 * Drives the main window through a first start on a fresh database, then clicks its menus and
 * buttons, checking which screens appear and what they save. Started is the shared harness: it
 * swaps a control into the WinForms synchronization context, answers the shop dialog through
 * Dialogs, shows the window, and pumps messages with Pump until start-up's last grid is bound
 * before running the test body. Field reads the window's private controls by reflection. The
 * finally blocks restore the swapped static values and remove temporary folders so that later
 * tests begin from the same state.
 */
extern alias pm;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using pm::PawnManagement;
using pm::PawnManagement.Forms;
using pm::PawnManagement.Classes.PawnManagementClasses;
using Xunit;
using Dialogs = PawnManagement.Tests.MasterFormsTests.Dialogs;

namespace PawnManagement.Tests
{
    // The main window as the program opens it, on a fresh database.
    [Collection("Forms on the database")]
    public class FormMainTests : FreshDatabase
    {
        internal static T Field<T>(object o, string name)
        {
            // GetField returns null for a name that is not a private instance field, so a wrong
            // name fails with a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        internal static bool Pump(Func<bool> done)
        {
            // Processes queued messages up to 500 times, 20 ms apart, so it waits about 10 seconds
            // at most. It returns whether the condition finally held instead of throwing.
            for (int i = 0; i < 500 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
            return done();
        }

        // A first start: the shop is asked for, added and chosen, and start-up runs to its end.
        internal static void Started(Action<FormMain> test)
        {
            // Start-up's second half runs when its background worker completes, posted through the
            // one control that Mono's WindowsFormsSynchronizationContext keeps, on the thread that
            // made it: here this test's, as under Application.Run the window's.
            FieldInfo invoker = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static);
            // The control already in place is saved so the finally block can restore it for other
            // tests.
            object kept = invoker.GetValue(null);
            var control = new Control();
            // CreateControl gives the control a handle on this thread, so work posted to it runs
            // when Pump calls DoEvents.
            control.CreateControl();
            invoker.SetValue(null, control);
            // The window is built after the swap, so its start-up worker posts its completion to
            // the control just set.
            var main = new FormMain();
            try
            {
                // While the using block lasts, Dialogs hands over the shop screen that start-up
                // opens. The handler adds a row, names it S1 and selects it.
                using (new Dialogs().Then<FormShopDetailss>(f =>
                {
                    ((Button)f.Controls.Find("btnAdd", true)[0]).PerformClick();
                    ((DataGridView)f.Controls.Find("dgvShopDetails", true)[0]).CurrentRow.Cells["ShopCode"].Value = "S1";
                    ((Button)f.Controls.Find("btnSelect", true)[0]).PerformClick();
                }))
                    main.Show();
                // dataGridView2 is bound last, so its data source shows that start-up ran to the
                // end; otherwise the test fails once Pump gives up.
                Assert.True(Pump(() => Field<DataGridView>(main, "dataGridView2").DataSource != null));
                test(main);
            }
            finally
            {
                // The window is disposed before the original invoke control is put back.
                main.Dispose();
                invoker.SetValue(null, kept);
                control.Dispose();
            }
        }

        [Fact]
        public void FirstStart_AsksForTheShop_AndStartUpRunsToItsLastStep()
        {
            Started(main =>
            {
                Assert.NotNull(Field<DataGridView>(main, "dataGridView1").DataSource);
                // The shop added during start-up is the only one offered.
                Assert.Equal(new object[] { "S1" }, Field<ToolStripComboBox>(main, "tscbShopCode").Items.Cast<object>());
                Assert.StartsWith("Rokad Date: ", Field<ToolStripStatusLabel>(main, "slblRokadDate").Text);
                // The step after the side grids: a default interest scheme is made.
                Assert.Equal("SIMPLE_INT", IntSettingClass.return_string_get_Default_Interest_Scheme());
                // An error during start-up would leave a FormDisplayException window open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormDisplayException);
            });
        }

        // The one shop, not marked default, is the Default License and the pledge screen's shop.
        [Fact]
        public void FirstStart_TheShopNotMarkedDefault_IsTheDefaultLicense_AndThePledgeScreenOpensWithIt()
        {
            Started(main =>
            {
                Assert.Equal("S1", Field<ToolStripComboBox>(main, "tscbShopCode").Text);
                Assert.Equal("S1", FormMain.strShopCode);
                Field<ToolStripMenuItem>(main, "pledgeToolStripMenuItem").PerformClick();
                // The newest hosted screen sits at index 0 of pnlMain's controls.
                Assert.Equal("S1", Field<Panel>(main, "pnlMain").Controls[0].Controls.Find("cbShopCodes", true)[0].Text);
            });
        }

        [Fact]
        public void MenuClick_HostsItsScreenInPnlMain_AndASecondClickBringsTheSameOneForward()
        {
            Started(main =>
            {
                var pnlMain = Field<Panel>(main, "pnlMain");
                // Seeds a pledge so that the pledge edit screen has a bill to show. All four
                // values bind in order to the repeated @p.
                Run("insert into tblPledge (ShopCode, BillNumber, Amount, temp5) values (@p, @p, @p, @p)", "S1", "1", 1000, 20);
                Field<ToolStripMenuItem>(main, "pledgeToolStripMenuItem").PerformClick();
                Field<ToolStripMenuItem>(main, "pledgeEditToolStripMenuItem").PerformClick();
                var edit = (Form)pnlMain.Controls[0];
                // Both screens stay hosted, with the most recently opened first.
                Assert.Equal(new[] { "PLEDGE EDIT", "NEW PLEDGE" }, pnlMain.Controls.Cast<Form>().Select(f => (string)f.Tag));

                Field<ToolStripMenuItem>(main, "pledgeToolStripMenuItem").PerformClick();
                // Clicking Pledge again brings the existing NEW PLEDGE screen to the front instead
                // of hosting a new one.
                Assert.Equal("NEW PLEDGE", pnlMain.Controls[0].Tag);
                Field<ToolStripMenuItem>(main, "pledgeEditToolStripMenuItem").PerformClick();
                Assert.Same(edit, pnlMain.Controls[0]);
                // A second click on Pledge Edit reuses the same form, so only two screens are
                // hosted.
                Assert.Equal(2, pnlMain.Controls.Count);
            });
        }

        [Fact]
        public void JewelleryShopDetails_SavesACompany_ThatEstimateOffersAndSavesAnEstimateFor()
        {
            Started(main =>
            {
                // The company screen opens as a dialog. The handler adds JEWEL1, saves it and
                // closes the screen so the click returns.
                using (new Dialogs().Then<pm::PawnManagement.JewelleryForms.FormCompanyDetails>(f =>
                {
                    MasterFormsTests.Click(f, "btnAdd");
                    MasterFormsTests.Find<DataGridView>(f, "dgvCompanyDetails").CurrentRow.Cells["CompanyCode"].Value = "JEWEL1";
                    MasterFormsTests.Click(f, "btnSave");
                    f.Close();
                }))
                    Field<ToolStripMenuItem>(main, "shopDetailsToolStripMenuItem1").PerformClick();
                Field<ToolStripMenuItem>(main, "estimateToolStripMenuItem").PerformClick();
                // The indexer looks the screen up by its control Name.
                var estimate = Field<Panel>(main, "pnlMain").Controls["FormEstimate"];
                Assert.Equal(new object[] { "JEWEL1" }, MasterFormsTests.Find<ComboBox>(estimate, "cbCompanyCode").Items.Cast<object>());
                MasterFormsTests.Find<Control>(estimate, "tbxCustomerName").Text = "RAMU";
                var grid = MasterFormsTests.Find<DataGridView>(estimate, "dgvParticulars");
                grid.Rows.Add("NEW SALE");
                // The row is added with "NEW SALE" in its first cell, then RING is typed into
                // colParticulars as a user would type it.
                MasterFormsTests.Type(grid, 0, "colParticulars", "RING");
                // The question that saving asks is answered No.
                using (new Dialogs().Answer(DialogResult.No))
                    MasterFormsTests.Click(estimate, "btnSave");
                // The saved estimate carries the company that the estimate screen offered.
                Assert.Equal("JEWEL1", Value("select CompanyCode from tblEstimate where CustomerName = 'RAMU'"));
            });
        }

        // Each menu item, tool-strip item and shortcut button is clicked once; the dialogs it opens
        // are cancelled. None may end in an error window or an exception. Left out: Exit, and the
        // Windows programs that the toolbar and Printers start (Printers, calc, Notepad, Excel,
        // Word, Paint), which this machine does not have.
        [Fact]
        public void EveryMenuItemAndButton_OpensItsScreenOrDoesItsWork_WithoutAnError()
        {
            // Shows the shortcut buttons so that they are among the clicked items.
            Run("update tblsettings set ShortCutButtonsVisible = 'Y'");
            // As the program keeps it: the database in the start-up folder (compacting works there).
            string folder = Directory.CreateDirectory(file + ".folder").FullName + "/";
            File.Copy(file, folder + "PawnManagement.accdb");
            // The live connection now points at the copy in the folder; the constructor's copy
            // sits unused until Dispose deletes it.
            SQLHelper._strDBConnectionString = SQLHelper._strDBConnectionString.Replace(file, folder + "PawnManagement.accdb");
            FormMain.startUpPath = folder;
            string current = "", errors = "";
            // Exceptions that reach WinForms' thread handler are recorded against the item being
            // clicked instead of ending the test.
            ThreadExceptionEventHandler thrown = (s, e) => errors += current + ": " + e.Exception.Message + "\n";
            Application.ThreadException += thrown;
            // The timer looks for dialogs every 50 ms, including while a modal dialog runs its own
            // message loop.
            var closer = new System.Windows.Forms.Timer { Interval = 50 };
            // Windows that other tests left open are no dialogs of these clicks.
            var others = Application.OpenForms.Cast<Form>().ToList();
            try
            {
                Started(main =>
                {
                    var pnlMain = Field<Panel>(main, "pnlMain");
                    // The left-out items are matched by their Name.
                    var skip = new[] { "exitToolStripMenuItem", "btnF9", "toolStripButton3", "toolStripButton4", "toolStripButton5", "toolStripButton6", "toolStripButton7", "toolStripButton8" };
                    // Collects every private instance field that holds a menu item, tool-strip
                    // button or label, or button, so controls are covered without listing them.
                    var items = main.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(main))
                        .Where(o => o is ToolStripMenuItem || o is ToolStripButton || o is ToolStripLabel || o is Button)
                        .Where(o => !skip.Contains(o is ToolStripItem ? ((ToolStripItem)o).Name : ((Control)o).Name)).ToList();
                    // Dialogs are visible top-level windows other than the main window and those
                    // already open before the clicks.
                    Func<Form[]> dialogs = () => Application.OpenForms.Cast<Form>().Where(f => f != main && f.TopLevel && f.Visible && !others.Contains(f)).ToArray();
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form f in dialogs())
                        {
                            // An error window is recorded with the text of its first control
                            // before it is closed.
                            if (f is FormDisplayException) errors += current + ": " + f.Controls[0].Text + "\n";
                            // The close is posted to the form instead of being run inside the
                            // timer's tick.
                            f.BeginInvoke(new Action(f.Close));
                        }
                    };
                    closer.Start();
                    foreach (object item in items)
                    {
                        // current names the clicked item in every error line.
                        current = item is ToolStripItem ? ((ToolStripItem)item).Text : ((Button)item).Text;
                        try
                        {
                            if (item is Button) ((Button)item).PerformClick(); else ((ToolStripItem)item).PerformClick();
                        }
                        catch (Exception ex) { errors += current + ": " + ex.Message + "\n"; }
                        // Waits until the item's dialogs are closed, or Pump gives up, before the
                        // next click.
                        Pump(() => dialogs().Length == 0);
                        // Disposes the screens the click hosted, so each item starts with an empty
                        // pnlMain.
                        foreach (Form f in pnlMain.Controls.OfType<Form>().ToList()) f.Dispose();
                    }
                });
            }
            finally
            {
                closer.Dispose();
                Application.ThreadException -= thrown;
                // Resets the static start-up path so that later tests do not use the deleted
                // folder.
                FormMain.startUpPath = "";
                Directory.Delete(folder, true);
            }
            // Comparing against "" shows every collected message when the test fails.
            Assert.Equal("", errors);
        }
    }
}
