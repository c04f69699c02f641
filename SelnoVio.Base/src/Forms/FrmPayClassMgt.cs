/*
 * A form for managing pay classes and their items. A grid lists class/item pairs, with the class
 * name in column 1 and the item name in column 2. Two text boxes feed Save, which adds a new pair
 * or renames the selected row's pair depending on isModifying. Context menu entries delete a class
 * or an item after a confirmation and an in-use check. After each successful save or delete, the
 * text boxes are cleared, the grid is reloaded and RefreshComboBox is invoked. The quick search
 * box replaces the grid's data with the result of SearchClassPro.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
using SelnoVio.BLL;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    public partial class FrmPayClassMgt : FrmBase
    {
        /// <summary>
        /// When true, Save renames the selected row's class and item instead of adding new ones.
        /// Row focus and the Modify menu item set it. A successful update or any reload of the grid clears it.
        /// </summary>
        private bool isModifying;
        private System.ComponentModel.IContainer components;
        private DSkinPanelEx panelMain;
        private GridListEx gridList;
        private GroupBoxEx groupBoxEdit;
        private DSkinLabel lblPyName;
        private DSkinButton btnClear;
        private UCTextBox txtPyName;
        private DSkinButton btnSave;
        private ContextMenuStripEx contextMenuStrip;
        private ToolStripMenuItem miModify;
        private ToolStripMenuItem miDeleteClass;
        private ToolStripMenuItem miDeletePro;
        private ToolStripMenuItem miRefresh;
        private DSkinButton btnNoData;
        private DSkinLabel lblProName;
        private UCTextBox txtProName;
        private UCSearchTextBox quickSearchTextBox;
        private ToolStripMenuItem miSaveFormat;
        private ToolStripMenuItem miClearFormat;
        private ToolStripMenuItem miAdd;

        public FrmPayClassMgt()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// Invoked after every successful save or delete, once the grid has been reloaded, so
        /// handlers can reload lists of classes or items.
        /// </summary>
        public event ICommon.ActionEventHandler RefreshComboBox;
        #endregion

        private void FrmPayClassMgt_Load(object sender, EventArgs e)
        {
            this.RefreshPayClass();
        }

        /// <summary>
        /// Modify and both delete entries read cells of SelectedItem, so they are disabled while
        /// the grid has no rows. Add, refresh and the format entries stay enabled.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            int count = this.gridList.Rows.Count;
            this.miModify.Enabled = (count > 0);
            this.miDeleteClass.Enabled = (count > 0);
            this.miDeletePro.Enabled = (count > 0);
        }

        /// <summary>
        /// Stores the grid's current column layout. Unlike the reload methods, it passes no column
        /// collection.
        /// </summary>
        private void miSaveFormat_Click(object sender, EventArgs e)
        {
            this.gridList.SetGridListFormat();
            UCMessageTip.ShowOK(this, UITipSchema.s_CommonActionSuccess, 1000, false);
        }

        /// <summary>
        /// Deletes the whole class named in column 1 of the selected row. Nothing changes if the
        /// user declines, the class is in use or the delete fails. In those cases the text boxes
        /// and the grid keep their contents.
        /// </summary>
        private void miDeleteClass_Click(object sender, EventArgs e)
        {
            string text = this.gridList.SelectedItem.Cells[1].Value.ToString();
            DialogResult dialogResult = MsgBoxHelper.Question(UITipSchema.s_Name + text + UITipSchema.s_MeasurementUnit + Environment.NewLine + UITipSchema.s_DeleteNote, UITipSchema.s_MessageBoxCaption);
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            // The in-use check runs before the delete, so a class still referenced elsewhere is
            // reported by name and kept.
            if (ICommon.g_payclassBLL.PayPrimaryClassIsUsed(text))
            {
                MessageBox.Show(UITipSchema.s_InUsePrefix + text + UITipSchema.s_InUseSuffix, UITipSchema.s_MessageBoxCaption);
                return;
            }
            if (!ICommon.g_payclassBLL.DelPayPrimaryClass(text))
            {
                UCMessageTip.ShowError(this, UITipSchema.s_CommonDeleteFailure, 1000, false);
                return;
            }
            this.txtPyName.Text = string.Empty;
            this.txtProName.Text = string.Empty;
            this.RefreshPayClass();
            this.RefreshComboBox();
            UCMessageTip.ShowOK(this, UITipSchema.s_CommonDeleteSuccess, 1000, false);
        }

        private void miDeletePro_Click(object sender, EventArgs e)
        {
            string text = this.gridList.SelectedItem.Cells[1].Value.ToString();
            string text2 = this.gridList.SelectedItem.Cells[2].Value.ToString();
            // The confirmation names only the item from column 2, not its class.
            DialogResult dialogResult = MsgBoxHelper.Question(UITipSchema.s_ProName + text2 + UITipSchema.s_MeasurementUnit, UITipSchema.s_MessageBoxCaption);
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            // The in-use check and the delete both look up the item by its name alone.
            if (ICommon.g_payproBLL.PaySecondClassIsUsed(text2))
            {
                MessageBox.Show(UITipSchema.s_InUsePrefix + text2 + UITipSchema.s_InUseSuffix, UITipSchema.s_MessageBoxCaption);
                return;
            }
            // Only this item goes: its class and the class's other items stay, and the grid and
            // the combos are reloaded below.
            if (!ICommon.g_payproBLL.DelPaySecondClass(text2))
            {
                UCMessageTip.ShowError(this, UITipSchema.s_CommonDeleteFailure, 1000, false);
                return;
            }
            this.txtPyName.Text = string.Empty;
            this.txtProName.Text = string.Empty;
            this.RefreshPayClass();
            this.RefreshComboBox();
            UCMessageTip.ShowOK(this, UITipSchema.s_CommonDeleteSuccess, 1000, false);
        }

        /// <summary>
        /// Does the same as focusing a row: fills both text boxes from the selected row and
        /// switches Save to rename. It does nothing on an empty grid, where there is no selected
        /// row to read.
        /// </summary>
        private void miModify_Click(object sender, EventArgs e)
        {
            if (this.gridList.Rows.Count > 0)
            {
                this.btnSave.Text = UITipSchema.s_Modify;
                this.isModifying = true;
                this.txtPyName.Text = this.gridList.SelectedItem.Cells[1].Value.ToString();
                this.txtProName.Text = this.gridList.SelectedItem.Cells[2].Value.ToString();
            }
        }

        private void miRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshPayClass();
        }

        /// <summary>
        /// Loads every class/item pair and passes column 0 to SetGridListFormat. Only the no-data
        /// button's text is set here; its visibility follows the row count in gridList_RowsChanged.
        /// </summary>
        private void RefreshPayClass()
        {
            this.gridList.DataSource = ICommon.g_payproBLL.GetPayproData();
            this.gridList.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn>() { this.gridList.Columns[0] });
            if (this.gridList.Rows.Count == 0)
            {
                this.btnNoData.Text = UITipSchema.s_NoData;
            }
        }

        /// <summary>
        /// Focusing any row puts the form into rename mode. So after clicking a row, Save changes
        /// that row's names instead of adding, until the grid reloads.
        /// </summary>
        private void gridList_FocusedRowChanged(object sender, DSkinGridListMouseEventArgs e)
        {
            if (this.gridList.Rows.Count > 0)
            {
                this.btnSave.Text = UITipSchema.s_Modify;
                this.isModifying = true;
                this.txtPyName.Text = this.gridList.SelectedItem.Cells[1].Value.ToString();
                this.txtProName.Text = this.gridList.SelectedItem.Cells[2].Value.ToString();
            }
        }

        private void gridList_RowsChanged(object sender, EventArgs e)
        {
            this.btnNoData.Visible = (this.gridList.Rows.Count <= 0);
            // A reload (delete, refresh, search) drops the row being edited, so Save adds again.
            this.isModifying = false;
            this.btnSave.Text = UITipSchema.s_Add;
        }

        /// <summary>
        /// Both trimmed names are required. Whitespace-only input counts as empty, shows a
        /// parameter tip and saves nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string text = this.txtPyName.Text.Trim();
            string text2 = this.txtProName.Text.Trim();
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(text2))
            {
                UCMessageTip.ShowInfo(this, UITipSchema.s_DataParameterError, 1000, false);
                return;
            }
            if (this.isModifying)
            {
                // The old names are read from the row selected when Save is clicked. Focusing
                // another row refills the text boxes from that row, so the rename applies to the
                // last row focused.
                string oldClassName = this.gridList.SelectedItem.Cells[1].Value.ToString();
                string oldProName = this.gridList.SelectedItem.Cells[2].Value.ToString();
                bool classUpdated = ICommon.g_payclassBLL.UpdatePayclassData(oldClassName, text);
                bool proUpdated = ICommon.g_payproBLL.UpdatePayproData(oldProName, text2);
                // The non-short-circuit & means both updates have already run. If only one
                // succeeds, the error tip is shown, that one change is kept, and the grid is not
                // reloaded.
                if (!(classUpdated & proUpdated))
                {
                    UCMessageTip.ShowError(this, UITipSchema.s_CommonUpdateFailure, 1000, false);
                    return;
                }
                UCMessageTip.ShowOK(this, UITipSchema.s_ModifySchemaOk, 1000, false);
                this.btnSave.Text = UITipSchema.s_Add;
                this.isModifying = false;
            }
            else
            {
                bool classAdded = ICommon.g_payclassBLL.InsertPayclassData(text);
                // Both inserts run whatever the other returns, and the item insert is given the
                // class name so the new item belongs to that class. The pair counts as added only
                // if both return true.
                bool proAdded = ICommon.g_payproBLL.InsertPayProData(text, text2);
                if (!(classAdded & proAdded))
                {
                    UCMessageTip.ShowError(this, UITipSchema.s_CommonAddFailure, 1000, false);
                    return;
                }
                UCMessageTip.ShowOK(this, UITipSchema.s_CommonAddSuccess, 1000, false);
            }
            // This shared tail runs only after a successful add or rename. It empties the inputs,
            // reloads the grid, notifies RefreshComboBox and then sets the vertical scroll bar
            // value.
            this.txtPyName.Text = string.Empty;
            this.txtProName.Text = string.Empty;
            this.RefreshPayClass();
            this.RefreshComboBox();
            this.gridList.VScrollBar.Value = 1d;
        }

        #region IMethod
        private void quickSearchTextBox_OnSearchButtonClick(object sender, EventArgs e)
        {
            this.QueryPayClass();
        }

        /// <summary>
        /// Runs on the search button and on every text change, so each keystroke queries again with
        /// the trimmed text. An empty result gets the no-query-result text on the no-data button
        /// instead of the no-data text.
        /// </summary>
        private void QueryPayClass()
        {
            string text = this.quickSearchTextBox.Text.Trim();
            this.gridList.DataSource = ICommon.g_payproBLL.SearchClassPro(text);
            this.gridList.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn>() { this.gridList.Columns[0] });
            if (this.gridList.Rows.Count == 0)
            {
                this.btnNoData.Text = UITipSchema.s_NoQueryResult;
            }
        }

        private void quickSearchTextBox_OnTxbSearchTextChanged(object sender, EventArgs e)
        {
            this.QueryPayClass();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true and the
        /// container exists, then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
