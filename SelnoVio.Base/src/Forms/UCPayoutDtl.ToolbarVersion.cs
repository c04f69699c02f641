/*
 * Wires the payout list's toolbar, pager and grid to PayoutTallyBLL, and feeds the selected record
 * into the detail panel pCtlInfoData1. InitialToolStrip sends menu-item clicks to
 * OnToolStripItem_Click, which dispatches them through TsbEvent by the matching toolbar item's
 * Tag. InitialPageControl makes BindData the pager's data callback. Refresh, search, filter,
 * delete and new all follow one sequence: reload m_dtb_Data, rebind the grid, select row 0, load
 * the detail panel through InitialDataLayout, then rewrite the pager's count and total line.
 * GetRowData and OnDataDel index m_dtb_Data by the grid's selected row, so it must stay the grid's
 * current data source. CreateAnimation slides the detail panel open or closed.
 */
#region

using System.Runtime.CompilerServices;

#endregion

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using SelnoVio.Model;
#pragma warning disable 436

#pragma warning restore 436
namespace SelnoVio.Base.Forms
{
    public partial class UCPayoutDtl : UserControlEx
    {
        /// <summary>
        /// Callback shape for FrmFilter's SetDataColumnStat event, which OnSearchETC subscribes to
        /// before showing the dialog; it carries an item index and an on/off status.
        /// </summary>
        public delegate void SetDataColumnStatCallback(int itemIndex, bool status);

        /// <summary>
        /// 初始化工具条数据
        /// </summary>
        private void InitialToolStrip()
        {
            this.m_toolStripStatusLabel_Status.Text = "";
            // The help label lists the function-key shortcuts F2 to F11, one per line, each
            // followed by its localized caption from Settings, and ends with a fixed "F12-Exit"
            // line.
            this.m_toolStripStatusLabel_Help.Text = string.Concat(new object[]
			{
				"F2-",
				Settings.Default.TsbNew,
				Environment.NewLine,
				"F3-",
				Settings.Default.TsbCopyNew,
				Environment.NewLine,
				"F4-",
				Settings.Default.TsbEdit,
				Environment.NewLine,
				"F5-",
				Settings.Default.TsbDelete,
				Environment.NewLine,
				"F6-",
				Settings.Default.TsbRefresh,
				Environment.NewLine,
				"F7-",
				Settings.Default.TsbSearch,
				Environment.NewLine,
				"F8-",
				Settings.Default.LabelFirst,
				Environment.NewLine,
				"F9-",
				Settings.Default.LabelPrevious,
				Environment.NewLine,
				"F10-",
				Settings.Default.LabelNext,
				Environment.NewLine,
				"F11-",
				Settings.Default.LabelLast,
				Environment.NewLine,
				"F12-Exit"
			});
            // Docking to the left lays the toolbar out vertically along the control's left edge.
            this.m_toolStrip.Dock = DockStyle.Left;
            // SetToolStripStatus reads m_dtb_Data.Rows, so m_dtb_Data must already be a non-null
            // table when this runs.
            this.SetToolStripStatus();
            foreach (ToolStripItem toolStripItem in this.m_toolStrip.Items)
            {
                // These handlers are added and never removed here, so each further call to
                // InitialToolStrip adds another subscription to every item.
                toolStripItem.Click += new EventHandler(this.OnToolStripItem_Click);
                toolStripItem.MouseHover += new EventHandler(this.OnToolStripItem_MouseHover);
                toolStripItem.MouseLeave += new EventHandler(this.OnToolStripItem_MouseLeave);
                if (toolStripItem.Tag != null)
                {
                    // An '&' in the Tag is stripped, so "&New" becomes "New"; any other Tag is
                    // upper-cased and wrapped in parentheses, so a Tag of ToolStripItemClick.New
                    // gives "(NEW)". OnToolStripItem_Click matches menu items to toolbar items by
                    // this ToolTipText, so changing this format changes that matching.
                    toolStripItem.ToolTipText = ((toolStripItem.Tag.ToString().IndexOf("&") >= 0) ? toolStripItem.Tag.ToString().Replace("&", "") : ("(" + toolStripItem.Tag.ToString().ToUpper() + ")"));
                }
            }
            this.m_grid_List.MouseEnter += new EventHandler(this.m_grid_List_MouseEnter);
            this.m_grid_List.MouseUp += new MouseEventHandler(this.m_grid_List_MouseUp);
            // The copy menu item shares the toolbar click handler, which picks it out by its Name
            // and copies grid text instead of dispatching.
            this.m_toolStripMenuItem_Copy.Click += new EventHandler(this.OnToolStripItem_Click);
        }

        /// <summary>
        /// 初始化页码
        /// </summary>
        private void InitialPageControl()
        {
            // PageDisplayNum comes from a setting converted through DataConvEx.ToInt32; PageSize
            // is taken straight from GridRowCount.
            this.m_pageControl.PageDisplayNum = DataConvEx.ToInt32(Settings.Default.SystemPageDisplayNum);
            this.m_pageControl.PageSize = Settings.Default.GridRowCount;
            this.m_pageControl.PageIndex = 1;
            // The pager calls BindData with (pageSize, pageIndex) whenever it needs the rows of a
            // page.
            this.m_pageControl.DataSourceEvent += new PageControl.BindDataSource(this.BindData);
            // CalculatePage runs last, once the size, the start index of 1 and the BindData
            // handler are all set.
            this.m_pageControl.CalculatePage();
        }

        /// <summary>
        /// Asks the BLL for the payout total of the current local account's YearMonth under the
        /// given where fragment. Callers pass "" where the list was loaded without a filter and
        /// otherwise the same fragment they queried with, so the footer total matches the listing.
        /// </summary>
        private double GetPayoutTotalAmt(string whereStr)
        {
            return new PayoutTallyBLL().GetPayoutTotalAmt(ICommon.GLocalAcc.YearMonth, whereStr);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside the '...' literals of the filter
        /// fragments built in this class; for example, O'Hara becomes O''Hara. A null value becomes
        /// an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 绑定数据----供页码调用的方法
        /// </summary>
        private void BindData(int pageSize, int pageIndex)
        {
            //如果是Debug模式，则显示AccNo和AccId的列
            if (ICommon.GCurrAppModule == AppModules.Debug)
            {
                // Columns 0 and 1 are only forced visible here; outside Debug their visibility is
                // left as it was.
                this.m_grid_List.Columns[0].Visble = true;
                this.m_grid_List.Columns[1].Visble = true;
            }

            #region 初始化列表
            // Grid columns 2 to 12 map one to one, by fixed index, to the eleven visibility flags
            // of m_ColumnsModel. The same mapping appears in OnSearchETC and in the copy-back
            // below, so reordering grid columns means changing all three.
            this.m_grid_List.Columns[2].Visble = this.m_ColumnsModel.BillNoVisible;
            this.m_grid_List.Columns[3].Visble = this.m_ColumnsModel.DatetimeVisible;
            this.m_grid_List.Columns[4].Visble = this.m_ColumnsModel.ClassVisible;
            this.m_grid_List.Columns[5].Visble = this.m_ColumnsModel.ProVisible;
            this.m_grid_List.Columns[6].Visble = this.m_ColumnsModel.AccVisible;
            this.m_grid_List.Columns[7].Visble = this.m_ColumnsModel.AmtVisible;
            this.m_grid_List.Columns[8].Visble = this.m_ColumnsModel.TypeVisible;
            this.m_grid_List.Columns[9].Visble = this.m_ColumnsModel.PayerVisible;
            this.m_grid_List.Columns[10].Visble = this.m_ColumnsModel.MonthVisible;
            this.m_grid_List.Columns[11].Visble = this.m_ColumnsModel.RemarkVisible;
            this.m_grid_List.Columns[12].Visble = this.m_ColumnsModel.BillImageVisible;
            #endregion

            // Tag holds a saved layout of the form "tag%flag%tag%flag%...", as written by the loop
            // further down. Its flags override the model flags just applied.
            if (this.m_ColumnsModel.Tag != null)
            {
                string[] array = this.m_ColumnsModel.Tag.ToString().Split(new char[] { '%' });
                int num = 0;
                // The loop walks the split array in pairs, so array[num+1] is the flag for column
                // num/2. The tag half is ignored and only position counts. For example, "A%1%B%0%"
                // splits into ["A","1","B","0",""]: column 0 is shown, column 1 is hidden, and the
                // loop stops at num=4 because 5 is not less than 5. It also stops once it runs out
                // of grid columns.
                while (num + 1 < array.Length && num / 2 < this.m_grid_List.Columns.Count)
                {
                    // Only the exact text "0" hides a column; any other flag text shows it.
                    if (array[num + 1] == "0")
                    {
                        this.m_grid_List.Columns[num / 2].Visble = false;
                    }
                    else
                    {
                        this.m_grid_List.Columns[num / 2].Visble = true;
                    }
                    num += 2;
                }
            }
            // Copies the final column state back, so the model's flags include any overrides that
            // came from Tag.
            this.m_ColumnsModel.BillNoVisible = this.m_grid_List.Columns[2].Visble;
            this.m_ColumnsModel.DatetimeVisible = this.m_grid_List.Columns[3].Visble;
            this.m_ColumnsModel.ClassVisible = this.m_grid_List.Columns[4].Visble;
            this.m_ColumnsModel.ProVisible = this.m_grid_List.Columns[5].Visble;
            this.m_ColumnsModel.AccVisible = this.m_grid_List.Columns[6].Visble;
            this.m_ColumnsModel.AmtVisible = this.m_grid_List.Columns[7].Visble;
            this.m_ColumnsModel.TypeVisible = this.m_grid_List.Columns[8].Visble;
            this.m_ColumnsModel.PayerVisible = this.m_grid_List.Columns[9].Visble;
            this.m_ColumnsModel.MonthVisible = this.m_grid_List.Columns[10].Visble;
            this.m_ColumnsModel.RemarkVisible = this.m_grid_List.Columns[11].Visble;
            this.m_ColumnsModel.BillImageVisible = this.m_grid_List.Columns[12].Visble;
            // Tag is cleared and rebuilt from every column in order, so the next BindData reads
            // back the same layout. For example, a visible column tagged "PayId" followed by a
            // hidden column with a null tag gives "PayId%1%%0%".
            this.m_ColumnsModel.Tag = null;
            int num2 = 0;
            while (num2 < this.m_grid_List.Columns.Count)
            {
                this.m_ColumnsModel.Tag = string.Concat(new string[]
				{
					this.m_ColumnsModel.Tag,
					(this.m_grid_List.Columns[num2].Tag == null) ? "" : this.m_grid_List.Columns[num2].Tag.ToString(),
					"%",
					this.m_grid_List.Columns[num2].Visble ? "1" : "0",
					"%"
				});
                num2++;
            }
            // Stamps TagFlag with the current long date and long time, joined with no separator.
            this.m_ColumnsModel.TagFlag = DateTime.Now.ToLongDateString() + DateTime.Now.ToLongTimeString();
            this.m_dtpDeadline.DateTime = DateTime.Now;
            // Each page bind reloads every lookup combo from its dictionary and leaves it with no
            // selection. SearchSimple treats SelectedIndex -1 as "no filter on this field".
            this.m_comboBox_PayClass.DataSource = new PayclassDictBLL().GetPayclassName();
            this.m_comboBox_PayClass.SelectedIndex = -1;
            this.m_comboBox_PayPro.DataSource = new PayproDictBLL().GetPayproName();
            this.m_comboBox_PayPro.SelectedIndex = -1;
            this.m_comboBox_PayAcc.DataSource = new AccTypeBLL().GetAccName("0");
            this.m_comboBox_PayAcc.SelectedIndex = -1;
            this.m_comboBox_PayMode.DataSource = new PayModeBLL().GetPayModeName();
            this.m_comboBox_PayMode.SelectedIndex = -1;
            this.m_comboBox_PayStore.DataSource = new PayerBLL().GetPayerData("");
            this.m_comboBox_PayStore.SelectedIndex = -1;
            // m_dtb_Data must be non-null here because Rows is read before the table is replaced.
            if (this.m_dtb_Data.Rows.Count > 0)
            {
                this.m_dtb_Data.Rows.Clear();
            }
            // A plain page query carrying only page size and index, with no filter fragment.
            this.m_dtb_Data = new PayoutTallyBLL().GetPayoutTallyInfo(new PayoutTallyModel
            {
                PageSize = pageSize,
                PageIndex = pageIndex
            });
            // With rows, the grid is bound, row 0 is selected and the detail panel is loaded for
            // it. With none, the grid rows and the status text are cleared.
            if (this.m_dtb_Data.Rows.Count > 0)
            {
                this.m_grid_List.DataSource = this.m_dtb_Data;
                this.m_grid_List.SelectionClear();
                this.m_grid_List.SelectRow(0);
                this.InitialDataLayout();
            }
            else
            {
                this.m_grid_List.Rows.Clear();
                this.m_grid_List.Invalidate();
                this.m_toolStripStatusLabel_Status.Text = "";
            }
            // Builds the footer as "<Total label>:<row count>  <payout label>:<amount>", with the
            // amount in two decimals, so 1234.5 shows as "1234.50". The "{0}" format only passes
            // the built string through.
            this.m_pageControl.PageAttachText = string.Format("{0}", Settings.Default.LabelTotal + ":" + this.GetPageTotalCount("").ToString() + "  " + Settings.Default.LabelPayOutTotalAmt + ":" + this.GetPayoutTotalAmt("").ToString("0.00"));
            // Every path in this class that rewrites the footer sets this same color.
            this.m_pageControl.PageAttachTextForeColor = Color.FromArgb(22, 121, 193);
        }

        /// <summary>
        /// 初始化数据布局
        /// </summary>
        private void InitialDataLayout()
        {
            // With no grid rows there is no record to show, so the detail panel is left untouched.
            if (this.m_grid_List.Rows.Count <= 0)
            {
                return;
            }
            this.SetToolStripStatus();
            this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
            // UserAcc is the text of the Button stored in m_buttonS_SearchSimple.Tag; if that Tag
            // is not a Button, the cast throws InvalidCastException.
            this.pCtlInfoData1.PayoutTallyData.UserAcc = ((Button)this.m_buttonS_SearchSimple.Tag).Text;
            // Copying the grid's page size and index makes the detail query below fetch the same
            // page.
            this.pCtlInfoData1.PayoutTallyData.PageSize = this.m_pageControl.PageSize;
            this.pCtlInfoData1.PayoutTallyData.PageIndex = this.m_pageControl.PageIndex;
            // GetRowData is handed to the panel as its callback, so the panel can pull single
            // fields of the row selected in the grid.
            this.pCtlInfoData1.UCPayoutDtlEvent = new PayoutInfoData.UCPayoutDtl(this.GetRowData);
            // The panel is bound to a fresh query result of its own, not to m_dtb_Data.
            this.pCtlInfoData1.DataBind(new PayoutTallyBLL().GetPayoutTallyInfo(this.pCtlInfoData1.PayoutTallyData));
        }

        /// <summary>
        /// 设置工具条状态
        /// </summary>
        private void SetToolStripStatus()
        {
            // With no rows only New is set visible. This method never hides a button, so buttons
            // shown earlier stay visible.
            if (this.m_dtb_Data.Rows.Count == 0)
            {
                this.m_toolStripButton_New.Visible = true;
            }
            else
            {
                this.m_toolStripButton_New.Visible = true;
                this.m_toolStripButton_CopyNew.Visible = true;
                this.m_toolStripButton_Edit.Visible = true;
                this.m_toolStripButton_Delete.Visible = true;
                this.m_toolStripButton_First.Visible = true;
                this.m_toolStripButton_Previous.Visible = true;
                this.m_toolStripButton_Next.Visible = true;
                this.m_toolStripButton_Last.Visible = true;
            }
        }

        /// <summary>
        /// 获取行数据
        /// </summary>
        /// <returns>数据行</returns>
        private PayoutTallyModel GetRowData(string tag)
        {
            // With no selected row the result is null, so callers of this callback must handle
            // null.
            if (this.m_grid_List.SelectedRowIndex == -1)
            {
                return null;
            }
            // The grid's selected index is used directly as a row index into m_dtb_Data, which
            // relies on the grid being bound to that table in the same row order.
            DataRow dataRow = this.m_dtb_Data.Rows[this.m_grid_List.SelectedRowIndex];
            PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
            if (tag != null)
            {
                if (!(tag == "AccNo"))
                {
                    if (!(tag == "PayId"))
                    {
                        if (!(tag == "PayBillNo"))
                        {
                            if (!(tag == "PayClass"))
                            {
                                if (!(tag == "PayPro"))
                                {
                                    if (!(tag == "PayAccName"))
                                    {
                                        if (!(tag == "PayAmt1"))
                                        {
                                            if (!(tag == "PayMode"))
                                            {
                                                if (!(tag == "Payer"))
                                                {
                                                    if (!(tag == "PayYearMonth"))
                                                    {
                                                        if (!(tag == "PayRemark"))
                                                        {
                                                            // For "PayImage" the stored image is fetched by
                                                            // PayId. Only when an image exists is PayImage set
                                                            // to the path from GetOrigImagePath for the row's
                                                            // bill number, and ImageHelper.ConvertImage is given
                                                            // the image and that path.
                                                            if (tag == "PayImage")
                                                            {
                                                                Image image = new PayoutTallyBLL().GetRemarkImage(dataRow["PayId"].ToString());
                                                                if (image != null)
                                                                {
                                                                    payoutTallyModel.PayImage = ICommon.GetOrigImagePath(dataRow["PayBillNo"].ToString());
                                                                    ImageHelper.ConvertImage(image, payoutTallyModel.PayImage);
                                                                }
                                                                return payoutTallyModel;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            payoutTallyModel.PayRemark = dataRow["PayRemark"].ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        payoutTallyModel.PayYearMonth = dataRow["PayYearMonth"].ToString();
                                                    }
                                                }
                                                else
                                                {
                                                    payoutTallyModel.Payer = dataRow["Payer"].ToString();
                                                }
                                            }
                                            else
                                            {
                                                payoutTallyModel.PayMode = dataRow["PayMode"].ToString();
                                            }
                                        }
                                        else
                                        {
                                            payoutTallyModel.PayAmt1 = DataConvEx.ToDouble(dataRow["PayAmt1"]);
                                        }
                                    }
                                    else
                                    {
                                        payoutTallyModel.PayAccName = dataRow["PayAccName"].ToString();
                                    }
                                }
                                else
                                {
                                    payoutTallyModel.PayPro = dataRow["PayPro"].ToString();
                                }
                            }
                            else
                            {
                                payoutTallyModel.PayClass = dataRow["PayClass"].ToString();
                            }
                        }
                        else
                        {
                            payoutTallyModel.PayBillNo = dataRow["PayBillNo"].ToString();
                        }
                    }
                    else
                    {
                        payoutTallyModel.PayId = DataConvEx.ToInt32(dataRow["PayId"]);
                    }
                }
                else
                {
                    // The "AccNo" tag fills UserAcc from the AccNo column; there is no model field
                    // named AccNo.
                    payoutTallyModel.UserAcc = dataRow["AccNo"].ToString();
                }
            }
            return payoutTallyModel;
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void OnSearchETC()
        {
            // The builder collects " and ..." clauses that are passed as the where fragment to the
            // listing, the count and the total.
            StringBuilder stringBuilder = new StringBuilder();
            FrmFilter frmFilter = new FrmFilter();
            // The callback is attached before ShowDialog so the dialog can report column status
            // while it is open.
            frmFilter.SetDataColumnStat += new SetDataColumnStatCallback(this.SetDataColumnStat);
            // A result other than OK leaves the grid, the data and the footer unchanged.
            if (DialogResult.OK == frmFilter.ShowDialog())
            {
                if (this.m_grid_List.Columns != null && this.m_grid_List.Columns.Count > 0)
                {
                    #region 列表
                    // Columns 2 to 12 take the model's flags as they stand after the dialog
                    // closes.
                    this.m_grid_List.Columns[2].Visble = this.m_ColumnsModel.BillNoVisible;
                    this.m_grid_List.Columns[3].Visble = this.m_ColumnsModel.DatetimeVisible;
                    this.m_grid_List.Columns[4].Visble = this.m_ColumnsModel.ClassVisible;
                    this.m_grid_List.Columns[5].Visble = this.m_ColumnsModel.ProVisible;
                    this.m_grid_List.Columns[6].Visble = this.m_ColumnsModel.AccVisible;
                    this.m_grid_List.Columns[7].Visble = this.m_ColumnsModel.AmtVisible;
                    this.m_grid_List.Columns[8].Visble = this.m_ColumnsModel.TypeVisible;
                    this.m_grid_List.Columns[9].Visble = this.m_ColumnsModel.PayerVisible;
                    this.m_grid_List.Columns[10].Visble = this.m_ColumnsModel.MonthVisible;
                    this.m_grid_List.Columns[11].Visble = this.m_ColumnsModel.RemarkVisible;
                    this.m_grid_List.Columns[12].Visble = this.m_ColumnsModel.BillImageVisible; 
                    #endregion
                }

                #region Filter
                // A visible column doubles as "filter on this field": each visible column adds a
                // LIKE '%value%' clause on its database column, and hidden columns add nothing.
                // For example, BillNoVisible with BillNo "A1" adds " and <bill column> like
                // '%A1%'". An empty value produces like '%%'.
                if (this.m_ColumnsModel.BillNoVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayBillNo + " like '%" + EscapeSql(this.m_ColumnsModel.BillNo) + "%'");
                }
                if (this.m_ColumnsModel.DatetimeVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayDateTime + " like '%" + EscapeSql(this.m_ColumnsModel.Datetime) + "%'");
                }
                if (this.m_ColumnsModel.ClassVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayClass + " like '%" + EscapeSql(this.m_ColumnsModel.Class) + "%'");
                }
                if (this.m_ColumnsModel.ProVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayPro + " like '%" + EscapeSql(this.m_ColumnsModel.Pro) + "%'");
                }
                if (this.m_ColumnsModel.AccVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayAccName + " like '%" + EscapeSql(this.m_ColumnsModel.Acc) + "%'");
                }
                if (this.m_ColumnsModel.AmtVisible)
                {
                    // The amount filter is a half-open range: from AmtFrom inclusive to AmtTo
                    // exclusive, both written as quoted literals. With 10 and 20, an amount of 10
                    // matches but 20 does not.
                    stringBuilder.Append(" and " + CColumnsModel.IPayAmt1 + " >= '" + EscapeSql(this.m_ColumnsModel.AmtFrom) + "' and " + CColumnsModel.IPayAmt1 + " < '" + EscapeSql(this.m_ColumnsModel.AmtTo) + "'");
                }
                if (this.m_ColumnsModel.TypeVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayMode + " like '%" + EscapeSql(this.m_ColumnsModel.Type) + "%'");
                }
                if (this.m_ColumnsModel.PayerVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayer + " like '%" + EscapeSql(this.m_ColumnsModel.Payer) + "%'");
                }
                if (this.m_ColumnsModel.MonthVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayYearMonth + " like '%" + EscapeSql(this.m_ColumnsModel.Month) + "%'");
                }
                if (this.m_ColumnsModel.RemarkVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPayRemark + " like '%" + EscapeSql(this.m_ColumnsModel.Remark) + "%'");
                }
                if (this.m_ColumnsModel.BillImageVisible)
                {
                    stringBuilder.Append(" and " + CColumnsModel.IPaybill_image + " like '%" + EscapeSql(this.m_ColumnsModel.BillImage) + "%'");
                }
                #endregion

                // The filtered query uses the pager's current page, not page 1.
                this.m_dtb_Data = new PayoutTallyBLL().GetPayoutTallyInfo(new PayoutTallyModel
                {
                    PageSize = this.m_pageControl.PageSize,
                    PageIndex = this.m_pageControl.PageIndex
                }, stringBuilder.ToString());
                if (this.m_dtb_Data.Rows.Count > 0)
                {
                    this.m_grid_List.DataSource = this.m_dtb_Data;
                    this.m_grid_List.SelectionClear();
                    this.m_grid_List.SelectRow(0);
                    this.InitialDataLayout();
                }
                else
                {
                    this.m_grid_List.Rows.Clear();
                    this.m_grid_List.Invalidate();
                    this.SetToolStripStatus();
                    this.m_toolStripStatusLabel_Status.Text = "";
                }
                // The count and the total use the same fragment as the listing, so the footer
                // describes the filtered set.
                this.m_pageControl.PageAttachText = string.Format("{0}", Settings.Default.LabelTotal + ":" + this.GetPageTotalCount(stringBuilder.ToString()).ToString() + "  " + Settings.Default.LabelPayOutTotalAmt + ":" + this.GetPayoutTotalAmt(stringBuilder.ToString()).ToString("0.00"));
                this.m_pageControl.PageAttachTextForeColor = Color.FromArgb(22, 121, 193);
            }
        }

        #region m_grid_List mouse
        private void m_grid_List_MouseEnter(object sender, EventArgs e)
        {
            // Focusing the grid when the mouse enters lets keyboard input reach it without a click
            // first.
            this.m_grid_List.Select();
        }

        /// <summary>
        /// Any mouse-up on the grid enables the copy menu item; nothing in this class disables it
        /// again.
        /// </summary>
        private void m_grid_List_MouseUp(object sender, MouseEventArgs e)
        {
            //复制选择的数据
            this.m_toolStripMenuItem_Copy.Enabled = true;
        }
        #endregion

        #region toolStrip
        /// <summary>
        /// 工具条处理
        /// </summary>
        private void TsbEvent(Enum item)
        {
            // The Enum argument is cast to ToolStripItemClick, so every caller passes a value of
            // that type.
            ToolStripItemClick toolStripItemClick = (ToolStripItemClick)item;
            switch (toolStripItemClick)
            {
                case ToolStripItemClick.New:
                    {
                        this.pCtlInfoData1.SetEditPattern(EditPattern.New);
                        this.CreateAnimation(true, false);
                        break;
                    }
                case ToolStripItemClick.CopyNew:
                    {
                        // When Edit is enabled, the panel is rebound in edit mode to its current
                        // PayoutTallyData before it opens, so the new record starts as a copy.
                        // Otherwise it opens as a blank new record.
                        if (this.m_toolStripButton_Edit.Enabled)
                        {
                            this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
                            this.pCtlInfoData1.DataBind(this.pCtlInfoData1.PayoutTallyData);
                        }
                        else
                        {
                            this.pCtlInfoData1.SetEditPattern(EditPattern.New);
                        }
                        this.CreateAnimation(true, false);
                        break;
                    }
                case ToolStripItemClick.Edit:
                    {
                        // Edit only opens the panel when the grid has a selected item.
                        if (this.m_grid_List.SelectedItem != null)
                        {
                            this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
                            this.CreateAnimation(true, false);
                        }
                        break;
                    }
                case ToolStripItemClick.Save:
                    {
                        // Save takes no action in this handler.
                        break;
                    }
                case ToolStripItemClick.Delete:
                    {
                        this.OnDataDel();
                        break;
                    }
                case ToolStripItemClick.Close:
                    {
                        this.CreateAnimation(false, false);
                        break;
                    }
                case ToolStripItemClick.Refresh:
                    {
                        // Down is the state CreateAnimation(false, ...) sets when collapsing, so
                        // the panel's own data is rebound only while it is collapsed. After that,
                        // the current page is always reloaded without a filter.
                        if (this.slider.ButtonDirection == ShrinkButton.ButtonDirections.Down)
                        {
                            this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
                            this.pCtlInfoData1.DataBind(this.pCtlInfoData1.PayoutTallyData);
                        }
                        this.m_dtb_Data = new PayoutTallyBLL().GetPayoutTallyInfo(new PayoutTallyModel
                        {
                            PageSize = this.m_pageControl.PageSize,
                            PageIndex = this.m_pageControl.PageIndex
                        });
                        if (this.m_dtb_Data.Rows.Count > 0)
                        {
                            this.m_grid_List.DataSource = this.m_dtb_Data;
                            this.m_grid_List.SelectionClear();
                            this.m_grid_List.SelectRow(0);
                            this.InitialDataLayout();
                        }
                        else
                        {
                            this.m_grid_List.Rows.Clear();
                            this.m_grid_List.Invalidate();
                            this.SetToolStripStatus();
                            this.m_toolStripStatusLabel_Status.Text = "";
                        }
                        this.m_pageControl.PageAttachText = string.Format("{0}", Settings.Default.LabelTotal + ":" + this.GetPageTotalCount("").ToString() + "  " + Settings.Default.LabelPayOutTotalAmt + ":" + this.GetPayoutTotalAmt("").ToString("0.00"));
                        this.m_pageControl.PageAttachTextForeColor = Color.FromArgb(22, 121, 193);
                        break;
                    }
                case ToolStripItemClick.SearchSimple:
                    {
                        // The panel is collapsed first. The search then runs only when the panel's
                        // UserAcc differs from the text of the account button.
                        this.CreateAnimation(false, false);
                        if (this.pCtlInfoData1.PayoutTallyData.UserAcc != ((Button)this.m_buttonS_SearchSimple.Tag).Text)
                        {
                            PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
                            payoutTallyModel.UserAcc = ((Button)this.m_buttonS_SearchSimple.Tag).Text;
                            payoutTallyModel.PageSize = this.m_pageControl.PageSize;
                            payoutTallyModel.PageIndex = this.m_pageControl.PageIndex;
                            payoutTallyModel.PayBillNo = this.m_textBox_TradeBillNo.Text.Trim();
                            // An empty date text falls back to today. Otherwise Convert.ToDateTime
                            // parses the text and throws on text it cannot read.
                            string text = this.m_dtp_Time.Text.Trim();
                            DateTime dateTime = DateTime.Now;
                            if (text != "")
                            {
                                dateTime = Convert.ToDateTime(this.m_dtp_Time.Text.Trim());
                            }
                            // The date is kept as a short date string, and the clause built from
                            // it is always added, so a blank picker filters to today's date.
                            payoutTallyModel.PayDateTime1 = dateTime.ToShortDateString();
                            // A combo adds its field only when an item is selected; otherwise the
                            // model keeps its default for that field.
                            if (this.m_comboBox_PayClass.SelectedIndex != -1)
                            {
                                payoutTallyModel.PayClass = this.m_comboBox_PayClass.Text.Trim();
                            }
                            if (this.m_comboBox_PayPro.SelectedIndex != -1)
                            {
                                payoutTallyModel.PayPro = this.m_comboBox_PayPro.Text.Trim();
                            }
                            if (this.m_comboBox_PayAcc.SelectedIndex != -1)
                            {
                                payoutTallyModel.PayAccName = this.m_comboBox_PayAcc.Text.Trim();
                            }
                            // An amount of 0 counts as "no amount filter" at the check further
                            // down. Any other value becomes an exact-equality clause appended
                            // without quotes.
                            payoutTallyModel.PayAmt1 = DataConvEx.ToDouble(this.m_textBox_TradeBillAmt.Text.Trim());
                            if (this.m_comboBox_PayMode.SelectedIndex != -1)
                            {
                                payoutTallyModel.PayMode = this.m_comboBox_PayMode.Text.Trim();
                            }
                            if (this.m_comboBox_PayStore.SelectedIndex != -1)
                            {
                                payoutTallyModel.Payer = this.m_comboBox_PayStore.Text.Trim();
                            }
                            // Year-month is the year text followed directly by the month text,
                            // each trimmed.
                            payoutTallyModel.PayYearMonth = this.m_textBox_TradeYear.Text.Trim() + this.m_textBox_TradeMonth.Text.Trim();
                            payoutTallyModel.PayRemark = this.m_richTextBox_Remark.Text.Trim();
                            string text2 = "";
                            if (payoutTallyModel.PayBillNo != "")
                            {
                                text2 = text2 + " and " + CColumnsModel.IPayBillNo + " like '%" + EscapeSql(payoutTallyModel.PayBillNo) + "%'";
                            }
                            text2 = string.Concat(new string[]
							{
								text2,
								" and ",
								CColumnsModel.IPayDateTime,
								" like '%",
								EscapeSql(payoutTallyModel.PayDateTime1),
								"%'"
							});
                            if (payoutTallyModel.PayClass != "")
                            {
                                text2 = text2 + " and " + CColumnsModel.IPayClass + " like '%" + EscapeSql(payoutTallyModel.PayClass) + "%'";
                            }
                            if (payoutTallyModel.PayPro != "")
                            {
                                text2 = text2 + " and " + CColumnsModel.IPayPro + " like '%" + EscapeSql(payoutTallyModel.PayPro) + "%'";
                            }
                            if (payoutTallyModel.PayAccName != "")
                            {
                                text2 = text2 + " and " + CColumnsModel.IPayAccName + " like '%" + EscapeSql(payoutTallyModel.PayAccName) + "%'";
                            }
                            if (payoutTallyModel.PayAmt1 != 0.0)
                            {
                                text2 = string.Concat(new object[]
								{
									text2,
									" and ",
									CColumnsModel.IPayAmt1,
									" = ",
									payoutTallyModel.PayAmt1
								});
                            }
                            if (payoutTallyModel.PayMode != "")
                            {
                                text2 = text2 + " and " + CColumnsModel.IPayMode + " like '%" + EscapeSql(payoutTallyModel.PayMode) + "%'";
                            }
                            if (payoutTallyModel.Payer != "")
                            {
                                text2 = text2 + " and " + CColumnsModel.IPayer + " like '%" + EscapeSql(payoutTallyModel.Payer) + "%'";
                            }
                            // The year-month and remark clauses are always added; empty input
                            // gives like '%%'.
                            text2 = string.Concat(new string[]
							{
								text2,
								" and ",
								CColumnsModel.IPayYearMonth,
								" like '%",
								EscapeSql(payoutTallyModel.PayYearMonth),
								"%'"
							});
                            text2 = string.Concat(new string[]
							{
								text2,
								" and ",
								CColumnsModel.IPayRemark,
								" like '%",
								EscapeSql(payoutTallyModel.PayRemark),
								"%'"
							});
                            // Both the filled model and the fragment go to the BLL, and the footer
                            // below uses the same fragment.
                            this.m_dtb_Data = new PayoutTallyBLL().GetPayoutTallyInfo(payoutTallyModel, text2);
                            if (this.m_dtb_Data.Rows.Count > 0)
                            {
                                this.m_grid_List.DataSource = this.m_dtb_Data;
                                this.m_grid_List.SelectionClear();
                                this.m_grid_List.SelectRow(0);
                                this.InitialDataLayout();
                            }
                            else
                            {
                                this.m_grid_List.Rows.Clear();
                                this.m_grid_List.Invalidate();
                                this.SetToolStripStatus();
                                this.m_toolStripStatusLabel_Status.Text = "";
                            }
                            this.m_pageControl.PageAttachText = string.Format("{0}", Settings.Default.LabelTotal + ":" + this.GetPageTotalCount(text2).ToString() + "  " + Settings.Default.LabelPayOutTotalAmt + ":" + this.GetPayoutTotalAmt(text2).ToString("0.00"));
                            this.m_pageControl.PageAttachTextForeColor = Color.FromArgb(22, 121, 193);
                        }
                        break;
                    }
                case ToolStripItemClick.SearchETC:
                    {
                        // The advanced search runs through the filter dialog; see OnSearchETC.
                        this.OnSearchETC();
                        break;
                    }
                case ToolStripItemClick.First:
                    {
                        // First, Previous, Next and Last each put the panel in edit mode, set its
                        // account from the account button, and bind the record the BLL returns
                        // relative to the panel's current PayoutTallyData.
                        this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
                        this.pCtlInfoData1.PayoutTallyData.UserAcc = ((Button)this.m_buttonS_SearchSimple.Tag).Text;
                        this.pCtlInfoData1.DataBind(new PayoutTallyBLL().FirstData(this.pCtlInfoData1.PayoutTallyData));
                        break;
                    }
                case ToolStripItemClick.Previous:
                    {
                        this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
                        this.pCtlInfoData1.PayoutTallyData.UserAcc = ((Button)this.m_buttonS_SearchSimple.Tag).Text;
                        this.pCtlInfoData1.DataBind(new PayoutTallyBLL().PreviousData(this.pCtlInfoData1.PayoutTallyData));
                        break;
                    }
                case ToolStripItemClick.Next:
                    {
                        this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
                        this.pCtlInfoData1.PayoutTallyData.UserAcc = ((Button)this.m_buttonS_SearchSimple.Tag).Text;
                        this.pCtlInfoData1.DataBind(new PayoutTallyBLL().NextData(this.pCtlInfoData1.PayoutTallyData));
                        break;
                    }
                case ToolStripItemClick.Last:
                    {
                        this.pCtlInfoData1.SetEditPattern(EditPattern.Edit);
                        this.pCtlInfoData1.PayoutTallyData.UserAcc = ((Button)this.m_buttonS_SearchSimple.Tag).Text;
                        this.pCtlInfoData1.DataBind(new PayoutTallyBLL().LastData(this.pCtlInfoData1.PayoutTallyData));
                        break;
                    }
                case ToolStripItemClick.OptionSet:
                    {
                        // OptionSet toggles whether shortcut keys are shown; each call reverses
                        // the stored setting.
                        this.SetShowShortcutKeysStatus();
                        break;
                    }
                default:
                    {
                        // Any unhandled item shows its name and integer value in a message box.
                        MessageBox.Show(string.Concat(new string[]
						{
							"Not found:(",
							toolStripItemClick.GetName(),
							")(",
							toolStripItemClick.ChangeToInt().ToString(),
							")"
						}));
                        break;
                    }
            }
        }
        
        private void OnToolStripItem_Click(object sender, EventArgs e)
        {
            // Only ToolStripMenuItem senders are handled; any other sender is ignored here.
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
                if (toolStripMenuItem.Name == this.m_toolStripMenuItem_Copy.Name)
                {
                    this.m_grid_List.SetTextToClipboard();
                }
                else
                {
                    // A menu item is dispatched through the first toolbar item that has the same
                    // ToolTipText and a ToolStripItemClick Tag. If none matches, nothing happens.
                    foreach (ToolStripItem toolStripItem in this.m_toolStrip.Items)
                    {
                        if (toolStripMenuItem.ToolTipText == toolStripItem.ToolTipText && toolStripItem.Tag is ToolStripItemClick)
                        {
                            this.TsbEvent((ToolStripItemClick)toolStripItem.Tag);
                            break;
                        }
                    }
                }
            }
        }

        private void OnDataDel()
        {
            // With no selected row, the method returns without asking for confirmation.
            if (this.m_grid_List.SelectedRowIndex == -1)
            {
                return;
            }
            DataRow dataRow = this.m_dtb_Data.Rows[this.m_grid_List.SelectedRowIndex];
            // The confirmation shows the bill number and account of the selected row, and deletion
            // proceeds only on OK.
            if (MsgBoxHelper.Question(Settings.Default.LabelMsgConfirmDelete, "\n(" + dataRow["PayBillNo"].ToString() + ":" + dataRow["AccNo"].ToString() + ")\n" + Settings.Default.LabelDeleteAccount + "\n") == DialogResult.OK)
            {
                // The id and bill number are written into the panel's shared PayoutTallyData,
                // which is then passed to the delete call.
                this.pCtlInfoData1.PayoutTallyData.PayId = DataConvEx.ToInt32(dataRow["PayId"]);
                this.pCtlInfoData1.PayoutTallyData.PayBillNo = dataRow["PayBillNo"].ToString();
                // Only a successful delete reloads the current page, unfiltered, and rewrites the
                // footer; a failed delete leaves the view as it was.
                if (new PayoutTallyBLL().DeletePayoutTallyData(this.pCtlInfoData1.PayoutTallyData))
                {
                    this.m_dtb_Data = new PayoutTallyBLL().GetPayoutTallyInfo(new PayoutTallyModel
                    {
                        PageSize = this.m_pageControl.PageSize,
                        PageIndex = this.m_pageControl.PageIndex
                    });
                    if (this.m_dtb_Data.Rows.Count > 0)
                    {
                        this.m_grid_List.DataSource = this.m_dtb_Data;
                        this.m_grid_List.SelectionClear();
                        this.m_grid_List.SelectRow(0);
                        this.InitialDataLayout();
                    }
                    else
                    {
                        this.m_grid_List.Rows.Clear();
                        this.m_grid_List.Invalidate();
                        this.SetToolStripStatus();
                        this.m_toolStripStatusLabel_Status.Text = "";
                    }
                    this.m_pageControl.PageAttachText = string.Format("{0}", Settings.Default.LabelTotal + ":" + this.GetPageTotalCount("").ToString() + "  " + Settings.Default.LabelPayOutTotalAmt + ":" + this.GetPayoutTotalAmt("").ToString("0.00"));
                    this.m_pageControl.PageAttachTextForeColor = Color.FromArgb(22, 121, 193);
                }
            }
        }

        #region T2311W00
        /// <summary>
        /// 付款明细新增事件
        /// </summary>
        private void OnDataNew()
        {
            // The model is set on the static FrmPayoutEdit.PayoutModel before the dialog is
            // constructed, so it is in place whenever the form reads it. It carries the current
            // account, page size and page index.
            FrmPayoutEdit.PayoutModel = new PayoutTallyModel
            {
                UserAcc = ((Button)this.m_buttonS_SearchSimple.Tag).Text,
                PageSize = this.m_pageControl.PageSize,
                PageIndex = this.m_pageControl.PageIndex
            };
            FrmPayoutEdit frmPayoutEdit = new FrmPayoutEdit();
            // The list is reloaded only when the edit dialog returns OK.
            if (DialogResult.OK == frmPayoutEdit.ShowDialog())
            {
                this.m_dtb_Data = new PayoutTallyBLL().GetPayoutTallyInfo(new PayoutTallyModel
                {
                    PageSize = this.m_pageControl.PageSize,
                    PageIndex = this.m_pageControl.PageIndex
                });
                if (this.m_dtb_Data.Rows.Count > 0)
                {
                    this.m_grid_List.DataSource = this.m_dtb_Data;
                    this.m_grid_List.SelectionClear();
                    this.m_grid_List.SelectRow(0);
                    this.InitialDataLayout();
                }
                else
                {
                    this.m_grid_List.Rows.Clear();
                    this.m_grid_List.Invalidate();
                    this.SetToolStripStatus();
                    this.m_toolStripStatusLabel_Status.Text = "";
                }
                this.m_pageControl.PageAttachText = string.Format("{0}", Settings.Default.LabelTotal + ":" + this.GetPageTotalCount("").ToString() + "  " + Settings.Default.LabelPayOutTotalAmt + ":" + this.GetPayoutTotalAmt("").ToString("0.00"));
                this.m_pageControl.PageAttachTextForeColor = Color.FromArgb(22, 121, 193);
            }
        }
        #endregion
        #endregion

        #region FrmMainParent
        public void SetShowShortcutKeysStatus()
        {
            // The current setting is read once and everything below acts on its opposite. When
            // shortcuts are currently shown, handlers are removed and the menu stops showing keys;
            // when they are hidden, the reverse happens.
            bool showShortcutKeys = Settings.Default.ShowShortcutKeys;
            this.m_toolStripMenuItem_OptionSet.ShowShortcutKeys = !showShortcutKeys;
            IEnumerator enumerator = null;
            try
            {
                enumerator = this.Controls.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Control control;
                    if ((control = (enumerator.Current as Control)) != null)
                    {
                        EventHandler value = this.SetControlKeyEvent();
                        // For each direct child control, reflection looks up a method named by
                        // SetMethodPattern.Remove or .Add and invokes it with the key-down and
                        // then the mouse-up event key. A control without such a method is skipped.
                        // Only direct children are visited, not nested controls.
                        MethodInfo method = control.GetType().GetMethod(showShortcutKeys ? SetMethodPattern.Remove : SetMethodPattern.Add);
                        if (method != null)
                        {
                            method.Invoke(control, new object[]
							{
								MenuSoftKeyClick.KeyDownEvent,
								value
							});
                        }
                        MethodInfo method2 = control.GetType().GetMethod(showShortcutKeys ? SetMethodPattern.Remove : SetMethodPattern.Add);
                        if (method2 != null)
                        {
                            method2.Invoke(control, new object[]
							{
								MenuSoftKeyClick.MouseUpEvent,
								value
							});
                        }
                    }
                }
            }
            finally
            {
                // The enumerator is disposed when it implements IDisposable, just as a foreach
                // loop would do.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // The slider's child-control list is rebuilt from the current control tree after the
            // handlers change.
            this.slider.ChildControlCollection.Clear();
            this.slider.ChildControlCollection = ICommon.GetAllChildControl(this.slider);
            // Flipping and saving the stored setting makes the next call reverse this one.
            Settings.Default.ShowShortcutKeys = !showShortcutKeys;
            Settings.Default.Save();
        }

        public void CreateAnimation(bool animationFlag, bool mouseDown)
        {
            // num is the distance still to travel: SplitterRatio minus (SplitterDistance minus
            // SplitterWidth). num2 is that distance split into 11 integer steps. For example,
            // ratio 300, distance 80 and width 4 give num = 300 - 76 = 224 and num2 = 20. When num
            // is 0, the effects below are called with 0 instead.
            int num = 0;
            int num2 = 200;
            if (this.m_split.SplitterRatio - (this.m_split.SplitterDistance - this.m_split.SplitterWidth) != 0)
            {
                num = this.m_split.SplitterRatio - (this.m_split.SplitterDistance - this.m_split.SplitterWidth);
                num2 = num / 11;
            }
            if (!animationFlag)
            {
                // Closing is skipped once the control is disposed, and also when this control is
                // itself the top-level control.
                if (base.IsDisposed)
                {
                    return;
                }
                if (base.TopLevelControl != this)
                {
                    // Each direction acts only when the slider is not already in that state, so
                    // repeated open or close calls do nothing.
                    if (this.slider.ButtonDirection != ShrinkButton.ButtonDirections.Down)
                    {
                        this.slider.ButtonDirection = ShrinkButton.ButtonDirections.Down;
                        if (num == 0)
                        {
                            this.slider.ControlEffect.CloseEffect(this.pCtlInfoData1, 0, false);
                        }
                        else
                        {
                            this.slider.ControlEffect.CloseEffect(this.pCtlInfoData1, num2, mouseDown);
                        }
                    }
                }
            }
            else if (this.slider.ButtonDirection != ShrinkButton.ButtonDirections.Up)
            {
                this.slider.ButtonDirection = ShrinkButton.ButtonDirections.Up;
                if (num == 0)
                {
                    this.slider.ControlEffect.OpenEffect(this.pCtlInfoData1, 0, 0, false);
                }
                else
                {
                    this.slider.ControlEffect.OpenEffect(this.pCtlInfoData1, num, num2, mouseDown);
                }
            }
        } 
        #endregion
    }
}
