/*
 * Builds and fills a home-page user control with three account slots, a grid of this month's
 * expenses, a ranking of this month's top expenses, and a grid of this month's incomes. On Load it
 * reads the slot names, stored as JSON in the settings under each "+" icon's Tag. It then fetches
 * their balances, fills the grids and sets each slot's picture from its name label. Clicking a
 * slot's "+" opens FrmAccChg, which can rename the slot and ask for the pictures to be rebuilt
 * through its events. On OK the three names are written back to the settings and reloaded. The
 * name labels' Text is the shared state: it is what gets shown, saved, matched against balances
 * and turned into pictures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Properties;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;

namespace SelnoVio.Base.Forms
{
    public partial class UCHome : UserControlEx
    {
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        public UCHome()
        {
            InitializeComponent();
        }

        #region 私有属性
        /// <summary>
        /// Highlights the "+" icon under the pointer; the sender is one of the three DuiIcons wired
        /// in InitializeComponent.
        /// </summary>
        void AddBtnMouseEnter(object sender, MouseEventArgs e)
        {
            ((DuiIcon)sender).ForeColor = Color.FromArgb(255, 92, 56);
        }

        /// <summary>
        /// Restores the same colour InitializeComponent gives the icons, so a new default there
        /// must be copied here.
        /// </summary>
        void AddBtnMouseLeave(object sender, EventArgs e)
        {
            ((DuiIcon)sender).ForeColor = Color.FromArgb(69, 78, 91);
        }

        void AddBtnClick(object sender, DuiMouseEventArgs e)
        {
            string accName = string.Empty;
            // The Tag identifies the slot; these strings must match the tags array in
            // InitializeComponent and the keys LoadData reads from the settings JSON.
            string name    = ((DuiIcon)sender).Tag.ToString();

            if (name.Equals("DuiButtonAccOne1"))
            {
                accName = DuiLabelAccOneName.Text;
            }
            else if (name.Equals("DuiButtonAccTwo1"))
            {
                accName = DuiLabelAccTwoName.Text;
            }
            else if (name.Equals("DuiButtonAccThree1"))
            {
                accName = DuiLabelAccThreeName.Text;
            }

            // The dialog gets the slot tag and the current label text, which is the placeholder
            // 暂无账户 for a slot with no saved name.
            var form = new FrmAccChg(name, accName);
            // The dialog reports the tag and the new name, and the label changes at once, so the
            // dictionary built after OK already holds the new name.
            form.GetAccName += (a, b) =>
            {
                if (a.Equals("DuiButtonAccOne1"))
                {
                    DuiLabelAccOneName.Text = b;
                }
                else if (a.Equals("DuiButtonAccTwo1"))
                {
                    DuiLabelAccTwoName.Text = b;
                }
                else if (a.Equals("DuiButtonAccThree1"))
                {
                    DuiLabelAccThreeName.Text = b;
                }
            };

            // Lets the dialog ask for the three pictures to be rebuilt from the current label
            // texts.
            form.ReloadAccBalIcon += UploadHeadImg;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Keys are the icons' Tags, the same keys LoadData looks up. All three slots are
                // saved, placeholder text included, which LoadData then shows again and skips when
                // reading balances.
                var buttons = new Dictionary<string, string>
                {
                    { DuiButtonAccOne.Tag.ToString(),   DuiLabelAccOneName.Text   },
                    { DuiButtonAccTwo.Tag.ToString(),   DuiLabelAccTwoName.Text   },
                    { DuiButtonAccThree.Tag.ToString(), DuiLabelAccThreeName.Text }
                };

                Settings.Default.HomeAccNames = JsonConvert.SerializeObject(buttons);
                // Persists the JSON so the slot names outlast the running program.
                Settings.Default.Save();
                UCMessageTip.ShowOK(ParentForm, "没有找到对应的支出结构", 1000, ICommon.SliderIsClick);
                // Reloads names and balances from the settings just saved.
                LoadData();
            }
        }

        /// <summary>
        /// LoadData must run before UploadHeadImg, because the pictures are built from the name
        /// labels that LoadData fills.
        /// </summary>
        void UserControlHomeLoad(object sender, EventArgs e)
        {
            LoadData();
            DataLoad();
            UploadHeadImg();
        }

        /// <summary>
        /// Refreshes only the three grids; the account balances keep their values.
        /// </summary>
        void DataChangeClick(object sender, EventArgs e)
        {
            DataLoad();
            UCMessageTip.ShowOK(ParentForm, "", 1000, ICommon.SliderIsClick);
        }

        private void LoadData()
        {
            string userId  = ICommon.GLocalAcc;
            string accJson = Settings.Default.HomeAccNames;
            // Index 0 holds the signed-in user's account, so the three account names sit at
            // indexes 1 to 3. The whole list goes to GetAccBalByName.
            List<string> accName = new List<string>
            {
                userId,
                Function.GetJsonValue(accJson, DuiButtonAccOne.Tag.ToString()),
                Function.GetJsonValue(accJson, DuiButtonAccTwo.Tag.ToString()),
                Function.GetJsonValue(accJson, DuiButtonAccThree.Tag.ToString())
            };

            if (accName.Count > 0)
            {
                // A slot with no saved name shows the placeholder, while the list keeps the raw
                // value, which may be null or empty.
                DuiLabelAccOneName.Text   = string.IsNullOrEmpty(accName[1]) ? "暂无账户" : accName[1];
                DuiLabelAccTwoName.Text   = string.IsNullOrEmpty(accName[2]) ? "暂无账户" : accName[2];
                DuiLabelAccThreeName.Text = string.IsNullOrEmpty(accName[3]) ? "暂无账户" : accName[3];
            }

            // The table is disposed when the using block ends, so every balance is read inside it.
            using (DataTable assetAccDtlDb = ICommon.g_assetAccDtlBLL.GetAccBalByName(accName))
            {
                // With no rows, each balance label keeps its previous text, which is "0.00" at
                // first.
                if (assetAccDtlDb.Rows.Count <= 0)
                {
                    return;
                }

                // The placeholder check matters because the placeholder can come back from the
                // settings after an empty slot was saved.
                if (!string.IsNullOrEmpty(accName[1]) && accName[1] != "暂无账户")
                {
                    // The balance comes from ACC_AMORT of the row of that account, shown
                    // with two decimals, e.g. 1234.5 becomes "1234.50". At least one row must
                    // match.
                    lbAccOneBal.Text = Convert.ToDecimal(assetAccDtlDb.Select("ACC_NAME = '" + accName[1].Replace("'", "''") + "'")[0]["ACC_AMORT"]).ToString("f2");
                }

                if (!string.IsNullOrEmpty(accName[2]) && accName[2] != "暂无账户")
                {
                    // Doubling single quotes keeps the filter valid: a name A'B becomes ACC_NAME =
                    // 'A''B'.
                    lbAccTwoBal.Text = Convert.ToDecimal(assetAccDtlDb.Select("ACC_NAME = '" + accName[2].Replace("'", "''") + "'")[0]["ACC_AMORT"]).ToString("f2");
                }

                if (!string.IsNullOrEmpty(accName[3]) && accName[3] != "暂无账户")
                {
                    lbAccThreeBal.Text = Convert.ToDecimal(assetAccDtlDb.Select("ACC_NAME = '" + accName[3].Replace("'", "''") + "'")[0]["ACC_AMORT"]).ToString("f2");
                }
            }
        }

        /// <summary>
        /// Each picture comes from its slot's label text via Function.Base64StringToImage, so the
        /// labels must be filled first.
        /// </summary>
        private void UploadHeadImg()
        {
            DuiPictureUploadNameOne.Image   = Function.Base64StringToImage(DuiLabelAccOneName.Text);
            DuiPictureUploadNameTwo.Image   = Function.Base64StringToImage(DuiLabelAccTwoName.Text);
            DuiPictureUploadNameThree.Image = Function.Base64StringToImage(DuiLabelAccThreeName.Text);
        }

        private void DataLoad()
        {
            // These labels show the clock at the moment each line runs, from fresh DateTime.Now
            // calls rather than from now.
            DuiLabelMoM.Text = "环比 " + DateTime.Now;
            DateTime now = DateTime.Now;
            // Only year and month are kept, so every list below covers the current calendar month:
            // expenses store it as yyyyMM, incomes as yyyy-MM.
            string month = now.ToString(@"yyyyMM");
            // One model serves both expense queries, so the detail grid and the ranking cover the
            // same user and month.
            PayoutTallyModel payoutModel = new PayoutTallyModel
            {
                UserAcc      = ICommon.GLocalAcc,
                PayYearMonth = month
            };

            // Setting DataSource raises DataSourceChanged, whose handler shows the no-data tip
            // when the grid is empty.
            gridPayout.DataSource = ICommon.g_payoutTallyBLL.GetPayDtlTallyInfo(payoutModel);
            DuiLabelPayTallyTimeMsg.Text = "更新时间：" + DateTime.Now;
            grdTopExpenditures.DataSource = ICommon.g_payoutTallyBLL.GetCurrPayMonthRanking(payoutModel);
            DuiLabelYoY.Text = "同比 " + DateTime.Now;
            gridIncome.DataSource = ICommon.g_incomeTallyBLL.GetRcvDtlTallyInfo(new IncomeTallyModel { UserAcc = ICommon.GLocalAcc, RcvYearMonth = now.ToString(@"yyyy-MM") });
        }

        void GridPayoutChanged(object sender, EventArgs e)
        {
            // Runs after each DataSource assignment in DataLoad, so the tip hides again as soon as
            // rows arrive.
            LabelTips.Visible = gridPayout.Rows.Count == 0;
        }

        void GridTopExpendituresChanged(object sender, EventArgs e)
        {
            // Same rule for the ranking grid and its tip.
            LabelTips1.Visible = grdTopExpenditures.Rows.Count == 0;
        }

        void GridIncomeChanged(object sender, EventArgs e)
        {
            // Same rule for the income grid and its tip.
            LabelTips2.Visible = gridIncome.Rows.Count == 0;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only what was added to it; the child controls are disposed by the
            // base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region 窗体设计器生成的代码
        /// <summary>
        /// The plainest layout of the fields and handlers that the code uses: the three account
        /// slots (picture, name, balance and "+") at the top, this month's expenses and the top
        /// expenses side by side, the month's incomes below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dspAssetAcc = new DSkin.Controls.DSkinPanel();
            this.dspPayout = new DSkin.Controls.DSkinPanel();
            this.dspPayoutTitleBar = new DSkin.Controls.DSkinPanel();
            this.lbPayoutTitle = new LabelEx();
            this.gridPayout = new GridListEx();
            this.LabelTips = new LabelEx();
            this.dspIncomeStruct = new DSkin.Controls.DSkinPanel();
            this.grdTopExpenditures = new GridListEx();
            this.LabelTips1 = new DSkin.Controls.DSkinButton();
            this.dspIncomeTally = new DSkin.Controls.DSkinPanel();
            this.dspIncomeTallyTitle = new DSkin.Controls.DSkinPanel();
            this.gridIncome = new GridListEx();
            this.LabelTips2 = new DSkin.Controls.DSkinButton();
            this.DuiLabelMoM = new DuiLabel();
            this.DuiLabelPayTallyTimeMsg = new DuiLabel();
            this.DuiLabelYoY = new DuiLabel();
            this.DuiButtonDatabase = new DuiButton();
            this.SuspendLayout();

            this.DuiPictureUploadNameOne = new DuiPictureBox();
            this.DuiPictureUploadNameTwo = new DuiPictureBox();
            this.DuiPictureUploadNameThree = new DuiPictureBox();
            this.DuiLabelAccOneName = new DuiLabel();
            this.DuiLabelAccTwoName = new DuiLabel();
            this.DuiLabelAccThreeName = new DuiLabel();
            this.lbAccOneBal = new LabelEx();
            this.lbAccTwoBal = new LabelEx();
            this.lbAccThreeBal = new LabelEx();
            this.DuiButtonAccOne = new DuiIcon();
            this.DuiButtonAccTwo = new DuiIcon();
            this.DuiButtonAccThree = new DuiIcon();
            DuiPictureBox[] pictures = { this.DuiPictureUploadNameOne, this.DuiPictureUploadNameTwo, this.DuiPictureUploadNameThree };
            DuiLabel[] names = { this.DuiLabelAccOneName, this.DuiLabelAccTwoName, this.DuiLabelAccThreeName };
            LabelEx[] balances = { this.lbAccOneBal, this.lbAccTwoBal, this.lbAccThreeBal };
            DuiIcon[] adds = { this.DuiButtonAccOne, this.DuiButtonAccTwo, this.DuiButtonAccThree };
            string[] tags = { "DuiButtonAccOne1", "DuiButtonAccTwo1", "DuiButtonAccThree1" };
            for (int i = 0; i < 3; i++)
            {
                pictures[i].Location = new Point(20 + i * 320, 30);
                pictures[i].Size = new Size(60, 60);
                pictures[i].SizeMode = PictureBoxSizeMode.Zoom;
                names[i].ForeColor = Color.FromArgb(151, 176, 199);
                names[i].Location = new Point(90 + i * 320, 24);
                names[i].Size = new Size(170, 28);
                balances[i].Font = new Font(MyPublicForms.FontName, 22F, FontStyle.Bold, GraphicsUnit.Pixel);
                balances[i].ForeColor = Color.FromArgb(57, 155, 255);
                balances[i].Location = new Point(90 + i * 320, 56);
                balances[i].Size = new Size(170, 36);
                balances[i].Text = "0.00";
                adds[i].ForeColor = Color.FromArgb(69, 78, 91);
                adds[i].Icon = FontAwesomeChars.icon_plus;
                adds[i].IconSize = 16F;
                adds[i].Location = new Point(270 + i * 320, 40);
                adds[i].Size = new Size(30, 30);
                adds[i].Tag = tags[i];
                adds[i].MouseEnter += this.AddBtnMouseEnter;
                adds[i].MouseLeave += this.AddBtnMouseLeave;
                adds[i].MouseClick += this.AddBtnClick;
                this.dspAssetAcc.Controls.AddRange(new Control[] { pictures[i], names[i], balances[i], adds[i] });
            }
            this.dspAssetAcc.BackColor = Color.FromArgb(33, 35, 41);
            this.dspAssetAcc.Dock = DockStyle.Top;
            this.dspAssetAcc.Name = "dspAssetAcc";
            this.dspAssetAcc.Size = new Size(1000, 120);

            this.lbPayoutTitle.ForeColor = Color.FromArgb(151, 176, 199);
            this.lbPayoutTitle.Location = new Point(10, 8);
            this.lbPayoutTitle.Size = new Size(120, 24);
            this.lbPayoutTitle.Text = "支出金额";
            this.DuiLabelPayTallyTimeMsg.ForeColor = Color.FromArgb(117, 130, 143);
            this.DuiLabelPayTallyTimeMsg.Location = new Point(140, 8);
            this.DuiLabelPayTallyTimeMsg.Size = new Size(300, 24);
            this.dspPayoutTitleBar.Controls.Add(this.lbPayoutTitle);
            this.dspPayoutTitleBar.Controls.Add(this.DuiLabelPayTallyTimeMsg);
            this.dspPayoutTitleBar.Dock = DockStyle.Top;
            this.dspPayoutTitleBar.Size = new Size(500, 40);
            this.LabelTips.ForeColor = Color.FromArgb(117, 130, 143);
            this.LabelTips.Location = new Point(180, 150);
            this.LabelTips.Size = new Size(140, 30);
            this.LabelTips.Text = UITipSchema.s_NoData;
            this.LabelTips.Visible = false;
            this.gridPayout.Columns.AddRange(new[] { Column(null, "编号", 60), Column("payClass", "账务类型", 150), Column("payAccName", "账户", 130), Column("payTotalAmount", "支出金额", 120) });
            this.gridPayout.Dock = DockStyle.Fill;
            this.gridPayout.EnablePage = false;
            this.gridPayout.Name = "gridPayout";
            this.gridPayout.DataSourceChanged += this.GridPayoutChanged;
            this.dspPayout.Controls.Add(this.LabelTips);
            this.dspPayout.Controls.Add(this.gridPayout);
            this.dspPayout.Controls.Add(this.dspPayoutTitleBar);
            this.dspPayout.Dock = DockStyle.Left;
            this.dspPayout.Size = new Size(500, 300);

            this.DuiLabelMoM.ForeColor = Color.FromArgb(117, 130, 143);
            this.DuiLabelMoM.Dock = DockStyle.Top;
            this.DuiLabelMoM.Size = new Size(400, 40);
            this.LabelTips1.BaseColor = Color.Transparent;
            this.LabelTips1.ForeColor = Color.FromArgb(117, 130, 143);
            this.LabelTips1.Location = new Point(130, 150);
            this.LabelTips1.Size = new Size(140, 30);
            this.LabelTips1.Text = UITipSchema.s_NoData;
            this.LabelTips1.Visible = false;
            this.grdTopExpenditures.Columns.AddRange(new[] { Column("imgRanking", "编号", 60), Column("payClass", "账务类型", 150), Column("payTotalAmount", "支出金额", 120) });
            this.grdTopExpenditures.Dock = DockStyle.Fill;
            this.grdTopExpenditures.EnablePage = false;
            this.grdTopExpenditures.Name = "grdTopExpenditures";
            this.grdTopExpenditures.DataSourceChanged += this.GridTopExpendituresChanged;
            this.dspIncomeStruct.Controls.Add(this.LabelTips1);
            this.dspIncomeStruct.Controls.Add(this.grdTopExpenditures);
            this.dspIncomeStruct.Controls.Add(this.DuiLabelMoM);
            this.dspIncomeStruct.Dock = DockStyle.Fill;

            this.DuiLabelYoY.ForeColor = Color.FromArgb(117, 130, 143);
            this.DuiLabelYoY.Location = new Point(10, 8);
            this.DuiLabelYoY.Size = new Size(400, 24);
            this.DuiButtonDatabase.Location = new Point(420, 6);
            this.DuiButtonDatabase.Size = new Size(80, 28);
            this.DuiButtonDatabase.Text = "刷新";
            this.DuiButtonDatabase.MouseClick += this.DataChangeClick;
            this.dspIncomeTallyTitle.Controls.Add(this.DuiLabelYoY);
            this.dspIncomeTallyTitle.Controls.Add(this.DuiButtonDatabase);
            this.dspIncomeTallyTitle.Dock = DockStyle.Top;
            this.dspIncomeTallyTitle.Size = new Size(1000, 40);
            this.LabelTips2.BaseColor = Color.Transparent;
            this.LabelTips2.ForeColor = Color.FromArgb(117, 130, 143);
            this.LabelTips2.Location = new Point(430, 110);
            this.LabelTips2.Size = new Size(140, 30);
            this.LabelTips2.Text = UITipSchema.s_NoData;
            this.LabelTips2.Visible = false;
            this.gridIncome.Columns.AddRange(new[] { Column(null, "编号", 60), Column("rcvBillNo", "单号", 260), Column("rcvAmt", "金额", 150) });
            this.gridIncome.Dock = DockStyle.Fill;
            this.gridIncome.EnablePage = false;
            this.gridIncome.Name = "gridIncome";
            this.gridIncome.DataSourceChanged += this.GridIncomeChanged;
            this.dspIncomeTally.Controls.Add(this.LabelTips2);
            this.dspIncomeTally.Controls.Add(this.gridIncome);
            this.dspIncomeTally.Controls.Add(this.dspIncomeTallyTitle);
            this.dspIncomeTally.Dock = DockStyle.Bottom;
            this.dspIncomeTally.Size = new Size(1000, 230);

            this.BackColor = Color.FromArgb(28, 30, 36);
            this.Controls.Add(this.dspIncomeStruct);
            this.Controls.Add(this.dspPayout);
            this.Controls.Add(this.dspIncomeTally);
            this.Controls.Add(this.dspAssetAcc);
            this.Name = "UCHome";
            this.Size = new Size(1000, 680);
            this.Load += this.UserControlHomeLoad;
            this.ResumeLayout(false);
        }

        /// <summary>A grid column showing dataPropertyName (the row number when null) under the header name.</summary>
        private static DSkin.Controls.DSkinGridListColumn Column(string dataPropertyName, string name, int width)
        {
            var column = new DSkin.Controls.DSkinGridListColumn { DataPropertyName = dataPropertyName, Name = name, Width = width };
            // Used by the 编号 columns of gridPayout and gridIncome; grdTopExpenditures binds
            // imgRanking there instead.
            if (dataPropertyName == null)
            {
                column.CellTemplate = typeof(DSkin.Controls.DSkinGridListColumnShowRowNumber);
            }
            return column;
        }

        private DSkin.Controls.DSkinPanel DuiDivider;
        private DSkin.Controls.DSkinPanel DuiDivider1;
        private DSkin.Controls.DSkinPanel DuiPanelEnlarge;
        private SelnoVio.Base.Controls.TableLayoutPanelEx tableLayoutPanelEx2;
        /// <summary>
        /// Added to Controls last, so WinForms docks it first and it spans the full width above the
        /// other panels.
        /// </summary>
        private DSkin.Controls.DSkinPanel dspAssetAcc;
        private DSkin.Controls.DSkinPanel dspIncomeTally;
        private DSkin.Controls.DSkinPanel dspIncomeTallyTitle;
        private SelnoVio.Base.Controls.LabelEx lbAccTwoBal;
        private SelnoVio.Base.Controls.LabelEx lbAccThreeBal;
        private DSkin.Controls.DSkinPanel dspIncomeProp;
        private DSkin.Controls.DSkinPanel Duipanel10;
        private DSkin.Controls.DSkinPanel dspPayout;
        private SelnoVio.Base.Controls.LabelEx lbAccOneBal;
        private SelnoVio.Base.Controls.LabelEx lbPayoutTitle;
        private SelnoVio.Base.Controls.LabelEx lbPaySum;
        private SelnoVio.Base.Controls.LabelEx lbPayMonthCount;
        private DSkin.Controls.DSkinPanel dspPayoutTitleBar;
        private SelnoVio.Base.Controls.GridListEx gridPayout;
        private DSkin.Controls.DSkinPanel DuiPanelIncomeYearCount;
        private DSkin.Controls.DSkinPanel DuiPanelRecently;
        private DSkin.Controls.DSkinPanel DuiPanelLatest;
        private DSkin.Controls.DSkinPanel DuiPanelIncomeUp;
        private DSkin.Controls.DSkinPanel DuiPanelIncomeDown;
        private DSkin.Controls.DSkinPanel DuiPanelIncomeCountFoot;
        private DSkin.Controls.DSkinPanel DuiPanelAdd;
        /// <summary>
        /// Docked Fill and added first, so it takes the space left by the top, bottom and left
        /// panels.
        /// </summary>
        private DSkin.Controls.DSkinPanel dspIncomeStruct;
        private SelnoVio.Base.Controls.TableLayoutPanelEx tableLayoutPanelEx1;
        private SelnoVio.Base.Controls.GridListEx grdTopExpenditures;
        private SelnoVio.Base.Controls.GridListEx gridIncome;
        /// <summary>
        /// Acts as the no-data tip over grdTopExpenditures. Because it is added before the grid, it
        /// is drawn above the grid.
        /// </summary>
        private DSkin.Controls.DSkinButton LabelTips1;
        private DSkin.Controls.DSkinButton LabelTips2;
        private SelnoVio.Base.Controls.LabelEx LabelTips;
        /// <summary>
        /// Its Text is slot one's account name: shown, saved in AddBtnClick, matched against
        /// ACC_NAME in LoadData and turned into the slot's picture.
        /// </summary>
        private DSkin.DirectUI.DuiLabel DuiLabelAccOneName;
        private DSkin.DirectUI.DuiLabel DuiLabelAccTwoName;
        private DSkin.DirectUI.DuiLabel DuiLabelAccThreeName;
        private DSkin.DirectUI.DuiLabel DuiLabelMoM;
        private DSkin.DirectUI.DuiLabel DuiLabelPayTallyTimeMsg;
        private DSkin.DirectUI.DuiLabel DuiLabelYoY;
        private DSkin.DirectUI.DuiButton DuiButtonIncomeRecent;
        private DSkin.DirectUI.DuiButton DuiButtonIncomeLatest;
        private DSkin.DirectUI.DuiButton DuiButtonDatabase;
        private DSkin.DirectUI.DuiPictureBox DuiPictureUploadNameOne;
        private DSkin.DirectUI.DuiPictureBox DuiPictureUploadNameTwo;
        private DSkin.DirectUI.DuiPictureBox DuiPictureUploadNameThree;
        private DSkin.DirectUI.DuiPictureBox dpbUserHead;
        private DSkin.DirectUI.DuiPictureBox DuiPictureHomeHeap;
        private DSkin.DirectUI.DuiPictureBox dpbDb;
        /// <summary>
        /// Its Tag, DuiButtonAccOne1, is both the settings JSON key and the value AddBtnClick uses
        /// to pick slot one's label.
        /// </summary>
        private DSkin.DirectUI.DuiIcon DuiButtonAccOne;
        private DSkin.DirectUI.DuiIcon DuiButtonAccThree;
        private DSkin.DirectUI.DuiIcon DuiButtonAccTwo;
        #endregion
    }
}
