/*
 * Checks how the two custom grid classes move the current cell when Enter is pressed, calling
 * their ProcessDialogKey through small subclasses. OnForm puts a grid with the named columns and
 * one row onto a shown form, so that cells can be made current and edited. Type opens the current
 * cell's editor and sets its text as a user would. Some rules keep counters in static fields
 * (colItemNameEnterCount, count), so tests reset them first. The Collection attribute runs these
 * tests one at a time.
 */
using System.Windows.Forms;
using CustomDataGridViewNamespace;
using MelbeRen;
using Xunit;

namespace PawnManagement.Tests
{
    // The Enter rules of the two grid libraries, pressed as the user presses them.
    [Collection("UI")]
    public class GridTests
    {
        /// <summary>
        /// ProcessDialogKey is protected; these subclasses expose it as Press.
        /// </summary>
        class ExGrid : DataGridViewEx { public void Press(Keys k) { ProcessDialogKey(k); } }
        class CustomGrid : CustomDataGridView { public void Press(Keys k) { ProcessDialogKey(k); } }

        static T OnForm<T>(T grid, params string[] columns) where T : DataGridView
        {
            var form = new Form();
            foreach (var c in columns) grid.Columns.Add(c, c);
            // Without the placeholder new row, Rows.Count counts only real rows, so a row appended
            // by Enter shows as growth.
            grid.AllowUserToAddRows = false;
            grid.Rows.Add();
            form.Controls.Add(grid);
            // The grid must be on a shown form before a cell can become current or open an editor.
            form.Show();
            return grid;
        }

        // Types into the current cell's editor, as the user does.
        static void Type(DataGridView g, string text)
        {
            g.BeginEdit(true);
            // Until the grid ends the edit, only the editing control holds this text.
            g.EditingControl.Text = text;
        }

        [Fact]
        public void DataGridViewEx_EnterWalksTheCellsAndAppendsARowAfterTheLast()
        {
            var g = OnForm(new ExGrid(), "colA", "colB");
            g.CurrentCell = g.Rows[0].Cells[0];
            // Enter on colA moves to colB in the same row.
            g.Press(Keys.Return);
            Assert.Equal(1, g.CurrentCell.ColumnIndex);
            g.Press(Keys.Return);
            // Enter on the last cell of the last row appends a row and moves to that row's first
            // cell.
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal(1, g.CurrentCell.RowIndex);
            Assert.Equal(0, g.CurrentCell.ColumnIndex);
        }

        [Fact]
        public void DataGridViewEx_EmptyArticleNameHoldsForThreeEntersThenMovesOn_FilledNameMovesRight()
        {
            var g = OnForm(new ExGrid(), "colArticles", "colWeight");
            // The counter is static and shared by every grid, so it is cleared first.
            DataGridViewEx.colItemNameEnterCount = 0;
            g.Rows.Add();
            g.CurrentCell = g.Rows[1].Cells[0];
            for (int i = 0; i < 3; i++)
            {
                g.Press(Keys.Return);
                Assert.Equal(0, g.CurrentCell.ColumnIndex);
            }
            // The fourth Enter moves on and resets the counter to 0.
            g.Press(Keys.Return);
            Assert.Equal(1, g.CurrentCell.ColumnIndex);
            Assert.Equal(0, DataGridViewEx.colItemNameEnterCount);

            g.CurrentCell = g.Rows[0].Cells[0];
            // With a name typed, one Enter moves right at once.
            Type(g, "RING");
            g.Press(Keys.Return);
            Assert.Equal(1, g.CurrentCell.ColumnIndex);
        }

        [Fact]
        public void CustomDataGridView_LastColumnNeedsANumberThenAppendsARow()
        {
            var g = OnForm(new CustomGrid(), "colType", "colWeight", "colAmount");
            g.CurrentCell = g.Rows[0].Cells[2];
            Type(g, "abc");
            // "abc" is not a number, so no row is added and the cell stays in the last column.
            g.Press(Keys.Return);
            Assert.Equal(1, g.Rows.Count);
            Assert.Equal(2, g.CurrentCell.ColumnIndex);

            Type(g, "150");
            // 150 is accepted: a row is appended and the cell goes to column 1 of the new row, not
            // column 0.
            g.Press(Keys.Return);
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal(1, g.CurrentCell.RowIndex);
            Assert.Equal(1, g.CurrentCell.ColumnIndex);
        }

        [Fact]
        public void CustomDataGridView_WeightPurityAndPureWeightRules()
        {
            var g = OnForm(new CustomGrid(), "colType", "colWeight", "colPurity", "colPureWeight", "colAmount");
            // Clears the static counter that the empty-weight rule uses.
            CustomDataGridView.count = 0;
            g.CurrentCell = g.Rows[0].Cells["colWeight"];
            // An empty weight keeps the cell in colWeight, and a weight of 0 is held the same way;
            // 12.5 moves on to colPurity.
            g.Press(Keys.Return);
            Assert.Equal("colWeight", g.CurrentCell.OwningColumn.Name);
            Type(g, "0");
            g.Press(Keys.Return);
            Assert.Equal("colWeight", g.CurrentCell.OwningColumn.Name);
            Type(g, "12.5");
            g.Press(Keys.Return);
            Assert.Equal("colPurity", g.CurrentCell.OwningColumn.Name);

            // An empty purity moves on only on the first two rows.
            g.Press(Keys.Return);
            Assert.Equal("colPureWeight", g.CurrentCell.OwningColumn.Name);
            g.Rows.Add(); g.Rows.Add();
            g.CurrentCell = g.Rows[2].Cells["colPurity"];
            g.Press(Keys.Return);
            // On row 2 an empty purity keeps the cell in place.
            Assert.Equal("colPurity", g.CurrentCell.OwningColumn.Name);

            g.Rows[0].Cells["colAmount"].Value = "900";
            g.CurrentCell = g.Rows[0].Cells["colPureWeight"];
            g.Press(Keys.Return);
            // Enter in colPureWeight clears the amount, here 900, and moves to colType.
            Assert.Equal("", g.Rows[0].Cells["colAmount"].Value);
            Assert.Equal("colType", g.CurrentCell.OwningColumn.Name);

            // The fourth empty weight counted past row 0 drops the last row.
            g.CurrentCell = g.Rows[1].Cells["colWeight"];
            // The presses go to row 1, so the row count drops from 3 to 2.
            for (int i = 0; i < 4; i++) g.Press(Keys.Return);
            Assert.Equal(2, g.Rows.Count);
        }
    }
}
