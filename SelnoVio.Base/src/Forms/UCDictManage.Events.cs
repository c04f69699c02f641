/*
 * Event handlers for a four-tab dictionary editor. The tab bar's selected index (0 to 3) decides
 * which grid, text boxes and save button each handler uses. A grid mouse-down copies the selected
 * row into that tab's text boxes and sets the shared isEdit flag. The two context menus enable
 * their items only when the grid for the current tab has rows. A tab change clears every text box,
 * resets every save button and clears isEdit.
 */
namespace SelnoVio.Base.Forms {
    using DSkin.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using SelnoVio.Base.Controls;
    
    
    public partial class UCDictManage : UserControlEx {
        
        /// <summary>
        /// Does nothing when the tab's grid has no rows or the index is outside 0 to 3. Tabs 0 and
        /// 1 fill a name and a number from cells 1 and 2; tabs 2 and 3 fill only a name from cell
        /// 1.
        /// </summary>
        private void GridList_MouseDown(object sender, DSkinGridListMouseEventArgs e) {
            if ((this.dSkinTabBar1.SelectedIndex == 0)) {
                if ((this.model_Out_grid.Rows.Count > 0)) {
                    // The colour is chosen before isEdit is set, so it reflects the state before
                    // this click. Right after a tab change isEdit is false, so the button turns
                    // Orange; it stays DodgerBlue only when editing is already on and the button's
                    // Tag converts to true.
                    this.btnSave_Out.BaseColor = (this.isEdit && Convert.ToBoolean(this.btnSave_Out.Tag)) ? Color.DodgerBlue : Color.Orange;
                    this.btnSave_Out.Text = "";
                    this.isEdit = true;
                    // The selected item is cast to a grid row and its cell values are turned into
                    // strings.
                    this.txtName_Out.Text = ((DSkinGridListRow)(this.model_Out_grid.SelectedItem)).Cells[1].Value.ToString();
                    this.txtNumber_Out.Text = ((DSkinGridListRow)(this.model_Out_grid.SelectedItem)).Cells[2].Value.ToString();
                }
            }
            else {
                if ((this.dSkinTabBar1.SelectedIndex == 1)) {
                    if ((this.model_In_grid.Rows.Count > 0)) {
                        this.btnSave_In.BaseColor = (this.isEdit && Convert.ToBoolean(this.btnSave_In.Tag)) ? Color.DodgerBlue : Color.Orange;
                        this.btnSave_In.Text = "";
                        this.isEdit = true;
                        this.txtName_In.Text = ((DSkinGridListRow)(this.model_In_grid.SelectedItem)).Cells[1].Value.ToString();
                        this.txtNumber_In.Text = ((DSkinGridListRow)(this.model_In_grid.SelectedItem)).Cells[2].Value.ToString();
                    }
                }
                else {
                    if ((this.dSkinTabBar1.SelectedIndex == 2)) {
                        if ((this.model_Pay_grid.Rows.Count > 0)) {
                            this.btnSave_Pay.BaseColor = (this.isEdit && Convert.ToBoolean(this.btnSave_Pay.Tag)) ? Color.DodgerBlue : Color.Orange;
                            this.btnSave_Pay.Text = "";
                            this.isEdit = true;
                            this.txtName_Pay.Text = ((DSkinGridListRow)(this.model_Pay_grid.SelectedItem)).Cells[1].Value.ToString();
                        }
                    }
                    else {
                        if ((this.dSkinTabBar1.SelectedIndex == 3)) {
                            if ((this.gridListEx1.Rows.Count > 0)) {
                                this.btnSave_CarType.BaseColor = (this.isEdit && Convert.ToBoolean(this.btnSave_CarType.Tag)) ? Color.DodgerBlue : Color.Orange;
                                this.btnSave_CarType.Text = "";
                                this.isEdit = true;
                                this.ucTextBox1.Text = ((DSkinGridListRow)(this.gridListEx1.SelectedItem)).Cells[1].Value.ToString();
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Serves the menu for tabs 0 and 1; on tabs 2 and 3 count stays 0, so all three items are
        /// disabled.
        /// </summary>
        private void TypeMenu_Opening(object sender, CancelEventArgs e) {
            int count = 0;
            if ((this.dSkinTabBar1.SelectedIndex == 0)) {
                count = this.model_Out_grid.Rows.Count;
            }
            else {
                if ((this.dSkinTabBar1.SelectedIndex == 1)) {
                    count = this.model_In_grid.Rows.Count;
                }
            }
            // All three items share one rule: each is enabled only when the grid holds at least
            // one row.
            this.toolStripMenuItem1.Enabled = (count > 0);
            this.toolStripMenuItem2.Enabled = (count > 0);
            this.toolStripMenuItem3.Enabled = (count > 0);
        }
        
        /// <summary>
        /// Serves the menu for tabs 2 and 3; on tabs 0 and 1 count stays 0, so all three items are
        /// disabled.
        /// </summary>
        private void ItemMenu_Opening(object sender, CancelEventArgs e) {
            int count = 0;
            if ((this.dSkinTabBar1.SelectedIndex == 2)) {
                count = this.model_Pay_grid.Rows.Count;
            }
            else {
                if ((this.dSkinTabBar1.SelectedIndex == 3)) {
                    count = this.gridListEx1.Rows.Count;
                }
            }
            this.toolStripMenuItem8.Enabled = (count > 0);
            this.toolStripMenuItem9.Enabled = (count > 0);
            this.toolStripMenuItem10.Enabled = (count > 0);
        }
        
        /// <summary>
        /// Clears the boxes on every tab, not only the one being left, so no tab keeps values from
        /// an earlier row. Because isEdit becomes false, the next grid click on any tab turns that
        /// save button Orange.
        /// </summary>
        private void TabBar_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.isEdit = false;
            this.txtName_Out.Text = string.Empty;
            this.txtNumber_Out.Text = string.Empty;
            this.txtName_In.Text = string.Empty;
            this.txtNumber_In.Text = string.Empty;
            this.txtName_Pay.Text = string.Empty;
            this.ucTextBox1.Text = string.Empty;
            this.btnSave_Out.Text = "";
            this.btnSave_Out.BaseColor = Color.DodgerBlue;
            this.btnSave_In.Text = "";
            this.btnSave_In.BaseColor = Color.DodgerBlue;
            this.btnSave_Pay.Text = "";
            this.btnSave_Pay.BaseColor = Color.DodgerBlue;
            this.btnSave_CarType.Text = "";
            this.btnSave_CarType.BaseColor = Color.DodgerBlue;
        }
        
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then passes the call on
        /// to the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
