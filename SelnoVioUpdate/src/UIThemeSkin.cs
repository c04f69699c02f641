/*
 * Applies the dark or colourful palette to a DSkin form, with each colour taken from UIDark or
 * UIColourful depending on isDark. The caption buttons and the form's own colours are set first.
 * Then each direct child control is restyled according to its exact runtime type. Buttons are told
 * apart by their text, and panels also restyle the text boxes they directly contain.
 */
using DSkin.Controls;
using DSkin.Forms;
using System;
using System.Linq;
using SelnoVio.Common;
using System.Windows.Forms;
using System.Drawing;

namespace SelnoVioUpdate
{
    /// <summary>
    /// UI主题  
    /// </summary>
    public class UIThemeSkin
    {
        /// <summary>
        /// 设置皮肤颜色
        /// </summary>
        /// <param name="frm">在此窗体上添加皮肤</param>
        /// <param name="isDark">是否是黑色皮肤</param>
        public static void SetFormSkinColor(DSkinForm frm, bool isDark)
        {
            //右上角按钮
            frm.MinBox.NormalColor = frm.NormalBox.NormalColor = frm.MaxBox.NormalColor = frm.CloseBox.NormalColor =
            isDark ? UIDark.SysBtnNormalColor : UIColourful.SysBtnNormalColor;
            // All four caption boxes share one hover colour, and below that one press colour, just
            // as they share the normal colour above.
            frm.MinBox.HoverColor = frm.NormalBox.HoverColor = frm.MaxBox.HoverColor = frm.CloseBox.HoverColor =
                isDark ? UIDark.SysBtnHoverColor : UIColourful.SysBtnHoverColor;
            frm.MinBox.PressColor = frm.NormalBox.PressColor = frm.MaxBox.PressColor = frm.CloseBox.PressColor =
               isDark ? UIDark.SysBtnPressColor : UIColourful.SysBtnPressColor;
            //设置窗体颜色
            frm.BorderWidth = 0;
            frm.BorderColor = isDark ? UIDark.BaseColor : UIColourful.BaseColor;
            frm.BackColor = isDark ? UIDark.BackColor : UIColourful.BackColorWhite;
            frm.CaptionBackColors = isDark ? UIDark.CaptionBackColors : UIColourful.CaptionBackColors;
            frm.CaptionColor = isDark ? UIDark.CaptionColor : UIColourful.CaptionColor;
            frm.ShadowColor = isDark ? UIDark.ShadowColor : UIColourful.ShadowColor;
            //设置窗体上的按钮样式
            foreach (Control item in frm.Controls)
            {
                Type type = item.GetType();
                // Types are compared for exact equality, so a subclass of any of these DSkin
                // controls matches no branch and keeps its colours. Scroll bars are skipped
                // outright.
                if (type == typeof(DSkinScrollBar))
                {
                    continue;
                }
                else if (type == typeof(DSkinButton))//按钮样式
                {
                    DSkinButton btn = item as DSkinButton;
                    string str1 = "立即更新";
                    string str2 = "稍后";
                    // string.Contains returns true for an empty argument, so blank button text has
                    // to be filtered out before the substring tests below.
                    if (!StringEx.IsEmpty(btn.Text))
                    {
                        // The literal is searched for the button text, not the other way round.
                        // This means a button labelled 立即更新, or only part of it such as 更新, counts
                        // as the primary button.
                        if (str1.Contains(btn.Text))
                        {
                            // The primary button only gets white text and keeps its own fill
                            // colours. The continue then moves straight on to the next control.
                            btn.ForeColor = Color.White;
                            continue;
                        }
                        else if (str2.Contains(btn.Text))
                        {
                            // Secondary buttons, whose text lies within 稍后, get the full set of
                            // theme colours, including the border.
                            btn.ForeColor = isDark ? UIDark.ForeColor : UIColourful.ForeColor;
                            btn.BaseColor = isDark ? UIDark.BorderLightDark : UIColourful.BackColorWhite;
                            btn.HoverColor = isDark ? UIDark.HoverColor1 : UIColourful.ButtonHoverColor2;
                            btn.PressColor = isDark ? UIDark.PressColor1 : UIColourful.ButtonPressColor;
                            btn.ButtonBorderColor = isDark ? UIDark.ButtonBorderColor : UIColourful.BorderDimGray;
                        }
                    }
                }
                else if (type == typeof(DSkinPanel))//面板样式
                {
                    DSkinPanel panel = item as DSkinPanel;
                    item.BackColor = isDark ? UIDark.ControlBackColor : UIColourful.BackColorWhite;
                    // The outline is drawn by the background renderer at one pixel, while the
                    // panel's own Borders widths are zeroed just below.
                    panel.DuiBackgroundRender.BorderWidth = 1;
                    panel.DuiBackgroundRender.BorderColor = isDark ? UIDark.BorderDark : UIColourful.BorderDimGray;
                    panel.Borders.AllWidth = 0;
                    //获取面板上的子元素，进行设置
                    foreach (Control dskpn in panel.Controls)
                    {
                        // Only text boxes that sit directly on the panel are restyled. Their caret
                        // and inner scroll bar follow the theme together with the text colour.
                        if (dskpn.GetType() == typeof(DSkinNewTextBox))
                        {
                            DSkinNewTextBox newTextBox = dskpn as DSkinNewTextBox;
                            dskpn.BackColor = isDark ? UIDark.ControlBackColor : UIColourful.BackColorWhite;
                            newTextBox.ForeColor = isDark ? UIDark.ForeColor : UIColourful.ForeColor;
                            newTextBox.CaretColor = isDark ? Color.WhiteSmoke : UIColourful.ForeColor;
                            newTextBox.InnerScrollBar.ScrollBarHoverColor = isDark ? UIDark.ScrollBarHoverColor : UIColourful.ScrollBarHoverColor;
                            newTextBox.InnerScrollBar.ScrollBarNormalColor = isDark ? UIDark.ScrollBarNormalColor2 : UIColourful.ScrollBarNormalColor;
                            newTextBox.InnerScrollBar.ScrollBarPressColor = isDark ? UIDark.ScrollBarPressColor : UIColourful.ScrollBarPressColor;
                        }
                    }
                }

                else if (type == typeof(DSkinLabel))//label字体颜色
                {
                    DSkinLabel label = item as DSkinLabel;
                    label.ForeColor = isDark ? UIDark.ForeColor : UIColourful.ForeColor;

                }
                // This is a plain if, not another else-if. Because types are matched exactly, a
                // progress bar never enters the branches above.
                if (type == typeof(DSkinProgressBar))
                {
                    DSkinProgressBar bar = item as DSkinProgressBar;
                    bar.DuiBackgroundRender.BorderColor = isDark ? UIDark.BorderDark : UIColourful.BorderDimGray;
                    bar.ForeColor = isDark ? Color.WhiteSmoke : UIColourful.ForeColor;
                }
            }
        }
    }
}
