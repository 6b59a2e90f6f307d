// Stand-in for the third-party ExportToExcel library (ExportToExcel11.CreateExcelFile), which no
// registry serves. CreateExcelDocument writes a real .xlsx through DocumentFormat.OpenXml: one
// sheet, the column names in the first row, then one row per DataRow (numbers as numbers, the rest
// as text). An existing file of that name is overwritten; no table gives a sheet with no rows.
using System;
using System.Data;
using System.Globalization;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace ExportToExcel11
{
    public static class CreateExcelFile
    {
        public static void CreateExcelDocument(DataTable dt, string xlsxFilePath)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(xlsxFilePath, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                SheetData sheetData = new SheetData();
                worksheetPart.Worksheet = new Worksheet(sheetData);
                workbookPart.Workbook = new Workbook(new Sheets(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = "Sheet1" }));
                if (dt == null) return;

                Row header = new Row();
                foreach (DataColumn column in dt.Columns) header.AppendChild(CellFor(column.ColumnName));
                sheetData.AppendChild(header);
                foreach (DataRow dataRow in dt.Rows)
                {
                    Row row = new Row();
                    foreach (DataColumn column in dt.Columns) row.AppendChild(CellFor(dataRow[column]));
                    sheetData.AppendChild(row);
                }
            }
        }

        private static Cell CellFor(object value)
        {
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.DBNull:
                    return new Cell();
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return new Cell { DataType = CellValues.Number, CellValue = new CellValue(Convert.ToString(value, CultureInfo.InvariantCulture)) };
                default:
                    return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(Convert.ToString(value))) };
            }
        }
    }
}
