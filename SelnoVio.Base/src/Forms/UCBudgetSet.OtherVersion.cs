/*
 * A budget-entry control that loads four pairs of lookup combo boxes from dictionary BLL classes,
 * fills its fields from cached budget data, and on save builds a BudgetRegModel from the inputs
 * and inserts it through BudgetRegBLL. The constructor attaches the combo handlers, and
 * InitControlWithData must then fill the lists before SetControlWithData runs, because
 * SetControlWithData looks up details by the selected text of dskinComboBox4 and dskinComboBox8.
 * All four adders share global state: ICommon.GLocalAcc supplies the operator and
 * ICommon.SliderIsClick picks total-only versus detail records. SetControlWithData reads
 * CommonCache.MyDataSet and CommonCache.GDataTable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;
using SelnoVio.Base.Controls;
using DSkin.Forms;
using SelnoVio.Base.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetSet : UserControlEx
    {

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public UCBudgetSet()
        {
            // The designer call must come first, because InitUI attaches handlers to combo boxes
            // that InitializeComponent creates.
            InitializeComponent();

            //初始化UI
            InitUI();
        }
        /// <summary>
        /// 验证数据实现的方法
        /// </summary>
        /// <returns>返回表格是否验证通过</returns>
        protected override bool ValidateFormData()
        {
            // Returns true for every input, so the guard at the top of btnSave_Click never stops a
            // save.
            return true;
        }
        #region DSkinComboBox索引选择改变事件
        /// <summary>
        /// DSkinComboBox索引改变时的处理
        /// </summary>
        /// <param name="sender">事件源</param>
        protected void DSkinComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the detail box with the full pay-class list each time the main pay-class
            // selection changes; GetPayclassName takes no argument, so the list does not depend on
            // which item was picked.
            dskinComboBox2.DataSource = new PayclassDictBLL().GetPayclassName();
            dskinComboBox2.DisplayMember = "ClassName";
            dskinComboBox2.ValueMember = "ClassID";
            // Setting index 0 needs the returned list to have at least one item, and it also makes
            // the first entry the default detail class.
            dskinComboBox2.SelectedIndex = 0;

        }
        /// <summary>
        /// 计划付款单位下拉选择
        /// </summary>
        protected void DSkinComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern for the payee pair: dskinComboBox4 gets the whole payee list, bound by
            // ProName/ProID, whenever dskinComboBox3 changes.
            dskinComboBox4.DataSource = new PayproDictBLL().GetPayproName();
            dskinComboBox4.DisplayMember = "ProName";
            dskinComboBox4.ValueMember = "ProID";
            dskinComboBox4.SelectedIndex = 0;
        }

        /// <summary>
        /// 收入大类下拉选择
        /// </summary>
        protected void DSkinComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Income-class pair: dskinComboBox6 is refilled from the same source as
            // dskinComboBox5, with the same display and value members.
            dskinComboBox6.DataSource = new RcvclassDictBLL().GetRcvclassName();
            dskinComboBox6.DisplayMember = "ClassName";
            dskinComboBox6.ValueMember = "ClassID";
            dskinComboBox6.SelectedIndex = 0;
        }
        /// <summary>
        /// 带款单位下拉选择
        /// </summary>
        /// <param name="sender">事件源</param>
        protected void DSkinComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Income-unit pair: dskinComboBox8 is refilled from RcvroDictBLL with RcvroName shown
            // and RcvroID as the value.
            dskinComboBox8.DataSource = new RcvroDictBLL().GetRcvroName();
            dskinComboBox8.DisplayMember = "RcvroName";
            dskinComboBox8.ValueMember = "RcvroID";
            dskinComboBox8.SelectedIndex = 0;

        }
        #endregion

        #region 新增后付款预算表
        /// <summary>
        /// 点击新增按鈕保存到预算表
        /// </summary>
        /// <param name="sender">事件源</param>
        protected void BtnAdd_Click(object sender)
        {

            //实例化预算模型数据
            BudgetRegModel budget = new BudgetRegModel();
            //赋值当前操作员
            budget.UserAcc = ICommon.GLocalAcc;
            //赋值预算开始时间
            budget.StartDate = dtEndTime.Text;
            //赋值预算结束时间
            budget.EndDate = dateTimePicker2.Text;
            //预算的类别，是总额还是明细
            budget.BudgetType = "支出";
            //总计
            //判断添加的是明细数据还是总额
            if (ICommon.SliderIsClick == true)
            {
                // In total-only mode, only the period, operator, type and TotalAmt are filled; an
                // empty box becomes "0.00" so the conversion yields 0.
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                budget.TotalAmt = strNumber.ToDouble();


            }
            //如果是本月收入明细添加
            else
            {
                // Detail mode also starts from the typed total, defaulting an empty box to "0.00".
                double dblTotalAmt = 0;
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                dblTotalAmt = strNumber.ToDouble();

                // A zero total means "derive it": the BLL is asked for a total while budget holds
                // only UserAcc, dates and BudgetType, because the class and payee fields are
                // assigned after this branch.
                if (dblTotalAmt == 0.00)
                {
                    //先获取总额的值，应为想获取明细信息之和得出总额

                    budget.TotalAmt = new BudgetRegBLL().GetBudgetRegTotalAmt(budget);

                }
                else
                {
                    // A non-zero typed total is stored as entered, and the derived total is not
                    // looked up.
                    budget.TotalAmt = dblTotalAmt;
                }
                //预收款类
                budget.BudgetClass = dskinComboBox1.Text + "-" + dskinComboBox2.Text;
                budget.ClassAmt = tcPreAmt1.Text.Trim().ToDouble();
                //预付客户
                budget.BudgetPro = dskinComboBox4.Text;
                //预付金额
                budget.ProAmt = tcProAmt1.Text.Trim().ToDouble();
                //是否是高级设置
                budget.IsAdvancedSetting = cbIsAdvanced.Checked;

                //备注
                budget.Remark = tcRemark1.Text.Trim();
                //是否有备注项
                if (!tcIsRemark.Text.Equals(""))
                    budget.TmpStr1 = tcIsRemark.Text;


                //状态。新增的是0，修改的是1，删除的是2
                budget.Flag = 0;
            }

            //执行插入语句
            int ret = new BudgetRegBLL().InsertTotalBudgetRegData(budget);
            // A result of zero or less counts as a failed insert, and the only response is the
            // message box; no exception is thrown and the caller carries on.
            if (ret <= 0)
            {
                MsgBoxHelper.Show("保存测试数据到预算表失败。<STRONG><FONT color=red>测试终止</FONT></STRONG>！！！");

            }

        }





        #endregion

        #region 新增前付款预算表
        /// <summary>
        /// Builds the same expense record as BtnAdd_Click, with two differences: BudgetType is
        /// "支出-前", and detail records get Flag 1 instead of 0. The same comboboxes and text boxes
        /// supply class, payee, amounts and remark.
        /// </summary>
        protected void BtnAdd1_Click(object sender)
        {
            //实例化预算模型数据
            BudgetRegModel budget = new BudgetRegModel();
            //赋值当前操作员
            budget.UserAcc = ICommon.GLocalAcc;
            //赋值预算开始时间
            budget.StartDate = dtEndTime.Text;
            //赋值预算结束时间
            budget.EndDate = dateTimePicker2.Text;
            //预算的类别，是总额还是明细
            budget.BudgetType = "支出-前";
            //总计
            //判断添加的是明细数据还是总额
            if (ICommon.SliderIsClick == true)
            {
                // The total-only path is identical to the other adders, so TotalAmt is the only
                // amount saved here.
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                budget.TotalAmt = strNumber.ToDouble();


            }

            //如果是本月收入明细添加
            else
            {
                double dblTotalAmt = 0;
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                dblTotalAmt = strNumber.ToDouble();

                // As in BtnAdd_Click, a zero total is replaced by the value GetBudgetRegTotalAmt
                // returns for this type and period.
                if (dblTotalAmt == 0.00)
                {
                    //先获取总额的值，应为想获取明细信息之和得出总额

                    budget.TotalAmt = new BudgetRegBLL().GetBudgetRegTotalAmt(budget);

                }
                else
                {
                    budget.TotalAmt = dblTotalAmt;
                }
                //预收款类
                budget.BudgetClass = dskinComboBox1.Text + "-" + dskinComboBox2.Text;
                budget.ClassAmt = tcPreAmt1.Text.Trim().ToDouble();
                //预付客户
                budget.BudgetPro = dskinComboBox4.Text;
                //预付金额
                budget.ProAmt = tcProAmt1.Text.Trim().ToDouble();
                //是否是高级设置
                budget.IsAdvancedSetting = cbIsAdvanced.Checked;

                //备注
                budget.Remark = tcRemark1.Text.Trim();
                //是否有备注项
                if (!tcIsRemark.Text.Equals(""))
                    budget.TmpStr1 = tcIsRemark.Text;


                //状态。新增的是0，修改的是1，删除的是2
                budget.Flag = 1;
            }

            //执行插入语句
            int ret = new BudgetRegBLL().InsertTotalBudgetRegData(budget);
            // Same failure handling as the other adders: a message and no retry.
            if (ret <= 0)
            {
                MsgBoxHelper.Show("保存测试数据到预算表失败。<STRONG><FONT color=red>测试终止</FONT></STRONG>！！！");

            }
        }
        #endregion

        #region 新增后收入预算表
        /// <summary>
        /// Income counterpart of BtnAdd_Click, with BudgetType "收入" and Flag 0 for detail rows.
        /// Class and unit come from dskinComboBox5/6 and dskinComboBox8, and amounts come from
        /// tcRcvClass2 and tcRcvroAmt2.
        /// </summary>
        protected void BtnAdd2_Click(object sender)
        {
            //实例化预算模型数据
            BudgetRegModel budget = new BudgetRegModel();
            //赋值当前操作员
            budget.UserAcc = ICommon.GLocalAcc;
            //赋值预算开始时间
            budget.StartDate = dtEndTime.Text;
            //赋值预算结束时间
            budget.EndDate = dateTimePicker2.Text;
            //预算的类别，是总额还是明细
            budget.BudgetType = "收入";
            //总计
            //判断添加的是明细数据还是总额
            if (ICommon.SliderIsClick == true)
            {
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                budget.TotalAmt = strNumber.ToDouble();

            }
            //如果是本月收入明细添加
            else
            {
                double dblTotalAmt = 0;
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                dblTotalAmt = strNumber.ToDouble();
                if (dblTotalAmt == 0.00)
                {

                    // Same derived-total rule as the expense adders: only a zero or empty total
                    // triggers the lookup.
                    budget.TotalAmt = new BudgetRegBLL().GetBudgetRegTotalAmt(budget);

                }
                else
                {
                    budget.TotalAmt = dblTotalAmt;
                }

                //收入大类
                budget.BudgetClass = dskinComboBox5.Text + "-" + dskinComboBox6.Text;
                // Empty class-amount boxes default to "0.00" before conversion; for example, ""
                // becomes 0 and " 1200 " becomes 1200.
                string strNumber1 = tcRcvClass2.Text.Trim();
                if (StringEx.IsEmpty(strNumber1)) strNumber1 = "0.00";
                budget.ClassAmt = strNumber1.ToDouble();
                //预收单位
                budget.BudgetPro = dskinComboBox8.Text;
                // The unit amount gets the same empty-to-zero defaulting before it is assigned to
                // ProAmt below.
                string strNumber2 = tcRcvroAmt2.Text.Trim();
                if (StringEx.IsEmpty(strNumber2)) strNumber2 = "0.00";
                //预收金额
                budget.ProAmt = strNumber2.ToDouble();
                //是否是高级设置
                budget.IsAdvancedSetting = cbIsAdvanced.Checked;

                //备注
                budget.Remark = tcRemark2.Text.Trim();
                //是否有备注项
                if (!tcIsRemark.Text.Equals(""))
                    budget.TmpStr1 = tcIsRemark.Text;


                //状态。新增的是0，修改的是1，删除的是2
                budget.Flag = 0;
            }

            //执行插入语句
            int ret = new BudgetRegBLL().InsertTotalBudgetRegData(budget);
            if (ret <= 0)
            {
                MsgBoxHelper.Show("保存测试数据到预算表失败。<STRONG><FONT color=red>测试终止</FONT></STRONG>！！！");

            }
        }
        #endregion

        #region 新增预收款预算表
        /// <summary>
        /// Advance-income variant of BtnAdd2_Click, with BudgetType "收入-预" and Flag 1 for detail
        /// records; all field sources match the income adder.
        /// </summary>
        protected void BtnAdd3_Click(object sender)
        {
            //实例化预算模型数据
            BudgetRegModel budget = new BudgetRegModel();
            //赋值当前操作员
            budget.UserAcc = ICommon.GLocalAcc;
            //赋值预算开始时间
            budget.StartDate = dtEndTime.Text;
            //赋值预算结束时间
            budget.EndDate = dateTimePicker2.Text;
            //预算的类别，是总额还是明细
            budget.BudgetType = "收入-预";
            //总计
            //判断添加的是明细数据还是总额
            if (ICommon.SliderIsClick == true)
            {
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                budget.TotalAmt = strNumber.ToDouble();

            }
            //如果是本月收入明细添加
            else
            {
                double dblTotalAmt = 0;
                string strNumber = tcTotalBudget2.Text.Trim();
                if (StringEx.IsEmpty(strNumber)) strNumber = "0.00";
                dblTotalAmt = strNumber.ToDouble();
                // When the typed total is non-zero it is kept; when it is zero, the BLL supplies
                // it for this type and period.
                if (dblTotalAmt == 0.00)
                {

                    budget.TotalAmt = new BudgetRegBLL().GetBudgetRegTotalAmt(budget);

                }
                else
                {
                    budget.TotalAmt = dblTotalAmt;
                }

                //收入大类
                budget.BudgetClass = dskinComboBox5.Text + "-" + dskinComboBox6.Text;
                string strNumber1 = tcRcvClass2.Text.Trim();
                if (StringEx.IsEmpty(strNumber1)) strNumber1 = "0.00";
                budget.ClassAmt = strNumber1.ToDouble();
                //预收单位
                budget.BudgetPro = dskinComboBox8.Text;
                string strNumber2 = tcRcvroAmt2.Text.Trim();
                if (StringEx.IsEmpty(strNumber2)) strNumber2 = "0.00";
                //预收金额
                budget.ProAmt = strNumber2.ToDouble();
                //是否是高级设置
                budget.IsAdvancedSetting = cbIsAdvanced.Checked;

                //备注
                budget.Remark = tcRemark2.Text.Trim();
                //是否有备注项
                if (!tcIsRemark.Text.Equals(""))
                    budget.TmpStr1 = tcIsRemark.Text;


                //状态。新增的是0，修改的是1，删除的是2
                budget.Flag = 1;
            }

            //执行插入语句
            int ret = new BudgetRegBLL().InsertTotalBudgetRegData(budget);
            // A failed insert only shows the message, and btnSave_Click then still reports the
            // elapsed time.
            if (ret <= 0)
            {
                MsgBoxHelper.Show("保存测试数据到预算表失败。<STRONG><FONT color=red>测试终止</FONT></STRONG>！！！");

            }
        }
        #endregion

        #region  添加收入、支出等预算数据

        /// <summary>
        /// 保存预算数据
        /// </summary>
        protected void btnSave_Click(object sender)
        {
            //先验证表单数据的合法性
            if (!ValidateFormData()) return;
            //测试开始时间
            System.DateTime t1 = DateTime.Now;
            // The duration reported after the switch is (t2.Ticks - t1.Ticks) / 10000, because one
            // tick is 100 ns. For example, a 3,500,000-tick gap shows as 350 ms. The measured span
            // covers the insert and any failure message box the adder shows.
            int flag = 0;
            //获取是第几个预算按钮的请求
            switch (flag)
            {
                // Cases 0 to 3 map to the expense, prior-expense, income and advance-income
                // adders; any other value saves nothing, but the timing message still appears.
                case 0:
                    BtnAdd_Click(this);

                    break;
                case 1:
                    BtnAdd1_Click(this);
                    break;
                case 2:
                    BtnAdd2_Click(this);
                    break;
                case 3:
                    BtnAdd3_Click(this);
                    break;
                default:
                    break;
            }

            //测试结束时间
            System.DateTime t2 = DateTime.Now;
            //插入操作花费时间
            long d = (t2.Ticks - t1.Ticks) / 10000;
            //弹出提示框
            MsgBoxHelper.Show("保存预算数据，共花费了[" + d.ToString() + "ms]", "提示");

        }


        #endregion

        #region 设置数据显示
        /// <summary>
        /// 设置UI控件初始数据
        /// </summary>
        public void InitControlWithData()
        {

            //【收入大类】下拉框初始化
            //先请求收入大类数据
            dskinComboBox5.DataSource = new RcvclassDictBLL().GetRcvclassName();
            // The handlers from InitUI are already attached, so binding and indexing
            // dskinComboBox5 can run its handler, which loads dskinComboBox6; the lines that
            // follow then bind that box again.
            dskinComboBox5.DisplayMember = "ClassName";
            dskinComboBox5.ValueMember = "ClassID";
            // Index 0 selects the first income class; an empty list from the BLL leaves no valid
            // index 0.
            dskinComboBox5.SelectedIndex = 0;
            //【收入明细】与【收入大类】不在同一个下拉框内，所以要单独设置。
            dskinComboBox6.DataSource = new RcvclassDictBLL().GetRcvclassName();
            dskinComboBox6.DisplayMember = "ClassName";
            dskinComboBox6.ValueMember = "ClassID";
            dskinComboBox6.SelectedIndex = 0;

            //【付款大类】下拉框初始化
            //先请求付款大类数据
            dskinComboBox1.DataSource = new PayclassDictBLL().GetPayclassName();
            dskinComboBox1.DisplayMember = "ClassName";
            dskinComboBox1.ValueMember = "ClassID";
            // Selecting index 0 here can also trigger DSkinComboBox1_SelectedIndexChanged, which
            // fills dskinComboBox2 before it is explicitly rebound just below.
            dskinComboBox1.SelectedIndex = 0;
            //【付款明细】与【支出大类】不在同一个下拉框内，所以要单独设置。
            dskinComboBox2.DataSource = new PayclassDictBLL().GetPayclassName();
            dskinComboBox2.DisplayMember = "ClassName";
            dskinComboBox2.ValueMember = "ClassID";
            dskinComboBox2.SelectedIndex = 0;

            //【计划付款单位】下拉框初始化
            //先请求付款大类数据
            dskinComboBox3.DataSource = new PayproDictBLL().GetPayproName();
            dskinComboBox3.DisplayMember = "ProName";
            dskinComboBox3.ValueMember = "ProID";
            // Both payee boxes get the full payee list, so dskinComboBox4 starts on the first
            // payee; SetControlWithData later uses that selection's text.
            dskinComboBox3.SelectedIndex = 0;
            //【计划付款单位】与【支出大类】不在同一个下拉框内，所以要单独设置。
            dskinComboBox4.DataSource = new PayproDictBLL().GetPayproName();
            dskinComboBox4.DisplayMember = "ProName";
            dskinComboBox4.ValueMember = "ProID";
            dskinComboBox4.SelectedIndex = 0;


            //【带款单位】下拉框初始化
            //先请求收入带款单位数据
            dskinComboBox7.DataSource = new RcvroDictBLL().GetRcvroName();
            dskinComboBox7.DisplayMember = "RcvroName";
            dskinComboBox7.ValueMember = "RcvroID";
            // Same pairing for the income units: the selection change on dskinComboBox7 may refill
            // dskinComboBox8 before the explicit rebind.
            dskinComboBox7.SelectedIndex = 0;
            //【】与【收入带款单位】不在同一个下拉框内，所以要单独设置。
            dskinComboBox8.DataSource = new RcvroDictBLL().GetRcvroName();
            dskinComboBox8.DisplayMember = "RcvroName";
            dskinComboBox8.ValueMember = "RcvroID";
            // After this line, dskinComboBox8's text is the first income unit, which
            // SetControlWithData passes to GetRcvroInfo.
            dskinComboBox8.SelectedIndex = 0;
        }
        /// <summary>
        /// 用数据库中获取的值设置UI控件
        /// </summary>
        /// <param name="text">预算的种类名称</param>
        public void SetControlWithData(string text)
        {

            //获取客户的信息
            string info = new PayproDictBLL().GetPayproInfo(dskinComboBox4.Text);

            // The payee info string is split on '@': part 0 is the address, part 1 the contact,
            // and part 3 the phone, while part 2 is not used. A string with fewer than four parts
            // makes the [3] index throw IndexOutOfRangeException.
            tcRmtAddress.Text = info.Split('@')[0];
            tcRmtContact.Text = info.Split('@')[1];
            tcRmtPhone.Text = info.Split('@')[3];
            //收款单位
            string str1 = new RcvroDictBLL().GetRcvroInfo(dskinComboBox8.Text).ToString();
            // The income-unit details use the same '@' layout and the same four-part requirement
            // as the payee string above.
            tcRmtAddress1.Text = str1.Split('@')[0];
            tcRmtContact1.Text = str1.Split('@')[1];
            tcRmtPhone1.Text = str1.Split('@')[3];

            // Hidden on every call, whatever the text argument is.
            button2.Visible = false;
            //预购金额转化以千为单位，加上分隔符
            string _2 = string.Format("{0:#,0.##}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[0]["ProAmt"]);
            //实收金额转化以千为单位，加上分隔符
            string _3 = string.Format("{0:#,0.##}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[0]["RcvroAmt"]);
            //收入大类金额转化以千为单位，加上分隔符
            string _4 = string.Format("{0:#,0.##}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[0]["RcvClass"]);
            //支出小类金额转化以千为单位，加上分隔符
            string _5 = string.Format("{0:#,0.##}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[0]["PreAmt"]);

            tcProAmt1.Text = CommonCache.GDataTable.Rows[0]["AccName"].ToString();


            // The total is shown unformatted after a "总计:" prefix, unlike the "#,0.##" strings
            // built just above, where 1234567.891 becomes "1,234,567.89" and 1000 becomes "1,000".
            tcTotalBudget2.Text = string.Format("总计:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[0]["TotalAmt"]);
             // The date pickers take the period from row 0 of the first cached table, so that
             // table must have at least one row before this method is called.
             dtEndTime.Text = CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[0]["StartDate"].ToString();
            dateTimePicker2.Text = CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[0]["EndDate"].ToString();
            //~~~~~~~~~~~~计划付款大类~~~~~~~~~~~~~~~~~~~~~~~
            if (text.Equals("月度计划支出"))
            {
                // The four branches below read rows 4, 8 and 9, so these texts need the first
                // cached table to hold at least ten rows. Row 8 feeds the planned line, row 4 the
                // actual line and row 9 the used line.
                tllPayClass.Text = string.Format("当月计划支出:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[8]["PreAmt"]); 
                //显示数据格式，千分号
                tcPreAmt1.Text = _5;
                
                 //当月计划实支
                tlAmt.Text = string.Format("当月计划实支:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[4]["PreAmt"]); 
                //当月动用
                tlPayclass.Text = string.Format("当月动用:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[9]["PreAmt"]); 
               

            }
            // Income branch: it uses the RcvClass column in place of PreAmt and relabels label30.
            if (text.Equals("月度计划收入"))
            {
                //显示数据格式，千分号……
                tllPayClass.Text = string.Format("当月计划收入:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[8]["RcvClass"]);
               
                // Shows the income-class amount with thousands separators, taken from row 0.
                tcRcvClass2.Text = _4;
                label30.Text = "购入原因：";
                //当月计划实收
                tlAmt.Text = string.Format("当月计划实收:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[4]["RcvClass"]);
                //当月动用收入
                tlPayclass.Text = string.Format("当月动用:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[9]["RcvClass"]);

            }
            // Advance-expense branch: it shows only the planned and used lines, and it moves the
            // layout up to close the gap.
            if (text.Equals("月度预付款支出"))
            {
                //显示数据格式，千分号……
                tllPayClass.Text = string.Format("当月预付款支出:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[8]["PreAmt"]);
                //计划预付款类
                dskinPanel3.Location = new Point(dskinPanel3.Location.X, dskinPanel3.Location.Y - 20);
                // Moves are relative to the current position, so each call shifts the panels
                // again; for "月度预付款支出" this block and the later one together move dskinPanel3 and
                // panelData_Parent up by 40 and make the parent 40 taller.
                panelData_Parent.Location = new Point(panelData_Parent.Location.X, panelData_Parent.Location.Y - 20);
                panelData_Parent.Height = panelData_Parent.Height + 20;
                tcPreAmt1.Text = _5;
                //当月预付款动用
                tlPayclass.Text = string.Format("当月预付款动用:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[9]["PreAmt"]);
            }
            // Advance-income mirror of the previous branch, using RcvClass rows and dskinPanel4 in
            // place of dskinPanel3.
            if (text.Equals("月度预收款收入"))
            {
                //显示数据格式，千分号……
                tllPayClass.Text = string.Format("当月预收款收入:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[8]["RcvClass"]);
                
                tcRcvClass2.Text = _4;
                label30.Text = "购入原因：";
                //计划预收款
                dskinPanel4.Location = new Point(dskinPanel4.Location.X, dskinPanel4.Location.Y - 20);
                panelData_Parent.Location = new Point(panelData_Parent.Location.X, panelData_Parent.Location.Y - 20);
                // Like the expense case, this adds to the later shift for the same text, so one
                // call moves the panels up 40 in total.
                panelData_Parent.Height = panelData_Parent.Height + 20;
                //当月预收款动用
                tlPayclass.Text = string.Format("当月预收款动用:{0}", CommonCache.MyDataSet.Tables[0].ToDataTableEx().Rows[9]["RcvClass"]);
            }
            //~~~~~~~~~~~~~~~~~~~~~~计划付款单位~~~~~~~~~
            if (text.Equals("月度计划支出"))
            {
                //计划付款单位名称
                tcProAmt1.Text = CommonCache.GDataTable.Rows[0]["AccName"].ToString();
                //计划付款单位金额
                tcProAmt1.Text = _2;
                
                
            }
            // For planned income, only the unit amount is set here, from the ProAmt-independent
            // RcvroAmt column of row 0.
            if (text.Equals("月度计划收入"))
            {
                // The value is the formatted RcvroAmt string, for example "12,500.5" for 12500.5.
                tcRcvroAmt2.Text = _3;
                 
            }
            //~~~~~~~~~~预付款计划支出~~~~~~~~~
            if (text.Equals("月度预付款支出"))
            {
                //计划付款单位名称
                tcProAmt1.Text = CommonCache.GDataTable.Rows[0]["AccName"].ToString();
                //预付款支出
                tcProAmt1.Text = _2;
                //预付月度单位（金额）
                dskinPanel3.Location = new Point(dskinPanel3.Location.X, dskinPanel3.Location.Y - 20);
                // This is the second 20-pixel upward move for "月度预付款支出" in the same call.
                panelData_Parent.Location = new Point(panelData_Parent.Location.X, panelData_Parent.Location.Y - 20);
                panelData_Parent.Height = panelData_Parent.Height + 20;
                
            }
            if (text.Equals("月度预收款收入"))
            {

                // Fills the advance-income unit amount with the same formatted RcvroAmt value used
                // by the planned-income case.
                tcRcvroAmt2.Text = _3;
                //预付月度收入
                dskinPanel4.Location = new Point(dskinPanel4.Location.X, dskinPanel4.Location.Y - 20);
                panelData_Parent.Location = new Point(panelData_Parent.Location.X, panelData_Parent.Location.Y - 20);
                // This completes the 40-pixel total shift for "月度预收款收入"; calling the method twice
                // would move the panels up 80.
                panelData_Parent.Height = panelData_Parent.Height + 20;

            }



        }
        /// <summary>
        /// 交互处理
        /// </summary>
        private void InitUI()
        {
            // Only the odd-numbered boxes drive a reload, and each one refills its even-numbered
            // partner; the partners have no handlers.
            dskinComboBox1.SelectedIndexChanged += DSkinComboBox1_SelectedIndexChanged;
            dskinComboBox3.SelectedIndexChanged += DSkinComboBox3_SelectedIndexChanged;
            dskinComboBox5.SelectedIndexChanged += DSkinComboBox5_SelectedIndexChanged;
            dskinComboBox7.SelectedIndexChanged += DSkinComboBox7_SelectedIndexChanged;
        }
        #endregion
    }
}
