using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// FormMain's constructor and the members its other parts use and no part declares.
    /// </summary>
    public partial class FormMain : Form
    {
        string memberid = "";
        List<string> menuitems = new List<string>();
        List<string> menuitemsSelected = new List<string>();
        DataGridViewAutoSizeColumnsMode ViewCustomerScreenColumnWidthSetting = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        DataTable dtArticlesSettings = new DataTable();
        DataTable dtReminder = new DataTable();
        int count = 0;

        /// <summary>
        /// The tblSettingsNew name under which Change Background keeps the picture's path.
        /// </summary>
        const string strPictureBoxPathSetting = "PictureBoxPath";

        public FormMain()
        {
            InitializeComponent();
            // Mono sizes a tool-strip text box by its text box's preferred width, which it gives as 0:
            // the designer's width is kept as the least.
            tstbBillingDate.TextBox.MinimumSize = new Size(75, 0);
        }

        private static short GetKeyState(int keyCode) { return User32.GetKeyState(keyCode); }
        private static void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo) { User32.keybd_event(bVk, bScan, dwFlags, dwExtraInfo); }

        /// <summary>
        /// Shows the picture chosen through Change Background behind the hosted screens; read into
        /// memory, so the file stays free to be replaced.
        /// </summary>
        void getPicture()
        {
            string strPath = SettingNewClass.getSettingValueForThisSettingName(strPictureBoxPathSetting);
            if (strPath != "" && File.Exists(strPath))
                pnlMain.BackgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(strPath)));
        }

        void insertPictureBoxPath(string strPath)
        {
            if (SettingNewClass.getAllTheRecordsBasedOnThisColumn("SettingName", strPictureBoxPathSetting).Rows.Count == 0)
                SettingNewClass.addRow(strPictureBoxPathSetting, strPath);
            else
                SettingNewClass.editRow(strPictureBoxPathSetting, strPath);
        }

        /// <summary>
        /// With no default interest scheme, the simple one that the pledge screen makes when there
        /// are no schemes (SIMPLE_INT, at the pledge's own rate) is made and set as the default.
        /// </summary>
        void Function_Create_Add_DefaultInterestScheme()
        {
            if (IntSettingClass.return_string_get_Default_Interest_Scheme() != "")
                return;
            string strError = "";
            if (!IntSettingClass.return_True_If_IntSetting_Added_Successfully("SIMPLE_INT", "YES", boolReduceFirstMonthInterst ? "YES" : "NO",
                "ONE MONTH INTEREST FOR EVEN ONE EXTRA DAY", "NO", "0", "0", "YES", "{}", "Y", ref strError))
                PawnManagementClass.InsertIntoException("form main.Function_Create_Add_DefaultInterestScheme", strError, username, DateTime.Now.ToString());
        }
    }
}
