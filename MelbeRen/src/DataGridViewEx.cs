/*
 * Extends the grid so Enter steps through cells left to right and wraps to the next row, adding a
 * row at the end. Escape changes when editing starts and moves on as Tab does. In the column named
 * colArticles, a static counter holds the caret on an empty cell for several Enter presses.
 */
using System.Windows.Forms;

namespace MelbeRen
{
    public class DataGridViewEx : DataGridView
    {
        /// <summary>
        /// Static, so every grid instance shares one count, which carries across rows until it is
        /// reset.
        /// </summary>
        public static int colItemNameEnterCount = 0;
        public DataGridViewEx()
        {
            // A cell opens its editor as soon as it becomes current.
            EditMode = DataGridViewEditMode.EditOnEnter;
        }

        /// <summary>
        /// Mono starts the edit of a new current cell even while the grid has no focus, so a value
        /// the code then gives that cell is shown in its editor, which would otherwise end the edit
        /// with the text it had before.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (IsCurrentCellInEditMode && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex
                && EditingControl != null && EditingControl.Text != (CurrentCell.Value ?? "").ToString())
                RefreshEdit();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // The mode stays changed afterwards, so later cells open for editing only on a
                // keystroke or F2.
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Tab));
                return true;
            }

            if (keyData == Keys.Return)
            {
                this.MoveToNextCell();

                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        public void MoveToNextCell()
        {
            int col = base.CurrentCell.ColumnIndex;
            int row = base.CurrentCell.RowIndex;
            string colName = base.CurrentCell.OwningColumn.Name;

            // In the last column, go to the first cell of the next row, appending a row first if
            // this is the last one.
            if (col == this.Columns.Count - 1)
            {
                if (row == this.Rows.Count - 1)
                {
                    this.Rows.Add();
                }
                base.CurrentCell = this.Rows[row + 1].Cells[0];
            }
            else
            {
                if (colName == "colArticles")
                {
                    // Commits the typed text so the emptiness check below sees it.
                    this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    // On an empty cell the counts 0, 1 and 2 each become one higher and the caret
                    // stays, so the fourth Enter, with the count at 3, takes the else branch.
                    if (colItemNameEnterCount < 3)
                    {
                        if (this.Rows[row].Cells[col].Value == null || (this.Rows[row].Cells[col].Value != null &&  this.Rows[row].Cells[col].Value.ToString() == ""))
                        {
                            colItemNameEnterCount++; return;
                        }
                        else
                        {
                            colItemNameEnterCount = 0;
                            this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                        }
                    }
                    else
                    {
                        // On the first row the caret stays; on other rows it moves right and an
                        // Escape keystroke is queued. The count resets in both cases.
                        if (row != 0)
                        {
                            this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                            SendKeys.Send("{Esc}");
                        }
                        colItemNameEnterCount = 0;
                    }
                }
                else if (colName == "colArticlesDescription")
                {
                    this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                }
                else
                {
                    this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                }
            }
        }
    }
}
