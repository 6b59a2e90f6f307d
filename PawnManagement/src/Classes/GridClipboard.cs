using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PawnManagement.Classes
{
    /// <summary>
    /// A notice to a customer as text: the shop's name and address, to whom, the date, the message
    /// and the grid's pledges. Save writes it to a file the user picks.
    /// </summary>
    static class GridClipboard
    {
        /// <summary>
        /// The header and the cells of the grid's visible columns, tick boxes left out. When the
        /// grid has a tick-box column, only the ticked rows are taken.
        /// </summary>
        internal static List<string[]> getRows(DataGridView grid)
        {
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn)).OrderBy(c => c.DisplayIndex).ToList();
            DataGridViewColumn tick = grid.Columns.OfType<DataGridViewCheckBoxColumn>().FirstOrDefault();
            List<string[]> rows = new List<string[]>();
            rows.Add(columns.Select(c => c.HeaderText).ToArray());
            foreach (DataGridViewRow row in grid.Rows)
                if (!row.IsNewRow && (tick == null || true.Equals(row.Cells[tick.Index].Value)))
                    rows.Add(columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());
            return rows;
        }

        internal static string getText(DataGridView grid, string strShopName, string strShopAddress, string strTo, string strDate, string strMessage)
        {
            return strShopName + Environment.NewLine + strShopAddress + Environment.NewLine + Environment.NewLine + "To: " + strTo + Environment.NewLine + "Date: " + strDate
                + Environment.NewLine + Environment.NewLine + strMessage + Environment.NewLine + Environment.NewLine
                + string.Join(Environment.NewLine, getRows(grid).Select(r => string.Join("\t", r)));
        }

        public static void Save(DataGridView grid, string strShopName, string strShopAddress, string strTo, string strDate, string strMessage)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Text files (*.txt)|*.txt", FileName = strTo + ".txt" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    File.WriteAllText(dialog.FileName, getText(grid, strShopName, strShopAddress, strTo, strDate, strMessage));
        }
    }
}
