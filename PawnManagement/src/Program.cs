using System;
using System.Windows.Forms;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    static class Program
    {
        /// <summary>
        /// Finds or makes the database (a first start copies the empty one into Data), reads the
        /// licence, if there is one, for its expiry date, and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ConnectionStringManagerClass.getconnectionString();
            FormMain.dictLicenseDetails = LicenseClasss.getLicenseInfo();
            if (FormMain.dictLicenseDetails.ContainsKey("EXPIRYON"))
                FormMain.licenceValidTill = DateTime.Parse(FormMain.dictLicenseDetails["EXPIRYON"]);
            Application.Run(new FormMain());
        }
    }
}
