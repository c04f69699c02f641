/*
 * Event handlers for a print preview form. On load, the form fills three selectors: one with the
 * installed printer names, one with three fixed paper names, and one with the paper sizes reported
 * by hd8wrfaT1N(null). It then disables the margin inputs and closes if DataTab is null. Each
 * later handler changes control state and then calls LfXwZ6tbfi(Np6fu5eaNW()) to redraw the
 * preview. The handlers that alter print settings first call Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()))
 * as well. Column selection passes data to FrmPrintColumn through ICommon.GColumnsKeyValue, which
 * must be filled before that dialog opens.
 */
using DSkin.Controls;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmPrinter : FrmBase
    {
        private void FrmPrinter_Load(object sender, EventArgs e)
        {
            //获取打印机的清单
            List<string> printname = new List<string>();
            // InstalledPrinters yields one string per installed printer name, so the list stays
            // empty when no printer is installed.
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                printname.Add(printerName);
            }
            ptGfp3H6DH.InitDatasource(printname);

            List<string> papers = new List<string>() { "A3", "A4", "A5" };
            mqefPP03vM.InitDatasource(papers);

            List<string> paperlist = new List<string>();
            // Paper names come from the PrinterSettings of the object hd8wrfaT1N returns for a
            // null argument, and sizes with an empty name are skipped.
            foreach (PaperSize ps in hd8wrfaT1N(null).PrinterSettings.PaperSizes)
            {
                if (string.IsNullOrEmpty(ps.PaperName))
                    continue;
                paperlist.Add(ps.PaperName);
            }
            WU58gxPNbn.InitDatasource(paperlist);

            ptGfp3H6DH.SelectedIndex = 0;
            mqefPP03vM.SelectedIndex = 0;
            // This selector is set through Text, so "A4" is chosen by name rather than by position
            // in the reported size list.
            WU58gxPNbn.Text = "A4";
            eMdfeH4rpE.Text = "";
            Refresh();
            SetMarginEnabled(false);

            // The null check runs only after every control has been filled, so loading still
            // completes before the form closes.
            if (DataTab == null)
            {
                Close();
            }
        }

        /// <summary>
        /// 设置边距输入框是否可用
        /// </summary>
        private void SetMarginEnabled(bool enabled)
        {
            // The same flag is applied to all six margin inputs, including the two that both
            // preset modes reset to 15.
            uMZf4cwTYt.Enabled = enabled;
            PhjfUgT7ex.Enabled = enabled;
            ABwfhm5bKx.Enabled = enabled;
            mElfGFJMSn.Enabled = enabled;
            TwHfM25sy9.Enabled = enabled;
            yBLfc5AYfy.Enabled = enabled;
        }

        /// <summary>
        /// 打印模式变化时设置边距
        /// </summary>
        private void cboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = ((DSkinComboBox)sender).SelectedIndex;
            // Only indexes 0 and 1 are preset modes; any other index unlocks the margin inputs and
            // returns without reapplying settings or redrawing.
            if (index != 0 && index != 1)
            {
                SetMarginEnabled(true);
                return;
            }

            SetMarginEnabled(false);
            TwHfM25sy9.Value = 15m;
            yBLfc5AYfy.Value = 15m;

            // Index 0 checks three boxes and sets four margins to 80, while index 1 unchecks them
            // and sets the margins to 10.
            if (index == 0)
            {
                L4YfslnrR8.Checked = true;
                uhwf9KZSox.Checked = true;
                jWRftRd1H5.Checked = true;
                uMZf4cwTYt.Value = 80m;
                PhjfUgT7ex.Value = 80m;
                ABwfhm5bKx.Value = 80m;
                mElfGFJMSn.Value = 80m;
            }
            else
            {
                L4YfslnrR8.Checked = false;
                uhwf9KZSox.Checked = false;
                jWRftRd1H5.Checked = false;
                uMZf4cwTYt.Value = 10m;
                PhjfUgT7ex.Value = 10m;
                ABwfhm5bKx.Value = 10m;
                mElfGFJMSn.Value = 10m;
            }

            // Settings are reapplied before the redraw so the preview uses the new margins and
            // check states.
            Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        /// <summary>
        /// 预览的行列布局
        /// </summary>
        private void tsbLayout_Click(object sender, EventArgs e)
        {
            object tag = ((ToolStripButton)sender).Tag;
            // Tags are compared with object.Equals, so a tag matching none of the six strings
            // leaves the layout unchanged but still redraws; for example, "1x2" passes 1 to
            // zWJfyl0Hr7 and 2 to yWQfwSFQiT.
            if (object.Equals(tag, "1x1"))
            {
                zWJfyl0Hr7(1);
                yWQfwSFQiT(1);
            }
            if (object.Equals(tag, "1x2"))
            {
                zWJfyl0Hr7(1);
                yWQfwSFQiT(2);
            }
            if (object.Equals(tag, "2x1"))
            {
                zWJfyl0Hr7(2);
                yWQfwSFQiT(1);
            }
            if (object.Equals(tag, "2x2"))
            {
                zWJfyl0Hr7(2);
                yWQfwSFQiT(2);
            }
            if (object.Equals(tag, "3x3"))
            {
                zWJfyl0Hr7(3);
                yWQfwSFQiT(3);
            }
            if (object.Equals(tag, "4x4"))
            {
                zWJfyl0Hr7(4);
                yWQfwSFQiT(4);
            }

            LfXwZ6tbfi(Np6fu5eaNW());
        }

        /// <summary>
        /// 翻页
        /// </summary>
        private void btnPage_Click(object sender, EventArgs e)
        {
            string buttonText = ((DSkinButton)sender).Text;
            // The dispatch is by button text; each branch returns early at a bound, so no redraw
            // happens when there is nothing to move.
            if (buttonText == "First")
            {
                if (A2jf8w9esc() == 1)
                {
                    return;
                }
                rZvfguG5o6(1);
            }
            else if (buttonText == "Previous")
            {
                if (A2jf8w9esc() == 1)
                {
                    return;
                }
                // If A2jf8w9esc() is 3, the code passes 2 to rZvfguG5o6, then re-reads the value
                // and resets it to 1 if it fell below 1.
                int sfPageSum = A2jf8w9esc();
                rZvfguG5o6(sfPageSum - 1);
                if (A2jf8w9esc() < 1)
                {
                    rZvfguG5o6(1);
                }
            }
            else if (buttonText == "Next")
            {
                if (A2jf8w9esc() == TjAfEIPaSa())
                {
                    return;
                }
                // If the value is 4 and TjAfEIPaSa() is 5, the code passes 5, and a re-read result
                // above TjAfEIPaSa() is clamped back to it.
                int sfPageSum = A2jf8w9esc();
                rZvfguG5o6(sfPageSum + 1);
                if (A2jf8w9esc() > TjAfEIPaSa())
                {
                    rZvfguG5o6(TjAfEIPaSa());
                }
            }
            else if (buttonText == "Last")
            {
                if (A2jf8w9esc() == TjAfEIPaSa())
                {
                    return;
                }
                rZvfguG5o6(TjAfEIPaSa());
            }

            // Paging only redraws, without reapplying print settings.
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        /// <summary>
        /// This is a shared handler that reapplies settings and redraws for any control wired to
        /// it.
        /// </summary>
        private void Setting_Changed(object sender, EventArgs e)
        {
            Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        private void OptionOff_Click(object sender, EventArgs e)
        {
            // The check state is changed before reapplying settings so that the new state takes
            // effect.
            C5Of5YYF6B.Checked = false;
            Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        private void OptionOn_Click(object sender, EventArgs e)
        {
            C5Of5YYF6B.Checked = true;
            Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        /// <summary>
        /// 选择预览背景颜色
        /// </summary>
        private void ColorItem_Click(object sender, EventArgs e)
        {
            ToolStripDropDownItem item = sender as ToolStripDropDownItem;
            // A copy of the item image is sampled at its centre pixel, for example (8, 8) for a
            // 16x16 image; the finally block disposes the copy even if GetPixel throws.
            Bitmap bitmap = new Bitmap(item.Image);
            try
            {
                Color color = bitmap.GetPixel(item.Image.Width / 2, item.Image.Height / 2);
                byte red = color.R;
                byte green = color.G;
                byte blue = color.B;
                string itemText = item.Text;
                switch (itemText)
                {
                    case "Blue":
                    case "Gold":
                    case "Green":
                    case "Orange":
                    case "Purple":
                    case "Red":
                        // Only these six item texts use the sampled RGB, with alpha dropped; any
                        // other text falls back to RGB(151, 176, 199).
                        YCZfT50fF0 = Color.FromArgb(red, green, blue);
                        break;

                    default:
                        YCZfT50fF0 = Color.FromArgb(151, 176, 199);
                        break;
                }
            }
            finally
            {
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
            }

            // The chosen colour is applied to bMU8XdaJKx before the settings are reapplied.
            bMU8XdaJKx.BackColor = YCZfT50fF0;
            Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
            LfXwZ6tbfi(Np6fu5eaNW());
        }

        /// <summary>
        /// 选择要打印的列
        /// </summary>
        private void ColumnSetting_Click(object sender, EventArgs e)
        {
            // Keys are column header texts, so two columns with the same header text make Add
            // throw an ArgumentException.
            ICommon.GColumnsKeyValue = new Dictionary<string, bool>();
            for (int i = 0; i < DataTab.Columns.Count; i++)
            {
                ICommon.GColumnsKeyValue.Add(DataTab.Columns[i].HeaderText, DataTab.Columns[i].Visible);
            }

            using (FrmPrintColumn frmPrintColumn = new FrmPrintColumn())
            {
                if (frmPrintColumn.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < DataTab.Columns.Count; i++)
                    {
                        // The i-th dictionary entry is applied to the i-th column by position, not
                        // looked up by header text.
                        DataTab.Columns[i].Visible = ICommon.GColumnsKeyValue.ElementAt(i).Value;
                    }

                    Q1vfNOkRTj(hd8wrfaT1N(kwTwJq9pMj()));
                    LfXwZ6tbfi(Np6fu5eaNW());
                    // The shared dictionary is cleared only after OK; when the dialog is cancelled
                    // it stays assigned.
                    ICommon.GColumnsKeyValue = null;
                }
            }
        }

        private void btnColumns_Click(object sender, EventArgs e)
        {
            // The button reuses the column setting handler, so both paths behave the same way.
            ColumnSetting_Click(sender, e);
        }
    }
}
