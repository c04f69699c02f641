using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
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
        private IContainer components = null;

        #region 私有属性
        void AddBtnMouseEnter(object sender, MouseEventArgs e)
        {
            ((DuiIcon)sender).ForeColor = Color.FromArgb(255, 92, 56);
        }

        void AddBtnMouseLeave(object sender, EventArgs e)
        {
            ((DuiIcon)sender).ForeColor = Color.FromArgb(69, 78, 91);
        }

        void AddBtnClick(object sender, DuiMouseEventArgs e)
        {
            // An unrecognised tag leaves the name empty, but the dialog still opens.
            string accName = string.Empty;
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

            var form = new FrmAccChg(name, accName);
            // The dialog calls this with the slot tag and the chosen name. It writes the name
            // straight into the matching label. If the dialog then closes without OK, the labels
            // keep the new text but nothing is saved.
            form.GetAccName = (a, b) =>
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

            form.Success += UploadHeadImg;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The keys are the icons' Tag strings, which are the same keys LoadData reads back
                // with GetJsonValue. The values are the current label texts, so the GetAccName
                // callback must have run before this point.
                var buttons = new Dictionary<string, string>
                {
                    { DuiButtonAccOne.Tag.ToString(),   DuiLabelAccOneName.Text   },
                    { DuiButtonAccTwo.Tag.ToString(),   DuiLabelAccTwoName.Text   },
                    { DuiButtonAccThree.Tag.ToString(), DuiLabelAccThreeName.Text }
                };

                Settings.Default.HomeAccNames = JsonConvert.SerializeObject(buttons);
                Settings.Default.Save();
                UCMessageTip.ShowOK(ParentForm, "没有找到对应的支出结构", 1000, Cursor.Position);
                // This reloads the names and balances from the settings just saved.
                LoadData();
            }
        }

        void UserControlHomeLoad(object sender, EventArgs e)
        {
            // LoadData must run before UploadHeadImg, because the images are built from the
            // account names it puts in the labels.
            LoadData();
            DataLoad();
            UploadHeadImg();
        }

        void DataChangeClick(object sender, EventArgs e)
        {
            DataLoad();
            UCMessageTip.ShowOK(ParentForm, "", 1000, Cursor.Position);
        }

        private void LoadData()
        {
            string userId  = ICommon.g_userId;
            string accJson = Settings.Default.HomeAccNames;
            // Index 0 holds the user id, so the three account names sit at indexes 1 to 3. The
            // whole list, id included, goes to GetAccBalByName.
            List<string> accName = new List<string>
            {
                userId,
                Function.GetJsonValue(accJson, DuiButtonAccOne.Tag.ToString()),
                Function.GetJsonValue(accJson, DuiButtonAccTwo.Tag.ToString()),
                Function.GetJsonValue(accJson, DuiButtonAccThree.Tag.ToString())
            };

            if (accName.Count > 0)
            {
                DuiLabelAccOneName.Text   = string.IsNullOrEmpty(accName[1]) ? "暂无账户" : accName[1];
                DuiLabelAccTwoName.Text   = string.IsNullOrEmpty(accName[2]) ? "暂无账户" : accName[2];
                DuiLabelAccThreeName.Text = string.IsNullOrEmpty(accName[3]) ? "暂无账户" : accName[3];
            }

            using (DataTable assetAccDtlDb = ICommon.g_assetAccDtlBLL.GetAccBalByName(accName))
            {
                // With no rows the method returns early, so the balance labels keep whatever they
                // showed before.
                if (assetAccDtlDb.Rows.Count <= 0)
                {
                    return;
                }

                // Slots that are empty or show the "暂无账户" placeholder are skipped, so no balance
                // lookup is made for them.
                if (!string.IsNullOrEmpty(accName[1]) && accName[1] != "暂无账户")
                {
                    // The balance comes from column 1 of the first row matching the filter, shown
                    // with two decimals, e.g. 1234.5 becomes "1234.50". At least one row must
                    // match.
                    lbAccOneBal.Text = Convert.ToDecimal(assetAccDtlDb.Select("账户" + accName[1] + "余额")[0][1]).ToString("f2");
                }

                if (!string.IsNullOrEmpty(accName[2]) && accName[2] != "暂无账户")
                {
                    lbAccTwoBal.Text = Convert.ToDecimal(assetAccDtlDb.Select("账户" + accName[2] + "余额")[0][1]).ToString("f2");
                }

                if (!string.IsNullOrEmpty(accName[3]) && accName[3] != "暂无账户")
                {
                    lbAccThreeBal.Text = Convert.ToDecimal(assetAccDtlDb.Select("账户" + accName[3] + "余额")[0][1]).ToString("f2");
                }
            }
        }

        private void UploadHeadImg()
        {
            // Each icon is decoded from its label's text. This must run after the names are set,
            // so both Load and the dialog's Success event call it.
            DuiPictureUploadNameOne.Image   = Function.Base64StringToImage(DuiLabelAccOneName.Text);
            DuiPictureUploadNameTwo.Image   = Function.Base64StringToImage(DuiLabelAccTwoName.Text);
            DuiPictureUploadNameThree.Image = Function.Base64StringToImage(DuiLabelAccThreeName.Text);
        }

        private void DataLoad()
        {
            DuiLabelMoM.Text = "环比 " + DateTime.Now;
            DateTime now = DateTime.Now;
            // Only year and month are kept, so every list below covers the current calendar month.
            string month = now.ToString(@"yyyy-MM");
            // The same model is also passed to the income query.
            PayoutTallyModel payoutModel = new PayoutTallyModel
            {
                UserId    = ICommon.g_userId,
                TallyDate = month
            };

            gridPayout.DataSource = ICommon.g_payoutTallyBLL.GetPayoutTallyList(payoutModel, true);
            DuiLabelPayTallyTimeMsg.Text = "更新时间：" + DateTime.Now;
            grdTopExpenditures.DataSource = ICommon.g_payoutTallyBLL.GetTopPayoutList(payoutModel);
            DuiLabelYoY.Text = "同比 " + DateTime.Now;
            gridIncome.DataSource = ICommon.g_incomeTallyBLL.GetIncomeTallyList(payoutModel);
        }

        void GridPayoutChanged(object sender, EventArgs e)
        {
            // The empty-list hint shows only while the grid has no rows. It is re-evaluated on
            // every data change, as are the two handlers below.
            LabelTips.Visible = gridPayout.Rows.Count == 0;
        }

        void GridTopExpendituresChanged(object sender, EventArgs e)
        {
            LabelTips1.Visible = grdTopExpenditures.Rows.Count == 0;
        }

        void GridIncomeChanged(object sender, EventArgs e)
        {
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region 窗体设计器生成的代码
        private DSkin.Controls.DSkinPanel DuiDivider;
        private DSkin.Controls.DSkinPanel DuiDivider1;
        private DSkin.Controls.DSkinPanel DuiPanelEnlarge;
        private SelnoVio.Base.Controls.TableLayoutPanelEx tableLayoutPanelEx2;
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
        private DSkin.Controls.DSkinPanel dspIncomeStruct;
        private SelnoVio.Base.Controls.TableLayoutPanelEx tableLayoutPanelEx1;
        private SelnoVio.Base.Controls.GridListEx grdTopExpenditures;
        private SelnoVio.Base.Controls.GridListEx gridIncome;
        private DSkin.Controls.DSkinButton LabelTips1;
        private DSkin.Controls.DSkinButton LabelTips2;
        private SelnoVio.Base.Controls.LabelEx LabelTips;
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
        private DSkin.DirectUI.DuiIcon DuiButtonAccOne;
        private DSkin.DirectUI.DuiIcon DuiButtonAccThree;
        private DSkin.DirectUI.DuiIcon DuiButtonAccTwo;
        #endregion
    }
}
