/*
 * Event handlers for the UCIncomeDtl income-detail view, all working on the grid nMWBkI1HB9 and
 * the shared ICommon.g_incomeTallyBLL. The edit and delete paths read a row's number from column
 * 1, and delete also reads an id from column 0, before calling the BLL. The export and print paths
 * copy the grid's header texts onto a DataTable before exporting or printing it. The import
 * handlers call Program.JtRRr2EF3p with a bill type and open FrmImport with a path returned by a
 * Program method. The filter handlers tick the checkbox paired with each filter control once that
 * control has a value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Model;
using DBUtility;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 进帐明细
    /// </summary>
    public partial class UCIncomeDtl : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// 修改入账明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditButton_Click(object sender, EventArgs e)
        {
            this.EditSelected();
        }

        /// <summary>
        /// Used by both the edit button and a grid double-click. With exactly one row, that row is
        /// edited even if it is not selected. With several rows it uses the first selected row, or
        /// shows a tip and stops if none is selected. For example, 3 rows with none selected gives
        /// the tip.
        /// </summary>
        private void EditSelected()
        {
            int count = this.nMWBkI1HB9.Rows.Count;
            string number = string.Empty;

            if (count <= 0)
            {
                UCMessageTip.ShowInfo(this.UC, "请先选择需要修改的入账明细！", 1000, ICommon.Tip);
                return;
            }

            int index = 0;

            if (count == 1)
                index = 0;
            else if (this.nMWBkI1HB9.SelectedRows.Count == 0)
            {
                UCMessageTip.ShowInfo(this.UC, "请先选择需要修改的入账明细！", 1000, ICommon.Tip);
                return;
            }
            else
                index = this.nMWBkI1HB9.Rows.IndexOf(this.nMWBkI1HB9.SelectedRows[0]);

            // Column 1 holds the number passed to GetModel as the key, so the grid's column order
            // matters here.
            number = this.nMWBkI1HB9.Rows[index].Cells[1].Value.ToString();

            IncomeTallyModel model = ICommon.g_incomeTallyBLL.GetModel(number);

            // A null model means the server reload found no record for that number, so the edit
            // form is not opened.
            if (model == null)
            {
                UCMessageTip.ShowError(this.UC, "从服务器中重新加载数据库时没有发现对应的入账明细！", 1000, ICommon.Tip);
                return;
            }

            // The edit form gets its values through public fields copied from the model before
            // FrmEdit shows it. The tally date is passed as text from ToString.
            FrmIncomeEdit edit = new FrmIncomeEdit();

            edit.c_number = model.plhm1;
            edit.c_number_bm = model.yjhm1;
            edit.c_hhysj = model.hhysj1;
            edit.c_note = model.bz1;
            edit.dw_name = model.dwmc1;
            edit.c_rcvrotype = model.rcvrotype;
            edit.c_tallytime = model.jzrq1.ToString();

            FrmEdit(edit);
        }

        /// <summary>
        /// 刷新入账明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.whJ5nbbxci();
        }

        /// <summary>
        /// 导出到 excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            // The default name appends the current date in yyyyMMdd form. SaveDialog takes it by
            // ref, so the path the user picks replaces it.
            string filename = string.Concat("入账明细_", DateTime.Now.ToString("yyyyMMdd"));
            DataTable dt = this.nMWBkI1HB9.DataSource as DataTable;

            //如果没有数据
            if (this.nMWBkI1HB9.DataSource == null) return;

            string filter = "Excel 2003文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            string title = "请选择导出Excel 的保存路径";

            if (FileEx.SaveDialog(ref filename, title, filter))
            {
                // The work runs behind FrmLoading with a wait message. The grid's own DataTable is
                // exported, so its TableName and column captions are changed in place and stay
                // changed afterwards.
                FrmLoading.ShowDialog(() =>
                                        {
                                            dt.TableName = "入账明细";

                                            //将Datatable中的列标题修改为datagridview中显示的列标题
                                            for (int i = 0; i < this.nMWBkI1HB9.Columns.Count - 1; i++)
                                            {
                                                // Captions are matched by position, so grid column i
                                                // must correspond to table column i. The loop stops
                                                // at Count - 1, so the last grid column's header is
                                                // not copied.
                                                dt.Columns[i].Caption = this.nMWBkI1HB9.Columns[i].HeaderText;
                                            }

                                            //将Datatable转为excel格式
                                            DbHelperOleDbEx.DataToExcel(dt, filename);
                                        },
                                     null,
                                     "正在导出Excel 文档，请稍后...");
            }
        }

        /// <summary>
        /// 导出所有入账记录到excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportAllButton_Click(object sender, EventArgs e)
        {
            string filename = string.Concat("入账明细_", DateTime.Now.ToString("yyyyMMdd"));

            string filter = "Excel 2003文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            string title = "请选择导出Excel 的保存路径";

            if (FileEx.SaveDialog(ref filename, title, filter))
            {
                // Unlike the plain export, this loads every record for Program.CompanyCode from
                // the BLL instead of using what the grid shows. It loads only after a path is
                // chosen, and it leaves TableName unchanged.
                DataTable dt = ICommon.g_incomeTallyBLL.GetAll(Program.CompanyCode);

                FrmLoading.ShowDialog(() =>
                                        {
                                            //将Datatable中的列标题修改为datagridview中显示的列标题
                                            for (int i = 0; i < this.nMWBkI1HB9.Columns.Count - 1; i++)
                                            {
                                                dt.Columns[i].Caption = this.nMWBkI1HB9.Columns[i].HeaderText;
                                            }

                                            //将Datatable转为excel格式
                                            DbHelperOleDbEx.DataToExcel(dt, filename);
                                        },
                                     null,
                                     "正在导出Excel 文档，请稍后...");
            }
        }

        /// <summary>
        /// 加载入账记录从文件
        /// </summary>
        /// <param name="filename"></param>
        private void ImportFile(string filename)
        {
            // The using block disposes the import form once its modal dialog returns.
            using (var frm = new FrmImport("import", filename))
            {
                frm.q9jrUwRC86(ImportType.报万帐款记录);

                // Passes whJ5nbbxci, the same method the refresh button calls, to the import form.
                frm.QqiRkVyyg0(this.whJ5nbbxci);

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// EXCEL格式示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportAdvanceSample_Click(object sender, EventArgs e)
        {
            // The four sample handlers differ only in the BillType given to JtRRr2EF3p and in
            // which Program method supplies the file path. ImportFile always uses
            // ImportType.报万帐款记录.
            Program.JtRRr2EF3p(BillType.预收帐款);

            this.ImportFile(Program.VdlCaoy5uH());
        }

        /// <summary>
        /// 借款示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportLoanSample_Click(object sender, EventArgs e)
        {
            Program.JtRRr2EF3p(BillType.借款);

            this.ImportFile(Program.APhfqAL4p6());
        }

        /// <summary>
        /// 赔款示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportCompensationSample_Click(object sender, EventArgs e)
        {
            Program.JtRRr2EF3p(BillType.赔款);

            this.ImportFile(Program.gREk3ZfTgW());
        }

        /// <summary>
        /// 其他客户款项示例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportOtherSample_Click(object sender, EventArgs e)
        {
            Program.JtRRr2EF3p(BillType.其他客户款项);

            this.ImportFile(Program.wjGkWJe7w0());
        }

        /// <summary>
        /// Wraps the field Rxos6dmWfZ. The print handler stores its new PrintDataGridView here, and
        /// the delegate then reads it back through this property.
        /// </summary>
        private FrmPrinter Printer
        {
            get { return this.Rxos6dmWfZ; }
            set { this.Rxos6dmWfZ = value; }
        }

        /// <summary>
        /// 打印入账明细记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            var dt = this.nMWBkI1HB9.DataSource as DataTable;

            // Same positional caption copy as the exports, so the last grid column keeps its
            // original caption in the printed table.
            for (int i = 0; i < this.nMWBkI1HB9.Columns.Count - 1; i++)
            {
                dt.Columns[i].Caption = this.nMWBkI1HB9.Columns[i].HeaderText;
            }

            dt.TableName = "入账明细";

            var printer = new PrintDataGridView(dt);

            this.Printer = printer;

            // Start is not called directly. It is wrapped in a delegate handed to
            // Program.QkVSFpAyaf.
            Program.QkVSFpAyaf(() =>
            {
                this.Printer.Start();
            });
        }

        /// <summary>
        /// 检查按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridList_DataChanged(object sender, EventArgs e)
        {
            // UibBNRTKoy is enabled only while the grid is empty. For example, 0 rows enables it
            // and 5 rows disables it. PageString on s6vBCllhHw is cleared on every data change.
            this.UibBNRTKoy.Enabled = (this.nMWBkI1HB9.Rows.Count <= 0);

            this.s6vBCllhHw.PageString = string.Empty;
        }

        /// <summary>
        /// 根据所选条件加载下拉项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The trimmed text of w8psJVaT4H is the key for loading fi9spjLJff's items.
            string text = this.w8psJVaT4H.Text.Trim();

            // The second filter's items depend on the text of the first filter, and its first item
            // is preselected when the returned list has any.
            this.fi9spjLJff.DataSource = ICommon.g_rcvroBLL.GetList(text);

            if (this.fi9spjLJff.Items.Count > 0)
            {
                this.fi9spjLJff.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 双击入账明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridList_DoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            this.EditSelected();
        }

        /// <summary>
        /// 选中明细字段的name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectAll_Click(object sender, EventArgs e)
        {
            this.SetCheckBoxes(true);
        }

        /// <summary>
        /// Only direct children of Hu5sF0yc9Y that are DSkinCheckBox are changed. Checkboxes nested
        /// inside other containers are not visited.
        /// </summary>
        private void SetCheckBoxes(bool bcheck)
        {
            foreach (Control ctrl in this.Hu5sF0yc9Y.Controls)
            {
                if (ctrl is DSkinCheckBox)
                {
                    var cb = ctrl as DSkinCheckBox;

                    cb.Checked = bcheck;
                }
            }
        }

        /// <summary>
        /// 选中明细字段的none
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectNone_Click(object sender, EventArgs e)
        {
            this.SetCheckBoxes(false);
        }

        /// <summary>
        /// 选择后勾选对应的查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConditionCombo1_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Each filter control is paired with one checkbox: w8psJVaT4H with MKwsUpO5Dq,
            // fi9spjLJff with F6hsRtb3x8, ONws9FJ1Pi with VyusGGMgnw, and gDusmySkOp with
            // cHeshKpSeR. These handlers only ever tick, never untick.
            if (this.w8psJVaT4H.SelectedIndex > -1)
            {
                this.MKwsUpO5Dq.Checked = true;
            }
        }

        /// <summary>
        /// 选择后勾选对应的查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConditionCombo2_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (this.fi9spjLJff.SelectedIndex > -1)
            {
                this.F6hsRtb3x8.Checked = true;
            }
        }

        /// <summary>
        /// 输入查询值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConditionText_TextChanged(object sender, EventArgs e)
        {
            // Clearing the text later leaves VyusGGMgnw ticked, since an empty string skips the
            // assignment.
            if (!String.IsNullOrEmpty(ONws9FJ1Pi.Text))
                this.VyusGGMgnw.Checked = true;
        }

        /// <summary>
        /// 选择后勾选对应的查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConditionCombo3_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (this.gDusmySkOp.SelectedIndex > -1)
            {
                this.cHeshKpSeR.Checked = true;
            }
        }

        /// <summary>
        ///删除在入账明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Unlike editing, delete has no single-row fallback. An empty grid and a grid without
            // a selection each get their own tip.
            if (this.nMWBkI1HB9.Rows.Count == 0)
            {
                UCMessageTip.ShowInfo(this.UC, "没有可删除的入账明细！", 1000, ICommon.Tip);
                return;
            }

            if (this.nMWBkI1HB9.SelectedRows.Count == 0)
            {
                UCMessageTip.ShowInfo(this.UC, "请先选择需要删除的入账明细！", 1000, ICommon.Tip);
                return;
            }

            // The confirmation and the model both read from the first selected row.
            if (DialogResult.Yes != MessageBox.Show(string.Concat("你确定 【 ", this.nMWBkI1HB9.SelectedRows[0].Cells[1].Value.ToString(), " 】 明细删除吗？"), "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            // The model carries only the id from column 0, the company code, and the number from
            // column 1. rq0zevg0Cq's bool result decides which message is shown.
            var model = new IncomeTallyModel();

            model.id1 = int.Parse(this.nMWBkI1HB9.SelectedRows[0].Cells[0].Value.ToString());

            model.gsbm1 = Program.CompanyCode;

            model.plhm1 = this.nMWBkI1HB9.SelectedRows[0].Cells[1].Value.ToString();

            if (ICommon.g_incomeTallyBLL.rq0zevg0Cq(model))
            {
                // yRZ5P9QQvb runs only after a successful delete, before the OK tip. On failure
                // the grid is left as it was.
                this.yRZ5P9QQvb();

                UCMessageTip.ShowOK(this.UC, "删除明细成功", 1000, ICommon.Tip);
            }
            else
            {
                UCMessageTip.ShowError(this.UC, "删除明细失败", 1000, ICommon.Tip);
            }
        }
    }
}
