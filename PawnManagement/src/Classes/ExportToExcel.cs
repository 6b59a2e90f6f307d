using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PawnManagement.Classes.Excel_Classes;

namespace PawnManagement.Classes
{
    /// <summary>
    /// A grid as the user sees it (visible columns, shown values) into an Excel file that the user
    /// names, noted in the history under the user.
    /// </summary>
    static class ExportToExcel
    {
        public static void exportToExcel(DataGridView grid, string strGridName, string strUserName)
        {
            DataTable dt = new DataTable(strGridName);
            var rows = GridClipboard.getRows(grid);
            foreach (string strHeader in rows[0])
                dt.Columns.Add(strHeader);
            foreach (string[] row in rows.Skip(1))
                dt.Rows.Add(row);
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel files (*.xlsx)|*.xlsx", FileName = strGridName + ".xlsx" })
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ExportToExcelUsingEPPlus.ExportToExcel4(dt, dialog.FileName);
                    PawnManagementClass.InsertIntoHistory("EXPORT TO EXCEL", strGridName + " exported to " + dialog.FileName, "", "", strUserName, DateTime.Now.ToString());
                }
        }
    }
}
