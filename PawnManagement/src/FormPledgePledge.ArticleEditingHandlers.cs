/*
 * Configures the shared text-box editor of the articles grid (dgvArticles) each time a cell enters
 * edit mode, so the editor gets the right key filter, focus handler, validator and autocomplete
 * list for the column being edited. The grid can hand the same TextBox instance to successive
 * cells, so handlers from one column's edit would otherwise stay on the control when a different
 * column is edited. Each branch first detaches the full set of handlers that any branch attaches,
 * then attaches only its own. For the purity, gross-weight, deduction, net-weight and pure-weight
 * columns, the handlers attached depend on FormMain.boolwithIndividualWeight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MelbeRen;

namespace PawnManagement
{
    public partial class FormPledgePledge: Form
    {
        /// <summary>
        /// Handles the grid's EditingControlShowing event, which fires before the editor appears
        /// for a cell. The handler works only through e.Control and dgvArticles.CurrentCell,
        /// matching on the owning column's Name rather than its index, so renaming a column in the
        /// designer silently bypasses its branch. Removing a delegate that was never added is a
        /// no-op, and delegate equality compares target and method, which is why `-= new
        /// ...Handler(x)` detaches an earlier `+= new ...Handler(x)` even though the delegate
        /// objects differ. Stripping before attaching also keeps a handler from being added twice
        /// when the same editor is shown again.
        /// </summary>
        private void dataGridViewEx2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors are configured; cells whose editor is a combo box, check box
            // or other control leave this method untouched. The casts to TextBox below rely on
            // DataGridViewTextBoxEditingControl deriving from TextBox.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // Handles the four free-text columns. Each branch detaches the same 18 handlers
                // across the Enter, KeyPress, KeyDown, GotFocus and Validating events, then
                // attaches its own. The article column suggests entries from lstArticles, and the
                // details column suggests entries from lstarticlesDescription. The custom source
                // is cleared before each fill because the reused editor still holds the previous
                // column's list. The remarks column sets AutoCompleteMode to None so no earlier
                // list is offered. The number column adds Enter, KeyDown, KeyPress and Validating
                // handlers but leaves the autocomplete settings as the editor already has them.
                if (dgvArticles.CurrentCell.OwningColumn.Name == "colArticles")
                {
                    ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                    ((TextBox)e.Control).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    ((TextBox)e.Control).AutoCompleteSource = AutoCompleteSource.CustomSource;
                    ((TextBox)e.Control).AutoCompleteCustomSource.Clear();
                    ((TextBox)e.Control).AutoCompleteCustomSource.AddRange(lstArticles.ToArray());
                    ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                    ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                    ((TextBox)e.Control).Enter += new EventHandler(colArticles_Enter);
                    ((TextBox)e.Control).Validating += new CancelEventHandler(colArticles_Validating);
                }
                else if (dgvArticles.CurrentCell.OwningColumn.Name == "colNo")
                {
                    ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                    ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                    ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                    ((TextBox)e.Control).Enter += new EventHandler(no_Enter);
                    ((TextBox)e.Control).KeyDown += new KeyEventHandler(dgvTextBox_KeyDown);
                    ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(no_KeyPress);
                    ((TextBox)e.Control).Validating += new CancelEventHandler(colNo_Validating);
                }
                else if (dgvArticles.CurrentCell.OwningColumn.Name == "colArticlesDetails")
                {
                    ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                    ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                    ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                    ((TextBox)e.Control).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    ((TextBox)e.Control).AutoCompleteSource = AutoCompleteSource.CustomSource;
                    ((TextBox)e.Control).AutoCompleteCustomSource.AddRange(lstarticlesDescription.ToArray());
                    ((TextBox)e.Control).AutoCompleteCustomSource.Clear();
                    ((TextBox)e.Control).AutoCompleteCustomSource.AddRange(lstarticlesDescription.ToArray());
                    ((TextBox)e.Control).Validating += new CancelEventHandler(colArticlesDetails_Validating);
                }
                else if (dgvArticles.CurrentCell.OwningColumn.Name == "colHiddenRemarks")
                {
                    ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                    ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                    ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;
                    ((TextBox)e.Control).AutoCompleteMode = AutoCompleteMode.None;
                    ((TextBox)e.Control).Validating += new CancelEventHandler(colHiddenREmarks_Validating);
                }

                // This is a separate if, not a continuation of the chain above, so it runs for
                // every text-box column. For the four text columns it changes nothing, because
                // none of their names match an inner branch or the five-name array in the else-if.
                // A text column named in neither chain keeps whatever handlers the reused editor
                // already carries. When FormMain.boolwithIndividualWeight is false, the five
                // weight columns take the else-if path, which strips every handler and attaches
                // none. In that case those cells are edited with no key filtering or validation
                // from this form.
                if (FormMain.boolwithIndividualWeight)
                {
                    // With individual weights enabled, each weight column gets its own KeyPress
                    // filter and validator after the full strip. Some filters are shared:
                    // deduction reuses colGrossWeight_KeyPress, and pure weight reuses
                    // colNetWeight_KeyPress. Net weight and pure weight also hook GotFocus, not
                    // Enter, with colNetWeight_Enter and colPuresWeight_Enter respectively. Net
                    // weight validates through colNetWeightPureWEight_Validating, while pure
                    // weight uses colPureWeight_Validating. For example, editing colDeduction ends
                    // with exactly colGrossWeight_KeyPress on KeyPress and colDeduction_Validating
                    // on Validating.
                    if (dgvArticles.CurrentCell.OwningColumn.Name == "colPurity")
                    {
                        ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                        ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                        ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(colPurity_KeyPress);
                        ((TextBox)e.Control).Validating += new CancelEventHandler(colPurity_Validating);
                    }
                    else if (dgvArticles.CurrentCell.OwningColumn.Name == "colGrossWeight")
                    {
                        ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                        ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                        ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(colGrossWeight_KeyPress);
                        ((TextBox)e.Control).Validating += new CancelEventHandler(colGrossWeight_Validating);
                    }
                    else if (dgvArticles.CurrentCell.OwningColumn.Name == "colDeduction")
                    {
                        ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                        ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                        ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(colGrossWeight_KeyPress);
                        ((TextBox)e.Control).Validating += new CancelEventHandler(colDeduction_Validating);
                    }
                    else if (dgvArticles.CurrentCell.OwningColumn.Name == "colNetWeight")
                    {
                        ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                        ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                        ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(colNetWeight_KeyPress);
                        ((TextBox)e.Control).GotFocus += new EventHandler(colNetWeight_Enter);
                        ((TextBox)e.Control).Validating += new CancelEventHandler(colNetWeightPureWEight_Validating);
                    }
                    else if (dgvArticles.CurrentCell.OwningColumn.Name == "colPureWeight")
                    {
                        ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                        ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                        ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                        ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                        ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                        ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                        ((TextBox)e.Control).KeyPress += new KeyPressEventHandler(colNetWeight_KeyPress);
                        ((TextBox)e.Control).GotFocus += new EventHandler(colPuresWeight_Enter);
                        ((TextBox)e.Control).Validating += new CancelEventHandler(colPureWeight_Validating);
                    }
                }
                else if (new[] { "colPurity", "colGrossWeight", "colDeduction", "colNetWeight", "colPureWeight" }.Contains(dgvArticles.CurrentCell.OwningColumn.Name))
                {
                    ((TextBox)e.Control).Enter -= new EventHandler(colArticles_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colGrossWeight_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(no_KeyPress);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colPurity_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNetWeightPureWEight_Validating);
                    ((TextBox)e.Control).KeyDown -= new KeyEventHandler(dgvTextBox_KeyDown);
                    ((TextBox)e.Control).Enter -= new EventHandler(no_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colNetWeight_Enter);
                    ((TextBox)e.Control).GotFocus -= new EventHandler(colPuresWeight_Enter);
                    ((TextBox)e.Control).KeyPress -= new KeyPressEventHandler(colNetWeight_KeyPress);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colDeduction_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colGrossWeight_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPurity_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colPureWeight_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticles_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colNo_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colArticlesDetails_Validating);
                    ((TextBox)e.Control).Validating -= new CancelEventHandler(colHiddenREmarks_Validating);
                }
            }
        }
    }
}
