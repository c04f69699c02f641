/*
 * Event handlers for a query control's two charts, M5Tm8i2gT9 and jQfmgRF0xP, apply check-box and
 * menu choices to the matching chart. For palette, chart type and Y-axis reversal, the handler
 * also stores the clicked item's Tag or the check state in Properties.Settings.Default and saves
 * it at once. The palette handlers pass the clicked item and its sibling drop-down items to
 * Ds3A1fKXmI, which maps the Tag text to a ChartColorPalette and moves the check marks; the
 * chart-type handlers do the same through irYV2Oex3N. vveAzF0tcy picks the chart to change from
 * substrings of the menu item's Name. Every series, legend or chart area access uses index 0, so
 * each chart needs at least one of each that is used.
 */
using System;
using System.Windows.Forms;
using SelnoVio.Common;
using System.Windows.Forms.DataVisualization.Charting;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 快速查询
    /// </summary>
    public partial class UCQuickQuery : UserControlEx
    {
        /// <summary>
        /// 柱图显示选项切换
        /// </summary>
        private void t9CAhppR91(object sender, EventArgs e)
        {
            // The check box state picks between two custom-property values for the first series;
            // unchecking writes empty strings into the same two resource-named keys.
            if (c6tVJw52mX.Checked)
            {
                M5Tm8i2gT9.Series[0][Resources.String26] = Resources.String28;
                M5Tm8i2gT9.Series[0][Resources.String27] = Resources.String29;
            }
            else
            {
                M5Tm8i2gT9.Series[0][Resources.String26] = "";
                M5Tm8i2gT9.Series[0][Resources.String27] = "";
            }
        }

        /// <summary>
        /// 饼图显示选项切换
        /// </summary>
        private void SwPAUUfvfv(object sender, EventArgs e)
        {
            // Same toggle as above, but driven by RbomNwOVid and applied to jQfmgRF0xP's first
            // series with the same keys and values.
            if (RbomNwOVid.Checked)
            {
                jQfmgRF0xP.Series[0][Resources.String26] = Resources.String28;
                jQfmgRF0xP.Series[0][Resources.String27] = Resources.String29;
            }
            else
            {
                jQfmgRF0xP.Series[0][Resources.String26] = "";
                jQfmgRF0xP.Series[0][Resources.String27] = "";
            }
        }

        /// <summary>
        /// 调色板类型
        /// </summary>
        /// <param name="menuItem">菜单项</param>
        /// <param name="items">菜单集合</param>
        private ChartColorPalette Ds3A1fKXmI(ToolStripMenuItem menuItem, ToolStripItemCollection items)
        {
            // None is kept when the Tag is null, is not a string, or matches none of the six names
            // below. Matching uses case-sensitive ==, so a Tag of "SeaGreen" yields SeaGreen,
            // while "seagreen" or "Fire" yields None.
            ChartColorPalette palette = ChartColorPalette.None;
            string paletteName = menuItem.Tag as string;
            if (paletteName == "Pastel")
            {
                palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            }
            else
            {
                if (paletteName == "EarthTones")
                {
                    palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.EarthTones;
                }
                else
                {
                    if (paletteName == "Light")
                    {
                        palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Light;
                    }
                    else
                    {
                        if (paletteName == "Grayscale")
                        {
                            palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Grayscale;
                        }
                        else
                        {
                            if (paletteName == "BrightPastel")
                            {
                                palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.BrightPastel;
                            }
                            else
                            {
                                if (paletteName == "SeaGreen")
                                {
                                    palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
                                }
                            }
                        }
                    }
                }
            }
            // Entries that are not menu items, such as separators, are skipped.
            foreach (ToolStripItem entry in items)
            {
                ToolStripMenuItem item = entry as ToolStripMenuItem;
                if (item == null)
                {
                    continue;
                }
                // Every menu item is unchecked first, so only matches end up checked. For example,
                // with Tags "Pastel" and "Light" and a click on "Light", Pastel ends unchecked and
                // Light checked.
                item.Checked = false;
                // Untagged items stay unchecked; without this skip they would compare equal to a
                // clicked item whose Tag is also null.
                if (item.Tag == null)
                {
                    continue;
                }
                // Matching is by Tag value, so every item sharing the clicked item's Tag gets
                // checked.
                if (object.Equals(menuItem.Tag, item.Tag))
                {
                    item.Checked = true;
                }
            }
            // The clicked item is checked even when it is not in items or has no Tag, so it always
            // shows as selected.
            menuItem.Checked = true;
            return palette;
        }

        /// <summary>
        /// 颜色列点击
        /// </summary>
        private void aBrAn42DT1(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            // The palette is applied before the Tag is saved. The setting keeps the raw Tag text,
            // so an unrecognised Tag is stored as written while None is applied to the chart.
            M5Tm8i2gT9.Palette = Ds3A1fKXmI(menuItem, Y34mEVq2ka.DropDownItems);
            Properties.Settings.Default.ColumnPalette = menuItem.Tag.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 饼图颜色列表点击
        /// </summary>
        private void GZxAPucyYZ(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            // Mirror of the handler above for jQfmgRF0xP, OQomiRPyfN's drop-down items and the
            // PiePalette setting.
            jQfmgRF0xP.Palette = Ds3A1fKXmI(menuItem, OQomiRPyfN.DropDownItems);
            Properties.Settings.Default.PiePalette = menuItem.Tag.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 柱图显示
        /// </summary>
        private void roLAo28mUl(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            // irYV2Oex3N gets the clicked item and its sibling items, and its return value becomes
            // the first series' chart type; the Tag text is then saved as ColumnChartType.
            M5Tm8i2gT9.Series[0].ChartType = irYV2Oex3N(menuItem, E0JVm4U7E1.DropDownItems);
            Properties.Settings.Default.ColumnChartType = menuItem.Tag.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 饼图显示
        /// </summary>
        private void Tk8Ae9EFVq(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            // Mirror of the handler above for jQfmgRF0xP, CRFmO72IRD's items and the PieChartType
            // setting.
            jQfmgRF0xP.Series[0].ChartType = irYV2Oex3N(menuItem, CRFmO72IRD.DropDownItems);
            Properties.Settings.Default.PieChartType = menuItem.Tag.ToString();
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 菜单项
        /// </summary>
        /// <param name="menuItem">菜单项</param>
        /// <param name="isChecked">是否选中</param>
        private void vveAzF0tcy(ToolStripMenuItem menuItem, bool isChecked)
        {
            // The Name decides the chart: names containing "LegendPO.visible" act on M5Tm8i2gT9,
            // names containing "Legend.visible" act on jQfmgRF0xP, and any other name changes
            // nothing. The first substring does not contain the second, so neither branch catches
            // the other's items.
            if (menuItem.Name.Contains("LegendPO.visible"))
            {
                M5Tm8i2gT9.Legends[0].Enabled = isChecked;
                M5Tm8i2gT9.Series[0].Points.ResumeUpdates();
                // A Name containing either String32 or String33 selects one set of label, legend
                // and tooltip texts, and any other Name selects the alternate set. In each set,
                // the label tooltip and the legend tooltip share one resource.
                if (menuItem.Name.Contains(Resources.String32) || menuItem.Name.Contains(Resources.String33))
                {
                    M5Tm8i2gT9.Series[0].Label = Resources.String34;
                    M5Tm8i2gT9.Series[0].LegendText = Resources.String38;
                    M5Tm8i2gT9.Series[0].ToolTip = Resources.String40;
                    M5Tm8i2gT9.Series[0].LabelToolTip = Resources.String42;
                    M5Tm8i2gT9.Series[0].LegendToolTip = Resources.String42;
                }
                else
                {
                    M5Tm8i2gT9.Series[0].Label = Resources.String35;
                    M5Tm8i2gT9.Series[0].LegendText = Resources.String39;
                    M5Tm8i2gT9.Series[0].ToolTip = Resources.String41;
                    M5Tm8i2gT9.Series[0].LabelToolTip = Resources.String5;
                    M5Tm8i2gT9.Series[0].LegendToolTip = Resources.String5;
                }
            }
            else if (menuItem.Name.Contains("Legend.visible"))
            {
                // Same steps as the branch above, except the label comes from String36 or String37
                // instead of String34 or String35; the legend and tooltip texts are shared with
                // that branch.
                jQfmgRF0xP.Legends[0].Enabled = isChecked;
                jQfmgRF0xP.Series[0].Points.ResumeUpdates();
                if (menuItem.Name.Contains(Resources.String32) || menuItem.Name.Contains(Resources.String33))
                {
                    jQfmgRF0xP.Series[0].Label = Resources.String36;
                    jQfmgRF0xP.Series[0].LegendText = Resources.String38;
                    jQfmgRF0xP.Series[0].ToolTip = Resources.String40;
                    jQfmgRF0xP.Series[0].LabelToolTip = Resources.String42;
                    jQfmgRF0xP.Series[0].LegendToolTip = Resources.String42;
                }
                else
                {
                    jQfmgRF0xP.Series[0].Label = Resources.String37;
                    jQfmgRF0xP.Series[0].LegendText = Resources.String39;
                    jQfmgRF0xP.Series[0].ToolTip = Resources.String41;
                    jQfmgRF0xP.Series[0].LabelToolTip = Resources.String5;
                    jQfmgRF0xP.Series[0].LegendToolTip = Resources.String5;
                }
            }
        }

        /// <summary>
        /// Y轴反转
        /// </summary>
        private void Xo1VO3YiGI(object sender, EventArgs e)
        {
            // The check box state is applied to the first chart area's Y axis and then saved as
            // AxisYReversed, so the chart and the stored setting match after each click.
            M5Tm8i2gT9.ChartAreas[0].AxisY.IsReversed = sApVZQe3fu.Checked;
            Properties.Settings.Default.AxisYReversed = sApVZQe3fu.Checked;
            Properties.Settings.Default.Save();
        }
    }
}
