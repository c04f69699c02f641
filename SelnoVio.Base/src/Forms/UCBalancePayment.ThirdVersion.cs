/*
 * Fills the balance view's grid and pie chart from account totals. InitDataSource binds default
 * grid content from a local JSON file. LoadData (also reached through InitDateSource) queries year
 * totals for the date picker's selection, while QueryData queries the selected month's balance
 * data and folds interest and prize rows into the income entry. Both query methods rebuild two
 * static DataTables shared by every instance: DtBalanceTotal mirrors the query result, and
 * DtBalanceDetail holds the four summary rows that the grid and chart show. The r, g and b arrays
 * supply slice colours, indexed by slice or row position.
 */
using DSkin.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 交易汇总
    /// </summary>
    public partial class UCBalancePayment : Controls.UserControlEx
    {
        #region [初始化数据源]
        /// <summary>
        /// Loads the grid's placeholder content. The startup path, with backslashes turned into
        /// forward slashes, is passed with the file name to LocalFile.GetLocalizationFilesPath,
        /// which fills jsonTallyClass by reference. The grid is bound only when that call returns
        /// true, so a missing file leaves the grid as it was. Any exception is written to the log
        /// file and swallowed.
        /// </summary>
        void InitDataSource()
        {
            try
            {
                string sysPath = Application.StartupPath.Replace("\\", "/");
                //绑定数据源...
                DSkinGridContainer1.DataTableDuplicateColumnName = "DataList";//自定义...用于解决重复列
                //绑定表格默认数据源
                string fileName = "BalancePayment.txt";
                string jsonTallyClass = null;
                if (LocalFile.GetLocalizationFilesPath(sysPath, fileName, ref jsonTallyClass))
                    DSkinGridContainer1.GridListData(jsonTallyClass, null);
            }
            catch (System.Exception ex) { ex.ToLogFile(); }
        }

        /// <summary>
        /// 加载当前时间的结算统计报表数据源
        /// </summary>
        void InitDateSource()
        {
            // Refreshes the report for the date picker's current selection by delegating to
            // LoadData.
            try
            {
                LoadData();
            }
            catch (System.Exception ex) { ex.ToLogFile(); }
        }
        #endregion

        #region [用户自定义变量]
        #endregion

        #region [用户自定义方法]
        #region [静态变量初始化...]
        /// <summary>
        /// Runs once, before the type is first used, so the two static tables have their columns
        /// before any instance calls LoadData or QueryData.
        /// </summary>
        static UCBalancePayment()
        {
            InitColumns();
        }

        /// <summary>
        /// 初始化Datatable的列结构
        /// </summary>
        static void InitColumns()
        {
            // Both tables are static, so every UCBalancePayment instance reads and clears the same
            // rows. The column order set here is what the query methods address by index: 0 for
            // the year-month text, 1 for the type name and 2 for the amount.
            DtBalanceTotal = new DataTable();
            DtBalanceTotal.Columns.Add("pay_year_month", typeof(string));//时间
            DtBalanceTotal.Columns.Add("pay_type_name", typeof(string));//交易类型
            DtBalanceTotal.Columns.Add("pay_amt", typeof(decimal));//金额

            // Copy clones both schema and rows. The table is still empty at this point, so
            // DtBalanceDetail starts as an empty table with the same three columns and no link to
            // DtBalanceTotal.
            DtBalanceDetail = DtBalanceTotal.Copy();//表格数据源
        }

        #endregion
        /// <summary>
        /// 加载所选年份的收支汇总数据
        /// </summary>
        public void LoadData()
        {
            try
            {
                // YearMonthInt comes from the current date, not from the picker, and it is written
                // into column 0 of every summary row below. The query itself still uses the
                // picker's year and year-month.
                YearMonthInt = DateTimeEx.GetCurrDate().DataConvertToInt();//当前时间
                PayoutTallyModel mPayoutTallyModelQuery = new PayoutTallyModel();
                mPayoutTallyModelQuery.UserAcc = ICommon.GLocalAcc.UserAcc;//用户名
                mPayoutTallyModelQuery.PayYear = DskUCDatePageQueryDate.SelectedYear;
                mPayoutTallyModelQuery.PayYearMonth = DskUCDatePageQueryDate.SelectedYearMonth;

                // A null result goes to the else branch, which clears the grid and leaves the
                // chart and both static tables untouched.
                DataTable dtBalanceTotal = PayoutTallyBLL.ModuleInstance.QryBalanceTotalYearAmt(mPayoutTallyModelQuery);
                if (dtBalanceTotal != null)
                {
                    // The totals are reset on every run so that repeated loads don't accumulate.
                    // The loop below sums the amounts by type.
                    AmtIncome = ICommon.GDoubleZero;
                    AmtSpending = ICommon.GDoubleZero;

                    //处理结果数据...
                    DtBalanceTotal.Rows.Clear();//收益(+)
                    foreach (DataRow dr in dtBalanceTotal.Rows)
                    {
                        if (dr == null) continue;
                        DataRow drBalanceTotal = DtBalanceTotal.NewRow();
                        drBalanceTotal[0] = dr[0];//年月
                        drBalanceTotal[1] = dr[1];//支出类型
                        drBalanceTotal[2] = dr[2];//金额

                        // Rows whose type name equals GStrSpending add to AmtSpending, and every
                        // other type counts as income. For example, one spending row of 300 plus
                        // two other rows of 200 and 500 give AmtSpending 300 and AmtIncome 700.
                        if (dr[1].ToString() == ICommon.GStrSpending)
                            AmtSpending = AmtSpending + DataConvEx.ToDouble(dr[2]);//支出
                        else
                            AmtIncome = AmtIncome + DataConvEx.ToDouble(dr[2]);//收入
                        DtBalanceTotal.Rows.Add(drBalanceTotal);
                    }

                    DtBalanceDetail.Rows.Clear();
                    // The summary rows are built only when the combined total is positive.
                    // Otherwise DtBalanceDetail stays empty and the row-count check below clears
                    // the grid.
                    if (ICommon.GDoubleZero < (AmtIncome + AmtSpending))
                    {
                        if (Chart1.Visible)
                        {
                            // The chart is reset only while it is visible: data binding is
                            // dropped, all series are removed, and one pie series is added. The
                            // lookups by "Series1" that follow rely on the new series carrying
                            // that name, and the chart area and legend names come from the
                            // designer setup.
                            Chart1.DataSource = null;
                            Chart1.Series.Clear();

                            Series mPointsSeries = new Series();
                            mPointsSeries.ChartType = SeriesChartType.Pie;
                            Chart1.ChartAreas["lineChart"].Area3DStyle.Enable3D = true;//显示3D
                            Chart1.Series.Add(mPointsSeries);

                            Chart1.Series["Series1"].Points.Clear();
                            Chart1.Legends["Legend1"].Enabled = false;
                            Chart1.Series["Series1"].Points.Clear();//先清空图表中的点
                            Chart1.Series["Series1"]["PieLabelStyle"] = "Outside";
                            Chart1.Series["Series1"]["PieSize"] = "0.85";
                            Chart1.Series["Series1"]["PieLabelStyle"] = "Outside";
                            Chart1.Series["Series1"]["PieLineColor"] = "Gray";
                        }

                        //处理数据源
                        DataRow drDetailRow = null;
                        // Each pass fills one of four summary rows, in the order interest, prize,
                        // income, spending. Every row is added to the table whatever its amount.
                        for (int i = ICommon.GIntZero; i < ICommon.GIntFour; i++)
                        {
                            drDetailRow = DtBalanceDetail.NewRow();
                            drDetailRow[0] = YearMonthInt.ToString();
                            switch (i)
                            {
                                case ICommon.GIntZero:
                                    drDetailRow[1] = "利息";
                                    drDetailRow[2] = IncomeTotalInterest;
                                    break;
                                case ICommon.GIntOne:
                                    drDetailRow[1] = "奖励";
                                    drDetailRow[2] = IncomeTotalPrize;
                                    break;
                                case ICommon.GIntTwo:
                                    drDetailRow[1] = "收益(+)";
                                    drDetailRow[2] = AmtIncome;
                                    break;
                                case ICommon.GIntThree:
                                    drDetailRow[1] = "支出";
                                    drDetailRow[2] = AmtSpending;
                                    break;
                            }
                            //图表
                            if (Chart1.Visible)
                            {
                                // A row gets a pie slice only when its amount, converted to int,
                                // is positive; rows with a zero amount stay in the grid but get no
                                // slice. The slice label joins type and amount with a colon, for
                                // example 利息:120, and its colour comes from position i in r, g and
                                // b.
                                if (ICommon.GIntZero < DataConvEx.ToInt(drDetailRow[2]))
                                {
                                    Chart1.Series[0].Points.AddXY(String.Join(":", drDetailRow[1].ToString(), drDetailRow[2].ToString()), drDetailRow[2].ToString());
                                    Chart1.Series[0].Points[Chart1.Series[0].Points.Count - 1].Color = Color.FromArgb(r[i], g[i], b[i]);
                                }
                            }

                            //表格...
                            DtBalanceDetail.Rows.Add(drDetailRow);

                        }
                    }


                    //判断
                    if (DtBalanceDetail.Rows.Count < ICommon.GIntFour)
                    {
                        // Reached only when the summary loop did not run, since every pass adds
                        // one row. The grid is emptied, while GRecordCount and the chart binding
                        // are left as they were.
                        DSkinGridContainer1.SetListsDataSource(null, null);
                        return;
                    }
                    //表格计数
                    GRecordCount = DtBalanceDetail.Rows.Count;
                    // The grid receives a copy, so its data is independent of the static table.
                    // The chart binds to DtBalanceDetail itself and is refreshed through Invoke,
                    // on the thread that owns its handle.
                    DSkinGridContainer1.SetListsDataSource(DtBalanceDetail.Copy(), null);
                    if (Chart1.Visible)
                    {
                        Chart1.DataSource = DtBalanceDetail;
                        Chart1.Invoke(new Action(() => { Chart1.Update(); }));
                    }
                }
                else
                {
                    DSkinGridContainer1.SetListsDataSource(null, null);
                }
            }
            catch (System.Exception ex) { ex.ToLogFile(); }
        }

        /// <summary>
        /// Follows the same flow as LoadData, but for the picker's selected month. Here
        /// YearMonthInt comes from the picker, the model carries no PayYear, and QryBalanceData is
        /// called with true. The income summary row also takes its amount from the first interest
        /// row of the result, and when a prize row exists it is shown as an extra pie slice.
        /// </summary>
        void QueryData()
        {
            try
            {
                YearMonthInt = DskUCDatePageQueryDate.SelectedYearMonth.DataConvertToInt();//当前时间
                PayoutTallyModel mPayoutTallyModelQuery = new PayoutTallyModel();
                mPayoutTallyModelQuery.UserAcc = ICommon.GLocalAcc.UserAcc;//用户名
                mPayoutTallyModelQuery.PayYearMonth = DskUCDatePageQueryDate.SelectedYearMonth;

                DataTable dtBalanceTotal = PayoutTallyBLL.ModuleInstance.QryBalanceData(mPayoutTallyModelQuery, true);
                if (dtBalanceTotal != null)
                {
                    AmtIncome = ICommon.GDoubleZero;
                    AmtSpending = ICommon.GDoubleZero;

                    DtBalanceTotal.Rows.Clear();//收益(+)
                    foreach (DataRow dr in dtBalanceTotal.Rows)
                    {
                        if (dr == null) continue;
                        DataRow drBalanceTotal = DtBalanceTotal.NewRow();
                        drBalanceTotal[0] = dr[0];//年月
                        drBalanceTotal[1] = dr[1];//支出类型
                        drBalanceTotal[2] = dr[2];//金额

                        if (dr[1].ToString() == ICommon.GStrSpending)
                            AmtSpending = AmtSpending + DataConvEx.ToDouble(dr[2]);//支出
                        else
                            AmtIncome = AmtIncome + DataConvEx.ToDouble(dr[2]);//收入
                        DtBalanceTotal.Rows.Add(drBalanceTotal);
                    }

                    DtBalanceDetail.Rows.Clear();
                    if (ICommon.GDoubleZero < (AmtIncome + AmtSpending))
                    {
                        if (Chart1.Visible)
                        {
                            Chart1.DataSource = null;
                            Chart1.Series.Clear();

                            Series mPointsSeries = new Series();
                            mPointsSeries.ChartType = SeriesChartType.Pie;
                            Chart1.ChartAreas["lineChart"].Area3DStyle.Enable3D = true;//显示3D
                            Chart1.Series.Add(mPointsSeries);

                            Chart1.Series["Series1"].Points.Clear();
                            Chart1.Legends["Legend1"].Enabled = false;
                            Chart1.Series["Series1"].Points.Clear();//先清空图表中的点
                            Chart1.Series["Series1"]["PieLabelStyle"] = "Outside";
                            Chart1.Series["Series1"]["PieSize"] = "0.85";
                            Chart1.Series["Series1"]["PieLabelStyle"] = "Outside";
                            Chart1.Series["Series1"]["PieLineColor"] = "Gray";
                        }

                        DataRow drDetailRow = null;
                        for (int i = ICommon.GIntZero; i < ICommon.GIntFour; i++)
                        {
                            drDetailRow = DtBalanceDetail.NewRow();
                            drDetailRow[0] = YearMonthInt.ToString();
                            switch (i)
                            {
                                case ICommon.GIntZero:
                                    drDetailRow[1] = "利息";
                                    drDetailRow[2] = IncomeTotalInterest;
                                    break;
                                case ICommon.GIntOne:
                                    drDetailRow[1] = "奖励";
                                    drDetailRow[2] = IncomeTotalPrize;
                                    break;
                                case ICommon.GIntTwo:
                                    drDetailRow[1] = "收益(+)";
                                    drDetailRow[2] = AmtIncome;
                                    break;
                                case ICommon.GIntThree:
                                    drDetailRow[1] = "支出";
                                    drDetailRow[2] = AmtSpending;
                                    break;
                            }

                            //点击按钮查询全是合并数据
                            if (drDetailRow[1].ToString() == ICommon.GStrIncome)
                            {
                                DataRow[] drInterests = DtBalanceTotal.Select("pay_type_name='" + ICommon.GStrInterest + "'");
                                DataRow[] drPrizes = DtBalanceTotal.Select("pay_type_name='" + ICommon.GStrPrize + "'");
                                // When interest rows exist, the income row's amount is replaced by
                                // the first one's amount, overriding the AmtIncome value set in
                                // the switch.
                                if (drInterests.Length > ICommon.GIntZero)
                                {
                                    DataRow drInterest = drInterests[ICommon.GIntZero];
                                    if (drInterest != null)
                                        drDetailRow[2] = drInterest[2];
                                }

                                if (drPrizes.Length > ICommon.GIntZero)
                                {
                                    DataRow drPrize = drPrizes[ICommon.GIntZero];

                                    if (drPrize != null)
                                    {
                                        // The row is added here and the loop continues, so this
                                        // row bypasses the visibility check and positive-amount
                                        // test below. The prize slice is added even when Chart1 is
                                        // hidden, and the income row itself gets no slice of its
                                        // own. The slice's X value is GIntThree, and its colour
                                        // index is the current point count, not the row position.
                                        DtBalanceDetail.Rows.Add(drDetailRow);
                                        // The prize slice is placed after the points already in
                                        // the series, so the index never exceeds the point count.
                                        int iDetailRowIndex = Chart1.Series[ICommon.GIntZero].Points.Count;
                                        Chart1.Series[ICommon.GIntZero].Points.Insert(iDetailRowIndex, new DataPoint(ICommon.GIntThree, DataConvEx.ToDouble(drPrize[2])));
                                        Chart1.Series[0].Points[iDetailRowIndex].Label = String.Join(":", ICommon.GStrPrize, drPrize[2].ToString());
                                        Chart1.Series[0].Points[iDetailRowIndex].Color = Color.FromArgb(r[iDetailRowIndex], g[iDetailRowIndex], b[iDetailRowIndex]);
                                        continue;
                                    }
                                }
                            }

                            if (Chart1.Visible)
                            {
                                // Picks the amount column through
                                // Convert.ToInt32(ICommon.GDoubleTwo). A slice is added only when
                                // that amount converts to a positive int.
                                if (ICommon.GIntZero < DataConvEx.ToInt(drDetailRow[Convert.ToInt32(ICommon.GDoubleTwo)]))
                                {
                                    DataPoint dataPoint = new DataPoint();
                                    dataPoint.YValues = new double[] { DataConvEx.ToDouble(drDetailRow[2]) };

                                    dataPoint.Label = String.Join(":", drDetailRow[1], dataPoint.YValues[ICommon.GIntZero].ToString());
                                    // The tooltip is GAmountFormat concatenated in front of the
                                    // value; it is not used as a format applied to the value.
                                    dataPoint.ToolTip = ICommon.GAmountFormat + dataPoint.YValues[ICommon.GIntZero];
                                    // The colour index is the detail row count before this row is
                                    // added. That count equals the loop position i, because each
                                    // pass adds exactly one row, so zero-amount rows still advance
                                    // the colour index.
                                    dataPoint.Color = Color.FromArgb(r[DtBalanceDetail.Rows.Count], g[DtBalanceDetail.Rows.Count], b[DtBalanceDetail.Rows.Count]);
                                    Chart1.Series[ICommon.GIntZero].Points.Add(dataPoint);
                                }
                            }
                            //表格...
                            DtBalanceDetail.Rows.Add(drDetailRow);

                        }
                    }

                    //判断
                    if (DtBalanceDetail.Rows.Count < ICommon.GIntFour)
                    {
                        DSkinGridContainer1.SetListsDataSource(null, null);
                        return;
                    }
                    //表格计数
                    GRecordCount = DtBalanceDetail.Rows.Count;
                    DSkinGridContainer1.SetListsDataSource(DtBalanceDetail.Copy(), null);

                    if (Chart1.Visible)
                    {
                        Chart1.DataSource = DtBalanceDetail;
                        // The grid was just given a copy, so only the chart stays bound to the
                        // shared static table.
                        Chart1.Invoke(new Action(() => { Chart1.Update(); }));
                    }
                }
                else
                    DSkinGridContainer1.SetListsDataSource(null, null);

            }
            catch (System.Exception ex) { ex.ToLogFile(); }
        }

        /// <summary>
        /// Slice colours: the entries at one index in r, g and b together make one colour. r and g
        /// hold 25 entries and b holds 26, so indexes up to 24 are valid for all three. Each run
        /// adds at most four rows or slices, which keeps the indexes in use well inside that range.
        /// </summary>
        int[] r = new int[]
        {
                            0x71,0x9B,0xF6,0xBD,0x73,0xA1,0x52,
                            0xC8,0x75,0x6C,0xA8,0x9D,0x68,0x5E,
                            0xB7,0xEC,0x9C,0x72,0xF8,0x7A,0xF5,
                            0x87,0x7A,0x75,0x6B
        };

        int[] g = new int[]
         {
                            0x8E,0xC9,0xC2,0x8C,0xB3,0xA4,0x7C,
                            0x6E,0x83,0x48,0x8B,0x84,0x65,0x7F,
                            0xD9,0x97,0x7D,0xF1,0x51,0xC6,0x7B,
                            0x43,0x84,0xD8,0x8F
         };
        int[] b = new int[]
        {
                            0xEE,0xA,0x20,0xD4,0xB8,0xE,0xF4,0xAB,
                            0x95,0x60,0x3C,0xBE,0xE2,0xA3,0xDF,0x8C,
                            0x83,0xB,0x9A,0xA9,0xDE,0xFE,0xA6,0x9B,
                            0x73,0x91
        };
        #endregion
    }
}
