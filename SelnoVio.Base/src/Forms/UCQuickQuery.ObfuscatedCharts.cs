/*
 * Handles the user events of the quick query control, which has two parallel sides: one built on
 * the ypcmGbCoPu grid with ICommon.g_payoutTallyBLL, and one on the wfnm19sXr8 grid with
 * ICommon.g_incomeTallyBLL. Each side has its own load, toggle, chart, context-menu and save
 * handlers. Click, change and refresh events all lead into one of two query methods, q6LAYXyBqQ or
 * z0xAL2EamH. The chart handlers copy values from a side's input control into m5HmDugYPl or
 * rkgmyGflpv, and the save handlers read those back to build the file name before writing a PNG.
 * SelectChartType maps a menu item's tag to a SeriesChartType and marks the chosen item among its
 * siblings.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 快速查询
    /// </summary>
    public partial class UCQuickQuery : SelnoVio.Base.Controls.UserControlEx
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Show3DMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first ChartArea of the collection from jQfmgRF0xP is passed on, and the
            // indexer throws ArgumentOutOfRangeException if that collection is empty. The value
            // from JJ2KrGuIj7GdXRaKmPbj(oiImCfN6ML) is read here and again on the next line, so
            // both calls receive what it holds at click time.
            EWk5mcudGy59riJjrZN7(lyDcxBud6enZLBwP0qyP(((Collection<ChartArea>)DgGAnqudM50oKUBTfbox(jQfmgRF0xP))[0]), JJ2KrGuIj7GdXRaKmPbj(oiImCfN6ML));

            v3TOgxuI709726YFlalB(IDgnpwu1zHV2ejGTs02h(), JJ2KrGuIj7GdXRaKmPbj(oiImCfN6ML));

            // Runs last, on the same IDgnpwu1zHV2ejGTs02h result that the previous line was given
            // the value for.
            qigVLIudgUlquHhvRvMu(IDgnpwu1zHV2ejGTs02h());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private SeriesChartType SelectChartType(ToolStripMenuItem item, ToolStripItemCollection items)
        {
            // Default result when the tag is missing, is not a string, or matches no branch.
            SeriesChartType chartType = SeriesChartType.Pie;

            // The as cast gives null for a non-string tag, which skips the whole comparison chain.
            string tag = RJ96jPuI0BXDciojlLiQ(item) as string;

            if (tag != null)
            {
                // Branches are tested in order and the first match wins. The second argument to
                // vveAzF0tcy is true only for Funnel, Pyramid, Doughnut and Pie, and false for the
                // other eight types.
                if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(53928)))
                {
                    chartType = SeriesChartType.Column;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(65766)))
                {
                    chartType = SeriesChartType.Funnel;
                    vveAzF0tcy(item, true);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(65752)))
                {
                    chartType = SeriesChartType.Polar;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(55820)))
                {
                    chartType = SeriesChartType.Bar;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(65702)))
                {
                    chartType = SeriesChartType.Line;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(65714)))
                {
                    chartType = SeriesChartType.SplineArea;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(65738)))
                {
                    chartType = SeriesChartType.Radar;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(55830)))
                {
                    chartType = SeriesChartType.Area;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(65782)))
                {
                    chartType = SeriesChartType.Pyramid;
                    vveAzF0tcy(item, true);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(65552)))
                {
                    chartType = SeriesChartType.Doughnut;
                    vveAzF0tcy(item, true);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(53912)))
                {
                    chartType = SeriesChartType.Spline;
                    vveAzF0tcy(item, false);
                }
                else if (wwd5wsuIboNT4kVtRYbe(tag, q5k6eHudj4o4EmDj4Ngl(53944)))
                {
                    chartType = SeriesChartType.Pie;
                    vveAzF0tcy(item, true);
                }
            }

            // Entries that are not ToolStripMenuItem, such as separators, are skipped and keep
            // their state.
            foreach (ToolStripItem entry in items)
            {
                ToolStripMenuItem menuItem = entry as ToolStripMenuItem;

                if (menuItem == null)
                {
                    continue;
                }

                b9C8pRudRLOCs7t9FHfP(menuItem, false);

                // Menu items with no tag, such as the 3D toggle, are cleared but never
                // checked again.
                if (RJ96jPuI0BXDciojlLiQ(menuItem) == null)
                {
                    continue;
                }

                // object.Equals compares the raw tags, so any sibling sharing the clicked item's
                // tag is marked along with it.
                if (object.Equals(RJ96jPuI0BXDciojlLiQ(item), RJ96jPuI0BXDciojlLiQ(menuItem)))
                {
                    b9C8pRudRLOCs7t9FHfP(menuItem, true);
                }
            }

            // Runs even when item is not in items or has no tag, so the clicked item always ends
            // with true.
            b9C8pRudRLOCs7t9FHfP(item, true);

            return chartType;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PayoutGrid_DataLoaded(object sender, EventArgs e)
        {
            // The count passed with format key 65800 comes from oDxl6euIOxb4sqEw5CNt over the
            // payout grid; the income side uses the same key.
            Hlk4ggu13rM0i1Y0Wm5t(uVYJOv07uo, qcwFxMuIt2suwH1oQdsn(q5k6eHudj4o4EmDj4Ngl(65800), (object)oDxl6euIOxb4sqEw5CNt(ypcmGbCoPu)));

            // Receives true only when the grid has no rows: a Rows count of 0 gives true, and 3
            // gives false.
            FTQh7luIuXeV93YiwRuX(MlAJNOHeRc, (pNBIQjud1RbbYUn3l8l9(ypcmGbCoPu.Rows) <= 0));

            // The cast throws InvalidCastException if the value read from elhJbf2Ep2 is neither a
            // string nor null.
            string dateText = (string)UpSOkNud82dJZ6kbxeB2(elhJbf2Ep2);

            // The total comes from ICommon.g_payoutTallyBLL with the uMnafmud0auLCDLskw14 result
            // and dateText; the grid itself is not passed in.
            double total = eXbnhJuIRtV6Nc4ub4IZ(ICommon.g_payoutTallyBLL, uMnafmud0auLCDLskw14(), dateText);

            // Format key 22 is shared with the income total, so both totals use the same pattern.
            Hlk4ggu13rM0i1Y0Wm5t(E8dJH5rrNf, total.ToString((string)q5k6eHudj4o4EmDj4Ngl(22)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IncomeGrid_DataLoaded(object sender, EventArgs e)
        {
            // Mirrors PayoutGrid_DataLoaded using the income grid, its labels and
            // ICommon.g_incomeTallyBLL; keep the two handlers in step when editing either.
            Hlk4ggu13rM0i1Y0Wm5t(SMPJxaxEKr, qcwFxMuIt2suwH1oQdsn(q5k6eHudj4o4EmDj4Ngl(65800), (object)oDxl6euIOxb4sqEw5CNt(wfnm19sXr8)));

            FTQh7luIuXeV93YiwRuX(fi3JCDmtfR, (pNBIQjud1RbbYUn3l8l9(wfnm19sXr8.Rows) <= 0));

            string dateText = (string)UpSOkNud82dJZ6kbxeB2(g6vJuhguJZ);

            double total = znturWuIMPsEaPVRX4Ny(ICommon.g_incomeTallyBLL, uMnafmud0auLCDLskw14(), dateText);

            Hlk4ggu13rM0i1Y0Wm5t(eKQJXT6BeL, total.ToString((string)q5k6eHudj4o4EmDj4Ngl(22)));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunFirstQuery_Click(object sender, EventArgs e)
        {
            // The Click, Changed and Refresh handlers for the first side all end in q6LAYXyBqQ, so
            // the query runs the same way whichever event raised it.
            q6LAYXyBqQ();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunSecondQuery_Click(object sender, EventArgs e)
        {
            // The second side's Click, Changed and Refresh handlers all end in z0xAL2EamH.
            z0xAL2EamH();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunFirstQuery_Changed(object sender, EventArgs e)
        {
            q6LAYXyBqQ();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunSecondQuery_Changed(object sender, EventArgs e)
        {
            z0xAL2EamH();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowPayoutChart_Click(object sender, EventArgs e)
        {
            // The same first call, with the same two arguments, as in ShowIncomeChart_Click.
            z7hnGmudXLGQOAGU4qTq(aGeVWOoic8, rDHVYXkdZd);

            // These two calls copy values read from elhJbf2Ep2 into m5HmDugYPl;
            // SavePayoutChart_Click later reads m5HmDugYPl to name the file.
            DxtgdaudkENy0jkgi3h6(m5HmDugYPl, e5jcyUudTrNYc0ZWAxBq(elhJbf2Ep2));

            Ictjy3udBoNemkdU6VEY(m5HmDugYPl, Eni7bAud3QMY3Qq2AdKK(elhJbf2Ep2));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TogglePayoutGrid_Click(object sender, EventArgs e)
        {
            // Reads the button text before the next line changes it; swapping the two lines would
            // pass ldLwTiudWUeE18DWKvIA the result for the other text.
            ldLwTiudWUeE18DWKvIA(ypcmGbCoPu, dQGBEluIGPhQqvtcnt6o(fR80XruI6b2RkKdpkPlJ(Iu3JkfrKsb), q5k6eHudj4o4EmDj4Ngl(65158)));

            // Flips the text between the strings for keys 65158 and 65146. Text equal to the first
            // becomes the second, and any other text becomes the first.
            Hlk4ggu13rM0i1Y0Wm5t(Iu3JkfrKsb, wwd5wsuIboNT4kVtRYbe(fR80XruI6b2RkKdpkPlJ(Iu3JkfrKsb), q5k6eHudj4o4EmDj4Ngl(65158)) ? q5k6eHudj4o4EmDj4Ngl(65146) : q5k6eHudj4o4EmDj4Ngl(65158));

            // Called with null after the grid and button have both been updated.
            ypcmGbCoPu.SetGridListFormat(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowIncomeChart_Click(object sender, EventArgs e)
        {
            z7hnGmudXLGQOAGU4qTq(aGeVWOoic8, rDHVYXkdZd);

            DxtgdaudkENy0jkgi3h6(rkgmyGflpv, e5jcyUudTrNYc0ZWAxBq(g6vJuhguJZ));

            Ictjy3udBoNemkdU6VEY(rkgmyGflpv, Eni7bAud3QMY3Qq2AdKK(g6vJuhguJZ));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ToggleIncomeGrid_Click(object sender, EventArgs e)
        {
            ldLwTiudWUeE18DWKvIA(wfnm19sXr8, dQGBEluIGPhQqvtcnt6o(fR80XruI6b2RkKdpkPlJ(mrwJfv0uBN), q5k6eHudj4o4EmDj4Ngl(65158)));

            Hlk4ggu13rM0i1Y0Wm5t(mrwJfv0uBN, wwd5wsuIboNT4kVtRYbe(fR80XruI6b2RkKdpkPlJ(mrwJfv0uBN), q5k6eHudj4o4EmDj4Ngl(65158)) ? q5k6eHudj4o4EmDj4Ngl(65146) : q5k6eHudj4o4EmDj4Ngl(65158));

            wfnm19sXr8.SetGridListFormat(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PayoutMenu_Opening(object sender, CancelEventArgs e)
        {
            // Counted once each time the menu opens. An empty grid passes false for both items,
            // and any row passes true for both.
            int rowCount = pNBIQjud1RbbYUn3l8l9(ypcmGbCoPu.Rows);

            WmRfRauIckgrmkp2riHX(iQ7Jj7wXwI, (rowCount > 0));

            WmRfRauIckgrmkp2riHX(nkuJyvFyyV, (rowCount > 0));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IncomeMenu_Opening(object sender, CancelEventArgs e)
        {
            // Same rule as PayoutMenu_Opening, applied to the income grid and its two items.
            int rowCount = pNBIQjud1RbbYUn3l8l9(wfnm19sXr8.Rows);

            WmRfRauIckgrmkp2riHX(w91JdQuCJ8, (rowCount > 0));

            WmRfRauIckgrmkp2riHX(y2GJwqqjZq, (rowCount > 0));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunFirstQuery_Refresh(object sender, EventArgs e)
        {
            q6LAYXyBqQ();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RunSecondQuery_Refresh(object sender, EventArgs e)
        {
            z0xAL2EamH();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SavePayoutChart_Click(object sender, EventArgs e)
        {
            // Reads back the value that ShowPayoutChart_Click wrote into m5HmDugYPl.
            object dateText = UpSOkNud82dJZ6kbxeB2(m5HmDugYPl);

            string suffix = (string)nrR0xKudpbxYcGEOSHRR();

            // The file name joins that value, a fixed string for this side (key 65814, or 65834 on
            // the income side) and the suffix from nrR0xKudpbxYcGEOSHRR.
            string fileName = (string)UKwqlIudLBRwCescRrUN(dateText, q5k6eHudj4o4EmDj4Ngl(65814), suffix);

            string filter = (string)q5k6eHudj4o4EmDj4Ngl(54098);

            // SaveDialog can replace fileName through ref. A false result returns before any image
            // is written or tip is shown.
            if (!SelnoVio.Common.FileEx.SaveDialog(ref fileName, filter, (string)q5k6eHudj4o4EmDj4Ngl(54134)))
            {
                return;
            }

            // Saves chart M5Tm8i2gT9, always in the Png format, whatever extension the chosen file
            // name carries.
            MEPMnvuIH7f2UgoWKTQk(M5Tm8i2gT9, fileName, ChartImageFormat.Png);

            // Reached only after the image has been written; the tip is attached to the control
            // returned by Rc8ulNu1lnIptNFVpWQb(this).
            SelnoVio.Base.Controls.UCMessageTip.ShowOK((Control)Rc8ulNu1lnIptNFVpWQb(this), (string)q5k6eHudj4o4EmDj4Ngl(54146), 1000, JLQme0udDx2kbnPhC9Ud());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveIncomeChart_Click(object sender, EventArgs e)
        {
            // Reads back the value that ShowIncomeChart_Click wrote into rkgmyGflpv.
            object dateText = UpSOkNud82dJZ6kbxeB2(rkgmyGflpv);

            string suffix = (string)nrR0xKudpbxYcGEOSHRR();

            string fileName = (string)UKwqlIudLBRwCescRrUN(dateText, q5k6eHudj4o4EmDj4Ngl(65834), suffix);

            string filter = (string)q5k6eHudj4o4EmDj4Ngl(54098);

            if (!SelnoVio.Common.FileEx.SaveDialog(ref fileName, filter, (string)q5k6eHudj4o4EmDj4Ngl(54134)))
            {
                return;
            }

            // Saves jQfmgRF0xP, the chart whose first area Show3DMenuItem_Click passes on.
            MEPMnvuIH7f2UgoWKTQk(jQfmgRF0xP, fileName, ChartImageFormat.Png);

            SelnoVio.Base.Controls.UCMessageTip.ShowOK((Control)Rc8ulNu1lnIptNFVpWQb(this), (string)q5k6eHudj4o4EmDj4Ngl(54146), 1000, JLQme0udDx2kbnPhC9Ud());
        }
    }
}
