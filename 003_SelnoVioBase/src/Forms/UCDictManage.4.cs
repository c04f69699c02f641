namespace SelnoVio.Base.Forms {
    using DSkin.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using SelnoVio.Base.Controls;
    
    
    public partial class UCDictManage : UserControlEx {
        
        /// <summary>
        /// Fills the current tab's edit boxes from the selected row and puts that tab's save button
        /// into edit mode. Tabs are matched by SelectedIndex 0 to 3; any other index does nothing.
        /// </summary>
        private void GridList_MouseDown(object sender, DSkinGridListMouseEventArgs e) {
            if ((this.QsGqFCmZNO.SelectedIndex == 0)) {
                // Skipped on an empty list, because SelectedItem would have no row to cast and
                // read cells from.
                if ((this.lV5SxkMBbZ.Rows.Count > 0)) {
                    // The colour is chosen before the flag below is set: DodgerBlue only when a
                    // row was already loaded and the button's Tag converts to true, otherwise
                    // Orange. Reversing the order would make the first click read the new flag.
                    this.ijBSyJoHjv.BaseColor = (this.mxtqYR1QdC && Convert.ToBoolean(this.ijBSyJoHjv.Tag)) ? Color.DodgerBlue : Color.Orange;
                    this.ijBSyJoHjv.Text = "";
                    this.mxtqYR1QdC = true;
                    // Cells[1] and Cells[2] are read with ToString, so a null cell value throws
                    // here.
                    this.k1JSDMDBoG.Text = ((DSkinGridListRow)(this.lV5SxkMBbZ.SelectedItem)).Cells[1].Value.ToString();
                    this.mPsSCeGPmV.Text = ((DSkinGridListRow)(this.lV5SxkMBbZ.SelectedItem)).Cells[2].Value.ToString();
                }
            }
            else {
                if ((this.QsGqFCmZNO.SelectedIndex == 1)) {
                    if ((this.RyvSKjHjFZ.Rows.Count > 0)) {
                        this.QK7qzaGnR1.BaseColor = (this.mxtqYR1QdC && Convert.ToBoolean(this.QK7qzaGnR1.Tag)) ? Color.DodgerBlue : Color.Orange;
                        this.QK7qzaGnR1.Text = "";
                        this.mxtqYR1QdC = true;
                        this.cL4qeAWRKZ.Text = ((DSkinGridListRow)(this.RyvSKjHjFZ.SelectedItem)).Cells[1].Value.ToString();
                        this.Oqkqol2usL.Text = ((DSkinGridListRow)(this.RyvSKjHjFZ.SelectedItem)).Cells[2].Value.ToString();
                    }
                }
                else {
                    if ((this.QsGqFCmZNO.SelectedIndex == 2)) {
                        if ((this.qanSSiYo3n.Rows.Count > 0)) {
                            this.LCASLn6MQa.BaseColor = (this.mxtqYR1QdC && Convert.ToBoolean(this.LCASLn6MQa.Tag)) ? Color.DodgerBlue : Color.Orange;
                            this.LCASLn6MQa.Text = "";
                            this.mxtqYR1QdC = true;
                            // Tabs 2 and 3 fill only one box, from Cells[1].
                            this.rokSYn62Mq.Text = ((DSkinGridListRow)(this.qanSSiYo3n.SelectedItem)).Cells[1].Value.ToString();
                        }
                    }
                    else {
                        if ((this.QsGqFCmZNO.SelectedIndex == 3)) {
                            if ((this.N6MSfHIe4S.Rows.Count > 0)) {
                                this.ia6SjfqsN6.BaseColor = (this.mxtqYR1QdC && Convert.ToBoolean(this.ia6SjfqsN6.Tag)) ? Color.DodgerBlue : Color.Orange;
                                this.ia6SjfqsN6.Text = "";
                                this.mxtqYR1QdC = true;
                                this.ll3SE2rcUt.Text = ((DSkinGridListRow)(this.N6MSfHIe4S.SelectedItem)).Cells[1].Value.ToString();
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This menu looks only at tabs 0 and 1; on any other tab the count stays 0 and all three
        /// items are disabled.
        /// </summary>
        private void TypeMenu_Opening(object sender, CancelEventArgs e) {
            int count = 0;
            if ((this.QsGqFCmZNO.SelectedIndex == 0)) {
                count = this.lV5SxkMBbZ.Rows.Count;
            }
            else {
                if ((this.QsGqFCmZNO.SelectedIndex == 1)) {
                    count = this.RyvSKjHjFZ.Rows.Count;
                }
            }
            this.tWsqpwJVPC.Enabled = (count > 0);
            this.YfNqA13sKF.Enabled = (count > 0);
            this.DhrqZ6yV1s.Enabled = (count > 0);
        }
        
        /// <summary>
        /// This menu looks only at tabs 2 and 3; on tabs 0 and 1 all three items are disabled.
        /// </summary>
        private void ItemMenu_Opening(object sender, CancelEventArgs e) {
            int count = 0;
            if ((this.QsGqFCmZNO.SelectedIndex == 2)) {
                count = this.qanSSiYo3n.Rows.Count;
            }
            else {
                if ((this.QsGqFCmZNO.SelectedIndex == 3)) {
                    count = this.N6MSfHIe4S.Rows.Count;
                }
            }
            this.AvFqcp9PAJ.Enabled = (count > 0);
            this.Qi7qRuB9Ut.Enabled = (count > 0);
            this.SwhqMeHBH1.Enabled = (count > 0);
        }
        
        private void TabBar_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Clears the edit flag first, so the next row click on the new tab colours its button
            // Orange.
            this.mxtqYR1QdC = false;
            this.k1JSDMDBoG.Text = string.Empty;
            this.mPsSCeGPmV.Text = string.Empty;
            this.cL4qeAWRKZ.Text = string.Empty;
            this.Oqkqol2usL.Text = string.Empty;
            this.rokSYn62Mq.Text = string.Empty;
            this.ll3SE2rcUt.Text = string.Empty;
            this.ijBSyJoHjv.Text = "";
            this.ijBSyJoHjv.BaseColor = Color.DodgerBlue;
            this.QK7qzaGnR1.Text = "";
            this.QK7qzaGnR1.BaseColor = Color.DodgerBlue;
            this.LCASLn6MQa.Text = "";
            this.LCASLn6MQa.BaseColor = Color.DodgerBlue;
            this.ia6SjfqsN6.Text = "";
            this.ia6SjfqsN6.BaseColor = Color.DodgerBlue;
        }
        
        protected override void Dispose(bool disposing) {
            // The field is disposed only on an explicit Dispose and only when it was created.
            if ((disposing && (this.njdqLIbi8V != null))) {
                this.njdqLIbi8V.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
