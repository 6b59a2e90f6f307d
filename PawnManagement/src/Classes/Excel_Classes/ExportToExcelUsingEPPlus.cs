using System.Data;
using System.IO;
using OfficeOpenXml;

namespace PawnManagement.Classes.Excel_Classes
{
    /// <summary>
    /// Writes a table to an .xlsx file with EPPlus.
    /// </summary>
    static class ExportToExcelUsingEPPlus
    {
        /// <summary>
        /// One sheet with the column names in the first row; an existing file is replaced.
        /// </summary>
        public static void ExportToExcel4(DataTable dt, string strPath)
        {
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Sheet1");
                if (dt != null)
                    sheet.Cells["A1"].LoadFromDataTable(dt, true);
                package.SaveAs(new FileInfo(strPath));
            }
        }
    }
}
