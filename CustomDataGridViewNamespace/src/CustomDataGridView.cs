/*
 * Subclasses DataGridView so that Enter moves focus based on the current column and Escape leaves
 * edit mode. ProcessDialogKey intercepts both keys. Enter goes to MoveToNextCell, which commits
 * the edit, checks the value by column name, and then moves right, wraps to the next row (adding
 * one after the last), jumps to colType, or keeps focus. stringContainALetter is the shared test
 * that rejects any value containing a letter. A static counter of empty colWeight presses is
 * shared by all instances and decides when the last row is removed.
 */
using System.Windows.Forms;

namespace CustomDataGridViewNamespace
{
    public class CustomDataGridView:DataGridView
    {
        public static int colItemNameEnterCount = 0;
        public static int count = 0;
        public static string initialWEight = "";
        public CustomDataGridView()
        {
            // EditOnEnter opens the editor as soon as a cell gets focus, so typing starts without
            // pressing F2.
            EditMode = DataGridViewEditMode.EditOnEnter;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape switches to EditOnKeystrokeOrF2 so cells stop opening editors on focus,
                // then routes a Tab through the grid's own key handling to move on; returning true
                // keeps the form from also handling Escape.
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                base.ProcessDataGridViewKey(new KeyEventArgs(Keys.Tab));

                return true;
            }
            else if (keyData == Keys.Return)
            {
                // Enter is consumed here so the grid's default move-down never runs;
                // MoveToNextCell alone picks the target.
                MoveToNextCell();
                return true;
            }
            
            return base.ProcessDialogKey(keyData);
        }

        public void MoveToNextCell()
        {
            int colIndex = this.CurrentCell.ColumnIndex;
            int rowIndex = this.CurrentCell.RowIndex;
            string columnName = this.CurrentCell.OwningColumn.Name;
            double parsedValue;
            // In the last column the row advances only if the committed value is non-blank and
            // letter-free: "12.5" advances, while "12a" or "  " keeps focus.
            if (colIndex == this.Columns.Count - 1)
            {
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if ((this.Rows[rowIndex].Cells[colIndex].Value == null || (this.Rows[rowIndex].Cells[colIndex].Value != null && this.Rows[rowIndex].Cells[colIndex].Value.ToString() == "")) ||
                    this.Rows[rowIndex].Cells[colIndex].Value.ToString().Trim().Length<=0 ||
                    stringContainALetter(this.Rows[rowIndex].Cells[colIndex].Value.ToString()))
                {
                    return;
                }
                else
                {
                    if (rowIndex == this.Rows.Count - 1)
                    {
                        // On the last row a new row is added first, then Home, Down, Right put
                        // focus in the second column of that new row.
                        this.Rows.Add();

                        ProcessDataGridViewKey(new KeyEventArgs(Keys.Home));
                        ProcessDataGridViewKey(new KeyEventArgs(Keys.Down));
                        ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                        return;
                    }
                    else
                    {

                        // Home then Down lands on the first column of the following row.
                        ProcessDataGridViewKey(new KeyEventArgs(Keys.Home));
                        ProcessDataGridViewKey(new KeyEventArgs(Keys.Down));
                        return;
                    }

                }

            }
            else if (columnName== "colPurity")
            {

                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (this.Rows[rowIndex].Cells[colIndex].Value == null || (this.Rows[rowIndex].Cells[colIndex].Value != null && this.Rows[rowIndex].Cells[colIndex].Value.ToString() == ""))
                {
                    // An empty purity cell can be skipped only in the first two rows (index 0 or
                    // 1); in later rows focus stays.
                    if (this.Rows[rowIndex].Index < 2)
                    {
                        
                        ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                        return;
                    }
                    
                }
                else if (this.Rows[rowIndex].Cells[colIndex].Value.ToString().Length > 0 && !stringContainALetter(this.Rows[rowIndex].Cells[colIndex].Value.ToString()) &&
                    double.TryParse(this.Rows[rowIndex].Cells[colIndex].Value.ToString(), out parsedValue) && parsedValue > 0)
                {
                    // Reached only when the value is non-empty, has no letters, parses as a double
                    // and is above zero; "0" or "-3" keep focus.
                    ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                    return;
                }
            }
            else if(columnName == "colWeight")
            {
                
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (this.Rows[rowIndex].Cells[colIndex].Value == null || (this.Rows[rowIndex].Cells[colIndex].Value != null && this.Rows[rowIndex].Cells[colIndex].Value.ToString() == ""))
                {
                    // Empty weight presses on rows after the first raise count; once it passes 3
                    // with more than one row, the last row is removed and count resets. Because
                    // count is static, presses in every grid add up.
                    if(this.Rows[rowIndex].Cells[colIndex].RowIndex>0)
                    {
                        count++;
                    }
                  
                    if (this.Rows.Count > 1 && count>3)
                    {
                        this.Rows.RemoveAt(this.Rows.Count - 1);
                        count = 0;
                    }
                    return;
                }
                else if (this.Rows[rowIndex].Cells[colIndex].Value.ToString().Length > 0 && !stringContainALetter(this.Rows[rowIndex].Cells[colIndex].Value.ToString()) &&
                    double.TryParse(this.Rows[rowIndex].Cells[colIndex].Value.ToString(), out parsedValue) && parsedValue > 0)
                {
                   
                    ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                    return;
                }
            }
            else if(columnName== "colPureWeight")
            {
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                // Leaving pure weight clears colAmount on the same row and sets focus directly to
                // colType rather than moving right.
                this.Rows[rowIndex].Cells["colAmount"].Value = "";
                this.CurrentCell = this.Rows[rowIndex].Cells["colType"];
                return;
            }
            else
            {
                // Any other column moves one cell right with no validation.
                ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
            }
        }

        /// <summary>
        /// Returns true at the first char.IsLetter match; an empty string returns false, so callers
        /// check for emptiness separately.
        /// </summary>
        public static bool stringContainALetter(string s)
        {
            foreach(char c in s)
            {
                if(char.IsLetter(c))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
