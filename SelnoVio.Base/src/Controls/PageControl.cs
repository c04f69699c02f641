/*
 * Adds a paging bar that keeps a zero-based PageIndex, a TotalCount and a PageCount, and shows
 * them through a DuiPageControlEx child whose text, page-size and colour properties it passes
 * straight through. Each first, previous, next, last or go click in the child first moves
 * PageIndex and then calls CalculatePage. CalculatePage raises DataSourceEvent so a subscriber can
 * load the page at the new PageIndex and hand back the total record count through its out
 * parameter. PageCount and both label texts are then rebuilt from that total. The page-size combo
 * selection in the child is raised again as CmbPageSizeSelectedIndexChanged, with this control as
 * sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Common;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 分页用户控件
    /// </summary>
    public partial class PageControl : DSkinBaseControl
    {
        #region 事件

        /// <summary>
        /// 每页显示记录数列表选项的单击事件
        /// </summary>
        [Category("分页控件事件"), Description("每页显示记录数列表控件中的被选中项目索引改变时候发生")]
        public event EventHandler CmbPageSizeSelectedIndexChanged;
        #endregion

        #region 属性


        #region 公共属性

        /// <summary>
        /// Used only as the divisor in CalculatePage, so it must stay above zero. It is not linked
        /// to PageDisplayNum, so a change in the combo box reaches it only if a handler copies the
        /// value over.
        /// </summary>
        private int pageSize = 40;

        /// <summary>
        /// 每页显示记录数
        /// </summary>
        [Browsable(false)]
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        /// <summary>
        /// 当前页,从0开始：
        /// </summary>
        [Browsable(false)]
        public int PageIndex
        {
            // Zero-based; the page label and the go box show it plus one.
            get;
            set;
        }

        /// <summary>
        /// 数据总记录数
        /// </summary>
        [Browsable(false)]
        public int TotalCount
        {
            // Overwritten by each CalculatePage call that has a DataSourceEvent subscriber; with
            // none, it keeps whatever a caller assigned.
            get;
            set;
        }

        /// <summary>
        /// 总页数
        /// </summary>
        [Browsable(false)]
        public int PageCount
        {
            // Set only by CalculatePage, so between calls it reflects the total from the last
            // calculation.
            get;
            set;
        }
        #endregion

        #region 控件属性
        /// <summary>
        /// 当前页及总页数
        /// </summary>
        [Category("分页控件属性"), Browsable(true), Description("当前页及总页数"), DefaultValue("当前页：1/共0页")]
        public string CurrPageCount
        {
            get
            {
                 
                return DuiPageControlEx.CurrPageCount;
            }
            set
            {
                DuiPageControlEx.CurrPageCount = value;
            }
        }
        /// <summary>
        /// 数据总记录数
        /// </summary>
        [Category("分页控件属性"), Browsable(true), Description("数据总记录数"), DefaultValue("总记录数：0条")]
        public string TotalPageLine
        {
            get
            {
                
                return DuiPageControlEx.TotalPageLine;
            }
            set
            {
                DuiPageControlEx.TotalPageLine = value;
            }
        }

        /// <summary>
        /// 跳转至指定页
        /// </summary>
        [Category("分页控件属性"), Browsable(true), Description("跳转至指定页"), DefaultValue("0")]
        public string PageGoNum
        {
            get
            {
           
                return DuiPageControlEx.PageGoNum;
            }
            set
            {
                DuiPageControlEx.PageGoNum = value;
            }
        }
        /// <summary>
        /// 每页显示记录数(数值)
        /// </summary>
        [Category("分页控件属性"), Browsable(true), Description("与组合框控件关联的文本（每页显示的记录数）"), DefaultValue(40)]
        public int PageDisplayNum
        {
            get
            {
                return DuiPageControlEx.PageDisplayNum;
            }
            set
            {
                DuiPageControlEx.PageDisplayNum = value;
            }
        }
        /// <summary>
        /// 每页显示选择框选中的索引
        /// </summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get
            {
                return DuiPageControlEx.SelectedIndex;
            }
            set
            {
                DuiPageControlEx.SelectedIndex = value;
            }
        }

         
        /// <summary>
        /// 附加显示的文本消息
        /// </summary>
        [Category("分页控件属性"), Description("与分页控件栏关联的附加文本信息")]
        public string PageAttachText {
            get
            {
         
                return DuiPageControlEx.PageAttachText;
            }
            set
            {
                DuiPageControlEx.PageAttachText = value;
            }
        }
        /// <summary>
        /// 附加显示的文本消息颜色
        /// </summary>
        [Category("分页控件属性"), Description("与分页控件栏关联的附加文本的颜色")]
        public Color PageAttachTextForeColor
        {
            get
            {
                return DuiPageControlEx.PageAttachMsgColor;
            }
            set
            {
                DuiPageControlEx.PageAttachMsgColor = value;
            }
        }
        #endregion
        #endregion

        #region 数据源事件
        /// <summary>
        /// 绑定数据源, giving the total number of records
        /// </summary>
        public delegate void BindDataSource(out int totalCount);

        /// <summary>
        /// The out parameter lets subscribers report the total after loading. When several are
        /// attached, the multicast call leaves totalCount from the last one invoked.
        /// </summary>
        public event BindDataSource DataSourceEvent;

        /// <summary>
        /// DataSourceEvent under the names its callers use
        /// </summary>
        public event BindDataSource BindSource { add { DataSourceEvent += value; } remove { DataSourceEvent -= value; } }

        /// <summary>
        /// Like BindSource, this only forwards add and remove to DataSourceEvent, so handlers
        /// attached under any of the three names are raised by CalculatePage.
        /// </summary>
        public event BindDataSource OnBindDataTotal { add { DataSourceEvent += value; } remove { DataSourceEvent -= value; } }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PageControl()
        {
            InitializeComponent();

            //定义函数对象
            this.DuiPageControlEx.CmbPageSizeSelectedIndexChanged += new EventHandler((a, c) =>
            {
                // Copied to a local before the null test so the handler cannot be removed between
                // the test and the call. The sender is replaced with this, so subscribers see the
                // PageControl rather than the inner child.
                EventHandler handler = CmbPageSizeSelectedIndexChanged;
                if (handler != null)
                {
                    handler(this, c);
                }
            });
            this.DuiPageControlEx.ButtonPageFirstClick += new EventHandler((a, c) =>
            {
                // PageIndex is set before CalculatePage so the data handler it raises reads the
                // new page.
                this.PageIndex = 0;
                CalculatePage();
            });
            this.DuiPageControlEx.ButtonPagePreClick += new EventHandler((a, c) =>
            {
                // Clamped at zero, so pressing previous on the first page reloads page 0.
                --PageIndex;
                if (PageIndex < 0)
                {
                    PageIndex = 0;
                }
                CalculatePage();
            });

            this.DuiPageControlEx.ButtonPageNextClick += new EventHandler((a, c) =>
            {
                ++PageIndex;
                // PageCount here is the value from the last CalculatePage. With 3 pages and
                // PageIndex 2, the increment gives 3, which is clamped back to 2. Math.Max keeps
                // the index at 0 when PageCount is 0.
                if (PageIndex > PageCount - 1)
                {
                    PageIndex = Math.Max(PageCount - 1, 0);
                }
                CalculatePage();
            });
            this.DuiPageControlEx.ButtonPageLastClick += new EventHandler((a, c) =>
            {
                // With 0 pages, Max(-1, 0) gives index 0 instead of -1.
                this.PageIndex = Math.Max(this.PageCount - 1, 0);
                CalculatePage();
            });


            this.DuiPageControlEx.ButtonPageGoClick += new EventHandler((a, c) =>
            {
                // Each check shows a message, refocuses and selects the go box, and returns
                // without changing PageIndex or reloading.
                if (StringEx.IsEmpty(PageGoNum))
                {
                    MsgBoxHelper.Show("跳转页数不能为空！", "提示");
                    PageGoTextBoxFocus();
                    return;
                }

                if (DataConvEx.ToInt32(PageGoNum) < 0)
                {
                    MsgBoxHelper.Show("跳转页数不能小于0！", "提示");
                    PageGoTextBoxFocus();
                    return;
                }

                // A number equal to PageCount passes, so entering 3 with 3 pages goes to index 2.
                if (DataConvEx.ToInt32(PageGoNum) > this.PageCount)
                {
                    MsgBoxHelper.Show("跳转页数大于总页数！", "提示");
                    PageGoTextBoxFocus();
                    return;
                }

                // Zero passes the checks above. It writes the current one-based page into the box
                // and then goes to the first page.
                if (DataConvEx.ToInt32(PageGoNum) == 0)
                {
                    this.PageGoNum = string.Format("{0}", PageIndex + 1);
                    this.PageIndex = 0;
                }
                else
                {
                    // Converts the one-based entry to the zero-based index: entering 5 gives
                    // PageIndex 4.
                    this.PageIndex = DataConvEx.ToInt32(PageGoNum) - 1;
                }
                CalculatePage();
            });

        }

        #endregion

        #region 方法
        /// <summary>
        /// 让跳转文本框获得焦点， 并全选文本
        /// </summary>
        public void PageGoTextBoxFocus()
        {
            DuiPageControlEx.PageGoTextBoxFocus();
        }
        /// <summary>
        /// 统计页面
        /// </summary>
        public void CalculatePage()
        {

            // Without a subscriber, TotalCount keeps its earlier value and only the page count and
            // labels are recalculated.
            if (DataSourceEvent != null)
            {
                //触发完成查询操作，更新总数
                int totalCount;
                DataSourceEvent(out totalCount);
                this.TotalCount = totalCount;
            }
            TotalPageLine = string.Format("总记录数：{0}条", TotalCount);

            // Ceiling division: 85 records at 40 per page gives 85 % 40 = 5, so 85 / 40 + 1 = 3
            // pages. 80 records gives 2 pages, and 0 records gives 0, so the label then reads 1/0.
            PageCount = TotalCount % PageSize == 0 ? TotalCount / PageSize : (TotalCount / PageSize + 1);
            // Built after PageCount so the label matches the total just received.
            CurrPageCount = string.Format("当前页：{0}/共{1}页", PageIndex + 1, PageCount);
        }


        /// <summary>
        /// CalculatePage under the names its callers use
        /// </summary>
        public void Bind()
        {
            // Bind and BindData run the same recalculation. A caller that changes PageIndex or
            // PageSize itself needs to call one of them so the data and labels follow.
            CalculatePage();
        }

        public void BindData()
        {
            CalculatePage();
        }

        #endregion

        #region 重写方法

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds a container, so it is disposed only
            // in that case, before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private DuiPageControlEx DuiPageControlEx;

        /// <summary>
        /// Layout is suspended while the child is configured. The child is then docked to fill the
        /// 835 by 32 area and added to DUIControls rather than to Controls. PageDisplayNum 0 and
        /// SelectedIndex -1 start the combo with no selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.DuiPageControlEx = new DuiPageControlEx();
            this.DuiPageControlEx.SuspendLayout();
            this.SuspendLayout();
            // 
            // DuiPageControlEx
            // 
            this.DuiPageControlEx.AutoSize = false;
            this.DuiPageControlEx.BackColor = Color.FromArgb(33, 35, 41);
            this.DuiPageControlEx.Borders.AllColor = Color.FromArgb(42, 46, 58);
            this.DuiPageControlEx.Borders.BottomColor = Color.FromArgb(42, 46, 58);
            this.DuiPageControlEx.Borders.LeftColor = Color.FromArgb(42, 46, 58);
            this.DuiPageControlEx.Borders.RightColor = Color.FromArgb(42, 46, 58);
            this.DuiPageControlEx.Borders.TopColor = Color.FromArgb(42, 46, 58);
            this.DuiPageControlEx.DesignModeCanMove = false;
            this.DuiPageControlEx.DesignModeCanResize = false;
            this.DuiPageControlEx.Dock = DockStyle.Fill;
            this.DuiPageControlEx.Font = new Font("微软雅黑", 15F, GraphicsUnit.Pixel);
            this.DuiPageControlEx.Location = new Point(0, 0);
            this.DuiPageControlEx.Name = "DuiPageControlEx";
            this.DuiPageControlEx.PageDisplayNum = 0;
            this.DuiPageControlEx.SelectedIndex = -1;
            this.DuiPageControlEx.Size = new Size(835, 32);
            // 
            // PageControl
            // 
            this.DUIControls.Add(this.DuiPageControlEx);
            this.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.Size = new Size(835, 32);
            this.DuiPageControlEx.ResumeLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
