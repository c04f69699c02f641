/*
 * Drives two paired views, each made of a grid list and a chart. One pair, the grid xjMV4nhC5U
 * with chart M5Tm8i2gT9, reads the date control m5HmDugYPl; the other, the grid b66V9H0twK with
 * chart jQfmgRF0xP, reads rkgmyGflpv. The query methods YDIAJJiaCk and ssqAZJ8fR3 build a model
 * from the date control, fill the grid and then the chart, and recolour the chart title. Most
 * click handlers only forward to one of those two methods. The other handlers export a grid, flip
 * a display flag on the object from IDgnpwu1zHV2ejGTs02h(), pass row-count flags to controls, or
 * copy date readings into another control.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
using SelnoVio.BLL;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    public partial class UCQuickQuery : UserControlEx
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void JxMArADOUn(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The row count is read once and reused, so every control in this group gets the same
            // rowCount > 0 flag. The event's Cancel value is never set here.
            int rowCount = pNBIQjud1RbbYUn3l8l9(xjMV4nhC5U.Rows);
            WmRfRauIckgrmkp2riHX(kOiVMuCFNc, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(jgLVGSun84, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(uknVUECFWL, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(E0JVm4U7E1, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(Y34mEVq2ka, (rowCount > 0));
            // This control also needs one of the two JJ2KrGuIj7GdXRaKmPbj checks to pass. With 5
            // rows and both checks false, it gets false while the others get true.
            WmRfRauIckgrmkp2riHX(c6tVJw52mX, rowCount > 0 && (JJ2KrGuIj7GdXRaKmPbj(JGSmdyRQFF) || JJ2KrGuIj7GdXRaKmPbj(wLZmqVqW1o)));
            WmRfRauIckgrmkp2riHX(sApVZQe3fu, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(b33Ji0Mpw0, (rowCount > 0));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bnhA3ngTU9(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mirrors JxMArADOUn for the grid b66V9H0twK. It uses its own controls and its own two
            // extra checks.
            int rowCount = pNBIQjud1RbbYUn3l8l9(b66V9H0twK.Rows);
            WmRfRauIckgrmkp2riHX(zo5VrYm7yU, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(XWGV3jdeoX, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(zw2VR6SgrR, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(CRFmO72IRD, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(OQomiRPyfN, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(RbomNwOVid, rowCount > 0 && (JJ2KrGuIj7GdXRaKmPbj(nsbmQWMySG) || JJ2KrGuIj7GdXRaKmPbj(Wy6mFMgwbd)));
            WmRfRauIckgrmkp2riHX(oiImCfN6ML, (rowCount > 0));
            WmRfRauIckgrmkp2riHX(tYaJEVyIv3, (rowCount > 0));
        }


        /// <summary>
        /// 导出远期支出表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pfVAQpHqfi(object sender, EventArgs e)
        {
            // The date string built here is the same value the query stores in its model, so the
            // exported file names the date the grid was filtered by.
            string date = (string)UpSOkNud82dJZ6kbxeB2(m5HmDugYPl);
            string time = (string)nrR0xKudpbxYcGEOSHRR();
            // The file name is built as date, fixed text, then time. The title is built as fixed
            // text, date, then fixed text, and its first piece is shared with the other export.
            string fileName = (string)UKwqlIudLBRwCescRrUN(date, q5k6eHudj4o4EmDj4Ngl(65190), time);
            string title = (string)UKwqlIudLBRwCescRrUN(q5k6eHudj4o4EmDj4Ngl(65220), date, q5k6eHudj4o4EmDj4Ngl(65258));
            DataTable table = qOUvhwudUGpBhpiNmvpt(xjMV4nhC5U) as DataTable;
            // The loop runs over the grid's column count and uses index i for both the table
            // column and grid column i. The table therefore needs at least as many columns as the
            // grid.
            for (int i = 0; i < miPfX2udwQeGIqbs4BDv(xjMV4nhC5U.Columns); i++)
            {
                VB9kCrudiNbe2HM6Wdas(S7xC02udaL6MQ6ZcmeKS(H2uRWrudsFoN6Z9NA9XT(table), i), Uvqx7xudPHN68VausJ8w(xjMV4nhC5U.Columns[i]));
            }
            // The tip appears only when the export call returns true; when it returns false
            // nothing is shown.
            if (alQPfFudFicEGuZgoLFW(fileName, table, title))
            {
                UCMessageTip.ShowOK((System.Windows.Forms.Control)Rc8ulNu1lnIptNFVpWQb(this), (string)q5k6eHudj4o4EmDj4Ngl(65302), 1000, JLQme0udDx2kbnPhC9Ud());
            }
        }

        /// <summary>
        /// 导出收支表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void KdPAFNWSyF(object sender, EventArgs e)
        {
            // Same steps as pfVAQpHqfi, but for the grid b66V9H0twK and the date from rkgmyGflpv,
            // with its own file-name text and tip text.
            string date = (string)UpSOkNud82dJZ6kbxeB2(rkgmyGflpv);
            string time = (string)nrR0xKudpbxYcGEOSHRR();
            string fileName = (string)UKwqlIudLBRwCescRrUN(date, q5k6eHudj4o4EmDj4Ngl(65328), time);
            string title = (string)UKwqlIudLBRwCescRrUN(q5k6eHudj4o4EmDj4Ngl(65220), date, q5k6eHudj4o4EmDj4Ngl(65358));
            DataTable table = qOUvhwudUGpBhpiNmvpt(b66V9H0twK) as DataTable;
            for (int i = 0; i < miPfX2udwQeGIqbs4BDv(b66V9H0twK.Columns); i++)
            {
                VB9kCrudiNbe2HM6Wdas(S7xC02udaL6MQ6ZcmeKS(H2uRWrudsFoN6Z9NA9XT(table), i), Uvqx7xudPHN68VausJ8w(b66V9H0twK.Columns[i]));
            }
            if (alQPfFudFicEGuZgoLFW(fileName, table, title))
            {
                UCMessageTip.ShowOK((System.Windows.Forms.Control)Rc8ulNu1lnIptNFVpWQb(this), (string)q5k6eHudj4o4EmDj4Ngl(65402), 1000, JLQme0udDx2kbnPhC9Ud());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BwJA5IdfyC(object sender, EventArgs e)
        {
            // The flag is negated and written back first, so the three reads that follow all see
            // the new value. The same two strings label the on and off states in QYSAsC9pLC.
            RRtHcCudrGAoRjQdFLKq(IDgnpwu1zHV2ejGTs02h(), !kla3MSudctN2VAN39Eq0(IDgnpwu1zHV2ejGTs02h()));
            qigVLIudgUlquHhvRvMu(IDgnpwu1zHV2ejGTs02h());
            Hlk4ggu13rM0i1Y0Wm5t(n0yVhkNUjZ, kla3MSudctN2VAN39Eq0(IDgnpwu1zHV2ejGTs02h()) ? q5k6eHudj4o4EmDj4Ngl(65158) : q5k6eHudj4o4EmDj4Ngl(65146));
            ldLwTiudWUeE18DWKvIA(xjMV4nhC5U, kla3MSudctN2VAN39Eq0(IDgnpwu1zHV2ejGTs02h()));
            // The format is reapplied after the grid receives the new flag.
            xjMV4nhC5U.SetGridListFormat(null);
        }

        /// <summary>
        /// 刷新远期支出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rDgAMWyGWA(object sender, EventArgs e)
        {
            // rDgAMWyGWA, Nv3ApsjSud and wbgAVPJMfb all run this same query, so any change to the
            // query belongs in YDIAJJiaCk.
            YDIAJJiaCk();
        }

        /// <summary>
        /// 刷新收支
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void m01AGxTYjy(object sender, EventArgs e)
        {
            // m01AGxTYjy, rqpAA4Ec0f and NRLAmhfY0V all forward to ssqAZJ8fR3 and add no logic of
            // their own.
            ssqAZJ8fR3();
        }

        /// <summary>
        /// 搜索远期支出统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Nv3ApsjSud(object sender, EventArgs e)
        {
            YDIAJJiaCk();
        }

        /// <summary>
        /// 搜索历史收支统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void rqpAA4Ec0f(object sender, EventArgs e)
        {
            ssqAZJ8fR3();
        }

        /// <summary>
        /// 远期支出统计查询
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void YDIAJJiaCk()
        {
            // A fresh model is built on each call, so no filter carries over from an earlier
            // query.
            PayoutTallyModel model = new PayoutTallyModel();
            aCgIksudbPgGTuCFMWgQ(model, uMnafmud0auLCDLskw14());
            // The last three setters take three different readings of the same date control.
            IHSxLIud20QA0Uqn9ekx(model, UpSOkNud82dJZ6kbxeB2(m5HmDugYPl));
            y5TiB7udl5IHDyTxvCTZ(model, e5jcyUudTrNYc0ZWAxBq(m5HmDugYPl));
            z4qt8budo02uwFUjn7S5(model, Eni7bAud3QMY3Qq2AdKK(m5HmDugYPl));
            // The same model is queried twice: true fills the grid and false fills the chart
            // below, so a filter set on the model reaches both views.
            opoeAGudSpKW2UMkLXAC(xjMV4nhC5U, a4QIiGudNRN4wU1Ug42q(ICommon.g_payoutTallyBLL, model, true));
            xjMV4nhC5U.SetGridListFormat(null);
            // Acts on the first series before the chart gets its new data. Index 0 assumes the
            // chart has at least one series, as the title lookup below assumes one title.
            BZBZWVudZWKMZqClxirj(QdYQtHudxPdbrrfi7ocB(((Collection<Series>)trLKckudYViFyt27YOhX(M5Tm8i2gT9))[0]));
            PKiAV0udE9FBZtsM5UnL(M5Tm8i2gT9, a4QIiGudNRN4wU1Ug42q(ICommon.g_payoutTallyBLL, model, false));
            // The chart title takes one colour when the grid has rows and another when it is
            // empty, so it must run after the grid is filled above to reflect the new result.
            qd9hNPuddgdottC0OPWp(((Collection<Title>)JhB4npudeOPwsVDsSj9y(M5Tm8i2gT9))[0], pNBIQjud1RbbYUn3l8l9(xjMV4nhC5U.Rows) > 0 ? SMUl4Au1EP30I9H7J3Wa(151, 176, 199) : SMUl4Au1EP30I9H7J3Wa(69, 78, 91));
        }

        /// <summary>
        /// 历史收支统计查询
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ssqAZJ8fR3()
        {
            // Same sequence as YDIAJJiaCk, but with IncomeTallyModel, g_incomeTallyBLL and the
            // date control rkgmyGflpv.
            IncomeTallyModel model = new IncomeTallyModel();
            ODeIiHudvkY1JD041UZp(model, uMnafmud0auLCDLskw14());
            DGUGRFudA0ePmyY5xon0(model, UpSOkNud82dJZ6kbxeB2(rkgmyGflpv));
            zyWYXAudIfR8IlrSKXNG(model, e5jcyUudTrNYc0ZWAxBq(rkgmyGflpv));
            fwgwnyudQh6unvO23TZy(model, Eni7bAud3QMY3Qq2AdKK(rkgmyGflpv));
            // The income model is queried twice, with true for the grid and false for the chart
            // below, so both views show the same filter.
            opoeAGudSpKW2UMkLXAC(b66V9H0twK, yRNRHaudzMctSG8gerQv(ICommon.g_incomeTallyBLL, model, true));
            b66V9H0twK.SetGridListFormat(null);
            // Index 0 assumes jQfmgRF0xP has at least one series; the title lookup below likewise
            // needs at least one title.
            BZBZWVudZWKMZqClxirj(QdYQtHudxPdbrrfi7ocB(((Collection<Series>)trLKckudYViFyt27YOhX(jQfmgRF0xP))[0]));
            PKiAV0udE9FBZtsM5UnL(jQfmgRF0xP, yRNRHaudzMctSG8gerQv(ICommon.g_incomeTallyBLL, model, false));
            // The title colour follows the grid's row count, so this line must stay after the grid
            // is filled above.
            qd9hNPuddgdottC0OPWp(((Collection<Title>)JhB4npudeOPwsVDsSj9y(jQfmgRF0xP))[0], pNBIQjud1RbbYUn3l8l9(b66V9H0twK.Rows) > 0 ? SMUl4Au1EP30I9H7J3Wa(151, 176, 199) : SMUl4Au1EP30I9H7J3Wa(69, 78, 91));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void vFSAtwk15M(object sender, EventArgs e)
        {
            // This body matches H3AA4nZdCC line for line. Both pass the same two readings of
            // rkgmyGflpv that ssqAZJ8fR3 stores in its model on to g6vJuhguJZ.
            z7hnGmudXLGQOAGU4qTq(aGeVWOoic8, Sw5VlAk8Qi);
            DxtgdaudkENy0jkgi3h6(g6vJuhguJZ, e5jcyUudTrNYc0ZWAxBq(rkgmyGflpv));
            Ictjy3udBoNemkdU6VEY(g6vJuhguJZ, Eni7bAud3QMY3Qq2AdKK(rkgmyGflpv));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void oJ6AB9uwf6(object sender, EventArgs e)
        {
            // Same as vFSAtwk15M but for the other view. It copies the readings of m5HmDugYPl into
            // elhJbf2Ep2 and matches D7gA9YQPGF.
            z7hnGmudXLGQOAGU4qTq(aGeVWOoic8, Sw5VlAk8Qi);
            DxtgdaudkENy0jkgi3h6(elhJbf2Ep2, e5jcyUudTrNYc0ZWAxBq(m5HmDugYPl));
            Ictjy3udBoNemkdU6VEY(elhJbf2Ep2, Eni7bAud3QMY3Qq2AdKK(m5HmDugYPl));
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void wbgAVPJMfb(object sender, EventArgs e)
        {
            YDIAJJiaCk();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NRLAmhfY0V(object sender, EventArgs e)
        {
            ssqAZJ8fR3();
        }

        /// <summary>
        /// 双击跳转到远期支出统计日期、选择日期控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void D7gA9YQPGF(object sender, DSkinGridListMouseEventArgs e)
        {
            // The mouse event data is not read, so every double-click gives the same result as
            // oJ6AB9uwf6.
            z7hnGmudXLGQOAGU4qTq(aGeVWOoic8, Sw5VlAk8Qi);
            DxtgdaudkENy0jkgi3h6(elhJbf2Ep2, e5jcyUudTrNYc0ZWAxBq(m5HmDugYPl));
            Ictjy3udBoNemkdU6VEY(elhJbf2Ep2, Eni7bAud3QMY3Qq2AdKK(m5HmDugYPl));
        }

        /// <summary>
        /// 双击跳转到历史收支统计日期、选择日期控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void H3AA4nZdCC(object sender, DSkinGridListMouseEventArgs e)
        {
            // As with D7gA9YQPGF, the mouse event data is ignored, so this handler acts the same
            // as vFSAtwk15M.
            z7hnGmudXLGQOAGU4qTq(aGeVWOoic8, Sw5VlAk8Qi);
            DxtgdaudkENy0jkgi3h6(g6vJuhguJZ, e5jcyUudTrNYc0ZWAxBq(rkgmyGflpv));
            Ictjy3udBoNemkdU6VEY(g6vJuhguJZ, Eni7bAud3QMY3Qq2AdKK(rkgmyGflpv));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void K5eARToMOw(object sender, EventArgs e)
        {
            // Works on the ssqAZJ8fR3 pair, the grid b66V9H0twK and the chart jQfmgRF0xP. The flag
            // passed is the inverse of the export-menu flag: true only when the grid has no rows.
            int rowCount = pNBIQjud1RbbYUn3l8l9(b66V9H0twK.Rows);
            FTQh7luIuXeV93YiwRuX(QCUmwpLZyp, (rowCount <= 0));
            // When the grid has rows, nothing is done to the chart here.
            if (rowCount <= 0)
            {
                Wfq13RuIyU49YJjHXkjD(jQfmgRF0xP, wuS7WRuIWpyZSrvrTN7u());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tkmAcgNvvm(object sender, EventArgs e)
        {
            // Same as K5eARToMOw for the YDIAJJiaCk pair, the grid xjMV4nhC5U and the chart
            // M5Tm8i2gT9. The chart call runs only at zero rows.
            int rowCount = pNBIQjud1RbbYUn3l8l9(xjMV4nhC5U.Rows);
            FTQh7luIuXeV93YiwRuX(WWfmfeyRCo, (rowCount <= 0));
            if (rowCount <= 0)
            {
                Wfq13RuIyU49YJjHXkjD(M5Tm8i2gT9, wuS7WRuIWpyZSrvrTN7u());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void QYSAsC9pLC(object sender, EventArgs e)
        {
            // Like BwJA5IdfyC but with a separate flag, read by xMD0ETudueY2rAshmCJo, and the grid
            // b66V9H0twK. Toggling one view leaves the other view's flag unchanged. The flag is
            // flipped before it is read for the label and the grid.
            ishwBGud9SEv0wGZsTn2(IDgnpwu1zHV2ejGTs02h(), !xMD0ETudueY2rAshmCJo(IDgnpwu1zHV2ejGTs02h()));
            qigVLIudgUlquHhvRvMu(IDgnpwu1zHV2ejGTs02h());
            Hlk4ggu13rM0i1Y0Wm5t(MDUVcOWTio, xMD0ETudueY2rAshmCJo(IDgnpwu1zHV2ejGTs02h()) ? q5k6eHudj4o4EmDj4Ngl(65158) : q5k6eHudj4o4EmDj4Ngl(65146));
            ldLwTiudWUeE18DWKvIA(b66V9H0twK, xMD0ETudueY2rAshmCJo(IDgnpwu1zHV2ejGTs02h()));
            b66V9H0twK.SetGridListFormat(null);
        }
    }
}
