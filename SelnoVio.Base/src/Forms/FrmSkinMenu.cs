/*
 * A theme picker window whose swatch buttons recolour every open window. Each button's Click goes
 * to the sender-based ChangeTheme, which passes that button's BaseColor and BackgroundImage to the
 * worker overload. The worker overload walks Application.OpenForms and applies the colour and
 * image to each form. GetSingtonInstance hands out one shared window, building a new one only
 * after the previous one has been disposed.
 */
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public class FrmSkinMenu : FrmBase
    {
        //单例模式
        private static FrmSkinMenu instance = null;
        /// <summary>
        /// Returns the cached window while it is alive; a disposed one is replaced, so callers can
        /// keep calling this after the user closes the window.
        /// </summary>
        public static FrmSkinMenu GetSingtonInstance()
        {
            if (instance != null && !instance.IsDisposed)
                return instance;
            instance = new FrmSkinMenu();
            return instance;
        }
        public FrmSkinMenu()
        {
            InitializeComponent();
        }
        private void ChangeTheme(object sender, EventArgs e)
        {
            // This handler must only be attached to DSkinButton clicks, because any other sender
            // leaves thisBtn null and the next line throws.
            DSkinButton thisBtn = sender as DSkinButton;
            ChangeTheme(thisBtn.BaseColor, thisBtn.BackgroundImage);
        }
        private void ChangeTheme(Color themeBaseColor, Image themeBackGroundImg)
        {
            // Forms that are not FrmBase fail the cast below, and the empty catch skips them, so
            // one bad form does not stop the others from being themed.
            foreach (Form form in Application.OpenForms)
            {
                try
                {
                    FrmBase frmBase = (FrmBase)form;
                    // Alpha is forced to 255. For example, btnThemePic's Color.Empty has alpha 0
                    // and RGB 0,0,0, so it becomes opaque black, and its step1 of 1 then selects
                    // the else branch.
                    frmBase.BackColor = Color.FromArgb(255, themeBaseColor);
                    frmBase.CaptionBackColors = new Color[] { Color.FromArgb(255, themeBaseColor) };
                    frmBase.BackgroundImage = themeBackGroundImg ?? null;
                    List<DSkin.Forms.SystemButton> systemBtnList = new List<DSkin.Forms.SystemButton>() { frmBase.MinBox, frmBase.MaxBox, frmBase.CloseBox, frmBase.NormalBox };
                    //判断背景颜色是否太亮了
                    var step1 = (1 - (0.299 * themeBaseColor.R + 0.587 * themeBaseColor.G + 0.114 * themeBaseColor.B) / 255);
                    // step1 is 1 minus the weighted brightness over 255. For (160,160,160),
                    // brightness is 160, 160/255 is 0.627 and step1 is 0.373, which takes this
                    // branch. For (46,49,55), brightness is 48.8 and step1 is 0.809, which takes
                    // the else branch.
                    if (step1 <= 0.5) //less than this value is too bright
                    {
                        foreach (DSkin.Forms.SystemButton systemBtn in systemBtnList)
                        {
                            frmBase.CaptionColor = Color.Gainsboro;
                            systemBtn.NormalColor = Color.Gainsboro;
                            systemBtn.HoverColor = Color.White; ;
                            systemBtn.PressColor = Color.White;
                        }
                    }
                    else
                    {
                        // The current Normal, Hover and Press colours of the four boxes are stored
                        // in a flat list in that order, three entries per box. Each box then gets
                        // its own three back from index i*3. CaptionColor ends as the last box's
                        // NormalColor, colorlist[9].
                        List<Color> colorlist = new List<Color>();
                        foreach (DSkin.Forms.SystemButton systemBtn in systemBtnList)
                        {
                            colorlist.Add(systemBtn.NormalColor);
                            colorlist.Add(systemBtn.HoverColor);
                            colorlist.Add(systemBtn.PressColor);
                        }
                        for (int i = 0; i < systemBtnList.Count; i++)
                        {
                            frmBase.CaptionColor = colorlist[i * 3];
                            systemBtnList[i].NormalColor = colorlist[i * 3];
                            systemBtnList[i].HoverColor = colorlist[i * 3 + 1]; ;
                            systemBtnList[i].PressColor = colorlist[i * 3 + 2];
                        }
                    }
                }
                catch
                {
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out 44x44 colour swatches in a row at y=53 and 188x109 tiles in rows at y=160, 273
        /// and 386, and wires every button to ChangeTheme. btnThemePic is the only one given a
        /// resource background image.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSkinMenu));
            this.dskinPanelEx1 = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.labBottom = new SelnoVio.Base.Controls.LabelEx();
            this.labPicture = new SelnoVio.Base.Controls.LabelEx();
            this.btnThemeHotPink = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeDefault = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeOrange = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeLight = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme32 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme31 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme30 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme29 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme28 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme27 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme26 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme37 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme35 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme34 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme33 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnTheme38 = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeBk = new SelnoVio.Base.Controls.ButtonEx();
            this.btnZhuangshiPic = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeSpring = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeSky = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeJump = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeCandy = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeBlack = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeWhite = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeMac = new SelnoVio.Base.Controls.ButtonEx();
            this.btnClose = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemePic = new SelnoVio.Base.Controls.ButtonEx();
            this.btnThemeGreen = new SelnoVio.Base.Controls.ButtonEx();
            this.dskinPanelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dskinPanelEx1
            // 
            this.dskinPanelEx1.BackColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.dskinPanelEx1.Controls.Add(this.labBottom);
            this.dskinPanelEx1.Controls.Add(this.labPicture);
            this.dskinPanelEx1.Controls.Add(this.btnThemeHotPink);
            this.dskinPanelEx1.Controls.Add(this.btnThemeDefault);
            this.dskinPanelEx1.Controls.Add(this.btnThemeOrange);
            this.dskinPanelEx1.Controls.Add(this.btnThemeLight);
            this.dskinPanelEx1.Controls.Add(this.btnTheme32);
            this.dskinPanelEx1.Controls.Add(this.btnTheme31);
            this.dskinPanelEx1.Controls.Add(this.btnTheme30);
            this.dskinPanelEx1.Controls.Add(this.btnTheme29);
            this.dskinPanelEx1.Controls.Add(this.btnTheme28);
            this.dskinPanelEx1.Controls.Add(this.btnTheme27);
            this.dskinPanelEx1.Controls.Add(this.btnTheme26);
            this.dskinPanelEx1.Controls.Add(this.btnTheme37);
            this.dskinPanelEx1.Controls.Add(this.btnTheme35);
            this.dskinPanelEx1.Controls.Add(this.btnTheme34);
            this.dskinPanelEx1.Controls.Add(this.btnTheme33);
            this.dskinPanelEx1.Controls.Add(this.btnTheme38);
            this.dskinPanelEx1.Controls.Add(this.btnThemeBk);
            this.dskinPanelEx1.Controls.Add(this.btnZhuangshiPic);
            this.dskinPanelEx1.Controls.Add(this.btnThemeSpring);
            this.dskinPanelEx1.Controls.Add(this.btnThemeSky);
            this.dskinPanelEx1.Controls.Add(this.btnThemeJump);
            this.dskinPanelEx1.Controls.Add(this.btnThemeCandy);
            this.dskinPanelEx1.Controls.Add(this.btnThemeBlack);
            this.dskinPanelEx1.Controls.Add(this.btnThemeWhite);
            this.dskinPanelEx1.Controls.Add(this.btnThemeMac);
            this.dskinPanelEx1.Controls.Add(this.btnClose);
            this.dskinPanelEx1.Controls.Add(this.btnThemePic);
            this.dskinPanelEx1.Controls.Add(this.btnThemeGreen);
            this.dskinPanelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dskinPanelEx1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dskinPanelEx1.Location = new System.Drawing.Point(7, 64);
            this.dskinPanelEx1.Name = "dskinPanelEx1";
            this.dskinPanelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.dskinPanelEx1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dskinPanelEx1.RightBottom")));
            this.dskinPanelEx1.Size = new System.Drawing.Size(774, 502);
            this.dskinPanelEx1.TabIndex = 0;
            this.dskinPanelEx1.Text = "dskinPanelEx1";
            // 
            // labBottom
            // 
            this.labBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labBottom.AutoSize = false;
            this.labBottom.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labBottom.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labBottom.Location = new System.Drawing.Point(5, 15);
            this.labBottom.Name = "labBottom";
            this.labBottom.Size = new System.Drawing.Size(764, 35);
            this.labBottom.TabIndex = 1;
            this.labBottom.Text = "DSKin是一组基于.Net平台开发的界面皮肤组件，您可以使用它在您的应用程序中进行皮肤替换。";
            this.labBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labBottom.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // labPicture
            // 
            this.labPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labPicture.AutoSize = false;
            this.labPicture.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labPicture.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labPicture.Location = new System.Drawing.Point(5, 122);
            this.labPicture.Name = "labPicture";
            this.labPicture.Size = new System.Drawing.Size(764, 35);
            this.labPicture.TabIndex = 1;
            this.labPicture.Text = "labPicture";
            this.labPicture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labPicture.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnThemeHotPink
            // 
            this.btnThemeHotPink.BaseColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.btnThemeHotPink.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnThemeHotPink.ButtonBorderWidth = 1;
            this.btnThemeHotPink.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeHotPink.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeHotPink.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeHotPink.HoverImage = null;
            this.btnThemeHotPink.Location = new System.Drawing.Point(725, 53);
            this.btnThemeHotPink.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeHotPink.Name = "btnThemeHotPink";
            this.btnThemeHotPink.NormalImage = null;
            this.btnThemeHotPink.PressColor = System.Drawing.Color.Empty;
            this.btnThemeHotPink.PressedImage = null;
            this.btnThemeHotPink.Radius = 0;
            this.btnThemeHotPink.ShowButtonBorder = true;
            this.btnThemeHotPink.Size = new System.Drawing.Size(44, 44);
            this.btnThemeHotPink.TabIndex = 0;
            this.btnThemeHotPink.Tag = "";
            this.btnThemeHotPink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeHotPink.TextPadding = 0;
            this.btnThemeHotPink.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeHotPink.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeDefault
            // 
            this.btnThemeDefault.BaseColor = System.Drawing.Color.FromArgb(160, 159, 253);
            this.btnThemeDefault.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnThemeDefault.ButtonBorderWidth = 1;
            this.btnThemeDefault.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeDefault.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeDefault.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeDefault.HoverImage = null;
            this.btnThemeDefault.Location = new System.Drawing.Point(677, 53);
            this.btnThemeDefault.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeDefault.Name = "btnThemeDefault";
            this.btnThemeDefault.NormalImage = null;
            this.btnThemeDefault.PressColor = System.Drawing.Color.Empty;
            this.btnThemeDefault.PressedImage = null;
            this.btnThemeDefault.Radius = 0;
            this.btnThemeDefault.ShowButtonBorder = true;
            this.btnThemeDefault.Size = new System.Drawing.Size(44, 44);
            this.btnThemeDefault.TabIndex = 0;
            this.btnThemeDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeDefault.TextPadding = 0;
            this.btnThemeDefault.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeDefault.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeOrange
            // 
            this.btnThemeOrange.BaseColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnThemeOrange.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnThemeOrange.ButtonBorderWidth = 1;
            this.btnThemeOrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeOrange.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeOrange.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeOrange.HoverImage = null;
            this.btnThemeOrange.Location = new System.Drawing.Point(485, 53);
            this.btnThemeOrange.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeOrange.Name = "btnThemeOrange";
            this.btnThemeOrange.NormalImage = null;
            this.btnThemeOrange.PressColor = System.Drawing.Color.Empty;
            this.btnThemeOrange.PressedImage = null;
            this.btnThemeOrange.Radius = 0;
            this.btnThemeOrange.ShowButtonBorder = true;
            this.btnThemeOrange.Size = new System.Drawing.Size(44, 44);
            this.btnThemeOrange.TabIndex = 0;
            this.btnThemeOrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeOrange.TextPadding = 0;
            this.btnThemeOrange.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeOrange.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeLight
            // 
            this.btnThemeLight.BaseColor = System.Drawing.Color.FromArgb(234, 104, 162);
            this.btnThemeLight.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnThemeLight.ButtonBorderWidth = 1;
            this.btnThemeLight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeLight.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeLight.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeLight.HoverImage = null;
            this.btnThemeLight.Location = new System.Drawing.Point(197, 53);
            this.btnThemeLight.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeLight.Name = "btnThemeLight";
            this.btnThemeLight.NormalImage = null;
            this.btnThemeLight.PressColor = System.Drawing.Color.Empty;
            this.btnThemeLight.PressedImage = null;
            this.btnThemeLight.Radius = 0;
            this.btnThemeLight.ShowButtonBorder = true;
            this.btnThemeLight.Size = new System.Drawing.Size(44, 44);
            this.btnThemeLight.TabIndex = 0;
            this.btnThemeLight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeLight.TextPadding = 0;
            this.btnThemeLight.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeLight.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme32
            // 
            this.btnTheme32.BaseColor = System.Drawing.Color.FromArgb(155, 142, 121);
            this.btnTheme32.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme32.ButtonBorderWidth = 1;
            this.btnTheme32.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme32.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme32.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme32.HoverImage = null;
            this.btnTheme32.Location = new System.Drawing.Point(533, 53);
            this.btnTheme32.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme32.Name = "btnTheme32";
            this.btnTheme32.NormalImage = null;
            this.btnTheme32.PressColor = System.Drawing.Color.Empty;
            this.btnTheme32.PressedImage = null;
            this.btnTheme32.Radius = 0;
            this.btnTheme32.ShowButtonBorder = true;
            this.btnTheme32.Size = new System.Drawing.Size(44, 44);
            this.btnTheme32.TabIndex = 0;
            this.btnTheme32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme32.TextPadding = 0;
            this.btnTheme32.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme32.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme31
            // 
            this.btnTheme31.BaseColor = System.Drawing.Color.FromArgb(254, 167, 201);
            this.btnTheme31.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme31.ButtonBorderWidth = 1;
            this.btnTheme31.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme31.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme31.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme31.HoverImage = null;
            this.btnTheme31.Location = new System.Drawing.Point(245, 53);
            this.btnTheme31.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme31.Name = "btnTheme31";
            this.btnTheme31.NormalImage = null;
            this.btnTheme31.PressColor = System.Drawing.Color.Empty;
            this.btnTheme31.PressedImage = null;
            this.btnTheme31.Radius = 0;
            this.btnTheme31.ShowButtonBorder = true;
            this.btnTheme31.Size = new System.Drawing.Size(44, 44);
            this.btnTheme31.TabIndex = 0;
            this.btnTheme31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme31.TextPadding = 0;
            this.btnTheme31.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme31.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme30
            // 
            this.btnTheme30.BaseColor = System.Drawing.Color.FromArgb(127, 77, 76);
            this.btnTheme30.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme30.ButtonBorderWidth = 1;
            this.btnTheme30.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme30.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme30.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme30.HoverImage = null;
            this.btnTheme30.Location = new System.Drawing.Point(629, 53);
            this.btnTheme30.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme30.Name = "btnTheme30";
            this.btnTheme30.NormalImage = null;
            this.btnTheme30.PressColor = System.Drawing.Color.Empty;
            this.btnTheme30.PressedImage = null;
            this.btnTheme30.Radius = 0;
            this.btnTheme30.ShowButtonBorder = true;
            this.btnTheme30.Size = new System.Drawing.Size(44, 44);
            this.btnTheme30.TabIndex = 0;
            this.btnTheme30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme30.TextPadding = 0;
            this.btnTheme30.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme30.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme29
            // 
            this.btnTheme29.BaseColor = System.Drawing.Color.FromArgb(207, 169, 114);
            this.btnTheme29.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme29.ButtonBorderWidth = 1;
            this.btnTheme29.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme29.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme29.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme29.HoverImage = null;
            this.btnTheme29.Location = new System.Drawing.Point(437, 53);
            this.btnTheme29.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme29.Name = "btnTheme29";
            this.btnTheme29.NormalImage = null;
            this.btnTheme29.PressColor = System.Drawing.Color.Empty;
            this.btnTheme29.PressedImage = null;
            this.btnTheme29.Radius = 0;
            this.btnTheme29.ShowButtonBorder = true;
            this.btnTheme29.Size = new System.Drawing.Size(44, 44);
            this.btnTheme29.TabIndex = 0;
            this.btnTheme29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme29.TextPadding = 0;
            this.btnTheme29.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme29.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme28
            // 
            this.btnTheme28.BaseColor = System.Drawing.Color.FromArgb(236, 65, 65);
            this.btnTheme28.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme28.ButtonBorderWidth = 1;
            this.btnTheme28.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme28.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme28.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme28.HoverImage = null;
            this.btnTheme28.Location = new System.Drawing.Point(149, 53);
            this.btnTheme28.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme28.Name = "btnTheme28";
            this.btnTheme28.NormalImage = null;
            this.btnTheme28.PressColor = System.Drawing.Color.Empty;
            this.btnTheme28.PressedImage = null;
            this.btnTheme28.Radius = 0;
            this.btnTheme28.ShowButtonBorder = true;
            this.btnTheme28.Size = new System.Drawing.Size(44, 44);
            this.btnTheme28.TabIndex = 0;
            this.btnTheme28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme28.TextPadding = 0;
            this.btnTheme28.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme28.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme27
            // 
            this.btnTheme27.BaseColor = System.Drawing.Color.FromArgb(143, 195, 31);
            this.btnTheme27.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme27.ButtonBorderWidth = 1;
            this.btnTheme27.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme27.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme27.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme27.HoverImage = null;
            this.btnTheme27.Location = new System.Drawing.Point(581, 53);
            this.btnTheme27.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme27.Name = "btnTheme27";
            this.btnTheme27.NormalImage = null;
            this.btnTheme27.PressColor = System.Drawing.Color.Empty;
            this.btnTheme27.PressedImage = null;
            this.btnTheme27.Radius = 0;
            this.btnTheme27.ShowButtonBorder = true;
            this.btnTheme27.Size = new System.Drawing.Size(44, 44);
            this.btnTheme27.TabIndex = 0;
            this.btnTheme27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme27.TextPadding = 0;
            this.btnTheme27.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme27.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme26
            // 
            this.btnTheme26.BaseColor = System.Drawing.Color.FromArgb(19, 181, 177);
            this.btnTheme26.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme26.ButtonBorderWidth = 1;
            this.btnTheme26.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme26.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme26.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme26.HoverImage = null;
            this.btnTheme26.Location = new System.Drawing.Point(389, 53);
            this.btnTheme26.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme26.Name = "btnTheme26";
            this.btnTheme26.NormalImage = null;
            this.btnTheme26.PressColor = System.Drawing.Color.Empty;
            this.btnTheme26.PressedImage = null;
            this.btnTheme26.Radius = 0;
            this.btnTheme26.ShowButtonBorder = true;
            this.btnTheme26.Size = new System.Drawing.Size(44, 44);
            this.btnTheme26.TabIndex = 0;
            this.btnTheme26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme26.TextPadding = 0;
            this.btnTheme26.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme26.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme37
            // 
            this.btnTheme37.BaseColor = System.Drawing.Color.FromArgb(18, 195, 126);
            this.btnTheme37.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme37.ButtonBorderWidth = 1;
            this.btnTheme37.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme37.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme37.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme37.HoverImage = null;
            this.btnTheme37.Location = new System.Drawing.Point(101, 53);
            this.btnTheme37.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme37.Name = "btnTheme37";
            this.btnTheme37.NormalImage = null;
            this.btnTheme37.PressColor = System.Drawing.Color.Empty;
            this.btnTheme37.PressedImage = null;
            this.btnTheme37.Radius = 0;
            this.btnTheme37.ShowButtonBorder = true;
            this.btnTheme37.Size = new System.Drawing.Size(44, 44);
            this.btnTheme37.TabIndex = 0;
            this.btnTheme37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme37.TextPadding = 0;
            this.btnTheme37.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme37.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme35
            // 
            this.btnTheme35.BaseColor = System.Drawing.Color.FromArgb(255, 171, 65);
            this.btnTheme35.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme35.ButtonBorderWidth = 1;
            this.btnTheme35.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme35.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme35.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme35.HoverImage = null;
            this.btnTheme35.Location = new System.Drawing.Point(341, 53);
            this.btnTheme35.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme35.Name = "btnTheme35";
            this.btnTheme35.NormalImage = null;
            this.btnTheme35.PressColor = System.Drawing.Color.Empty;
            this.btnTheme35.PressedImage = null;
            this.btnTheme35.Radius = 0;
            this.btnTheme35.ShowButtonBorder = true;
            this.btnTheme35.Size = new System.Drawing.Size(44, 44);
            this.btnTheme35.TabIndex = 0;
            this.btnTheme35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme35.TextPadding = 0;
            this.btnTheme35.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme35.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme34
            // 
            this.btnTheme34.BaseColor = System.Drawing.Color.FromArgb(72, 143, 239);
            this.btnTheme34.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme34.ButtonBorderWidth = 1;
            this.btnTheme34.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme34.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme34.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme34.HoverImage = null;
            this.btnTheme34.Location = new System.Drawing.Point(53, 53);
            this.btnTheme34.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme34.Name = "btnTheme34";
            this.btnTheme34.NormalImage = null;
            this.btnTheme34.PressColor = System.Drawing.Color.Empty;
            this.btnTheme34.PressedImage = null;
            this.btnTheme34.Radius = 0;
            this.btnTheme34.ShowButtonBorder = true;
            this.btnTheme34.Size = new System.Drawing.Size(44, 44);
            this.btnTheme34.TabIndex = 0;
            this.btnTheme34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme34.TextPadding = 0;
            this.btnTheme34.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme34.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme33
            // 
            this.btnTheme33.BaseColor = System.Drawing.Color.FromArgb(255, 109, 3);
            this.btnTheme33.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnTheme33.ButtonBorderWidth = 1;
            this.btnTheme33.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme33.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme33.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme33.HoverImage = null;
            this.btnTheme33.Location = new System.Drawing.Point(293, 53);
            this.btnTheme33.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme33.Name = "btnTheme33";
            this.btnTheme33.NormalImage = null;
            this.btnTheme33.PressColor = System.Drawing.Color.Empty;
            this.btnTheme33.PressedImage = null;
            this.btnTheme33.Radius = 0;
            this.btnTheme33.ShowButtonBorder = true;
            this.btnTheme33.Size = new System.Drawing.Size(44, 44);
            this.btnTheme33.TabIndex = 0;
            this.btnTheme33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme33.TextPadding = 0;
            this.btnTheme33.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme33.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnTheme38
            // 
            this.btnTheme38.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnTheme38.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnTheme38.ButtonBorderWidth = 0;
            this.btnTheme38.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTheme38.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnTheme38.HoverColor = System.Drawing.Color.Empty;
            this.btnTheme38.HoverImage = null;
            this.btnTheme38.Location = new System.Drawing.Point(581, 386);
            this.btnTheme38.Margin = new System.Windows.Forms.Padding(2);
            this.btnTheme38.Name = "btnTheme38";
            this.btnTheme38.NormalImage = null;
            this.btnTheme38.PressColor = System.Drawing.Color.Empty;
            this.btnTheme38.PressedImage = null;
            this.btnTheme38.Radius = 0;
            this.btnTheme38.ShowButtonBorder = true;
            this.btnTheme38.Size = new System.Drawing.Size(188, 109);
            this.btnTheme38.TabIndex = 0;
            this.btnTheme38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTheme38.TextPadding = 0;
            this.btnTheme38.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnTheme38.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeBk
            // 
            this.btnThemeBk.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeBk.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeBk.ButtonBorderWidth = 0;
            this.btnThemeBk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeBk.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeBk.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeBk.HoverImage = null;
            this.btnThemeBk.Location = new System.Drawing.Point(389, 386);
            this.btnThemeBk.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeBk.Name = "btnThemeBk";
            this.btnThemeBk.NormalImage = null;
            this.btnThemeBk.PressColor = System.Drawing.Color.Empty;
            this.btnThemeBk.PressedImage = null;
            this.btnThemeBk.Radius = 0;
            this.btnThemeBk.ShowButtonBorder = true;
            this.btnThemeBk.Size = new System.Drawing.Size(188, 109);
            this.btnThemeBk.TabIndex = 0;
            this.btnThemeBk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeBk.TextPadding = 0;
            this.btnThemeBk.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeBk.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnZhuangshiPic
            // 
            this.btnZhuangshiPic.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnZhuangshiPic.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnZhuangshiPic.ButtonBorderWidth = 0;
            this.btnZhuangshiPic.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnZhuangshiPic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnZhuangshiPic.HoverColor = System.Drawing.Color.Empty;
            this.btnZhuangshiPic.HoverImage = null;
            this.btnZhuangshiPic.Location = new System.Drawing.Point(197, 386);
            this.btnZhuangshiPic.Margin = new System.Windows.Forms.Padding(2);
            this.btnZhuangshiPic.Name = "btnZhuangshiPic";
            this.btnZhuangshiPic.NormalImage = null;
            this.btnZhuangshiPic.PressColor = System.Drawing.Color.Empty;
            this.btnZhuangshiPic.PressedImage = null;
            this.btnZhuangshiPic.Radius = 0;
            this.btnZhuangshiPic.ShowButtonBorder = true;
            this.btnZhuangshiPic.Size = new System.Drawing.Size(188, 109);
            this.btnZhuangshiPic.TabIndex = 0;
            this.btnZhuangshiPic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZhuangshiPic.TextPadding = 0;
            this.btnZhuangshiPic.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnZhuangshiPic.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeSpring
            // 
            this.btnThemeSpring.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeSpring.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeSpring.ButtonBorderWidth = 0;
            this.btnThemeSpring.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeSpring.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeSpring.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeSpring.HoverImage = null;
            this.btnThemeSpring.Location = new System.Drawing.Point(5, 386);
            this.btnThemeSpring.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeSpring.Name = "btnThemeSpring";
            this.btnThemeSpring.NormalImage = null;
            this.btnThemeSpring.PressColor = System.Drawing.Color.Empty;
            this.btnThemeSpring.PressedImage = null;
            this.btnThemeSpring.Radius = 0;
            this.btnThemeSpring.ShowButtonBorder = true;
            this.btnThemeSpring.Size = new System.Drawing.Size(188, 109);
            this.btnThemeSpring.TabIndex = 0;
            this.btnThemeSpring.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeSpring.TextPadding = 0;
            this.btnThemeSpring.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeSpring.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeSky
            // 
            this.btnThemeSky.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeSky.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeSky.ButtonBorderWidth = 0;
            this.btnThemeSky.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeSky.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeSky.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeSky.HoverImage = null;
            this.btnThemeSky.Location = new System.Drawing.Point(581, 273);
            this.btnThemeSky.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeSky.Name = "btnThemeSky";
            this.btnThemeSky.NormalImage = null;
            this.btnThemeSky.PressColor = System.Drawing.Color.Empty;
            this.btnThemeSky.PressedImage = null;
            this.btnThemeSky.Radius = 0;
            this.btnThemeSky.ShowButtonBorder = true;
            this.btnThemeSky.Size = new System.Drawing.Size(188, 109);
            this.btnThemeSky.TabIndex = 0;
            this.btnThemeSky.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeSky.TextPadding = 0;
            this.btnThemeSky.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeSky.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeJump
            // 
            this.btnThemeJump.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeJump.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeJump.ButtonBorderWidth = 0;
            this.btnThemeJump.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeJump.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeJump.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeJump.HoverImage = null;
            this.btnThemeJump.Location = new System.Drawing.Point(389, 273);
            this.btnThemeJump.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeJump.Name = "btnThemeJump";
            this.btnThemeJump.NormalImage = null;
            this.btnThemeJump.PressColor = System.Drawing.Color.Empty;
            this.btnThemeJump.PressedImage = null;
            this.btnThemeJump.Radius = 0;
            this.btnThemeJump.ShowButtonBorder = true;
            this.btnThemeJump.Size = new System.Drawing.Size(188, 109);
            this.btnThemeJump.TabIndex = 0;
            this.btnThemeJump.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeJump.TextPadding = 0;
            this.btnThemeJump.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeJump.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeCandy
            // 
            this.btnThemeCandy.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeCandy.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeCandy.ButtonBorderWidth = 0;
            this.btnThemeCandy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeCandy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeCandy.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeCandy.HoverImage = null;
            this.btnThemeCandy.Location = new System.Drawing.Point(197, 273);
            this.btnThemeCandy.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeCandy.Name = "btnThemeCandy";
            this.btnThemeCandy.NormalImage = null;
            this.btnThemeCandy.PressColor = System.Drawing.Color.Empty;
            this.btnThemeCandy.PressedImage = null;
            this.btnThemeCandy.Radius = 0;
            this.btnThemeCandy.ShowButtonBorder = true;
            this.btnThemeCandy.Size = new System.Drawing.Size(188, 109);
            this.btnThemeCandy.TabIndex = 0;
            this.btnThemeCandy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeCandy.TextPadding = 0;
            this.btnThemeCandy.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeCandy.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeBlack
            // 
            this.btnThemeBlack.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeBlack.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeBlack.ButtonBorderWidth = 0;
            this.btnThemeBlack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeBlack.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeBlack.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeBlack.HoverImage = null;
            this.btnThemeBlack.Location = new System.Drawing.Point(5, 273);
            this.btnThemeBlack.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeBlack.Name = "btnThemeBlack";
            this.btnThemeBlack.NormalImage = null;
            this.btnThemeBlack.PressColor = System.Drawing.Color.Empty;
            this.btnThemeBlack.PressedImage = null;
            this.btnThemeBlack.Radius = 0;
            this.btnThemeBlack.ShowButtonBorder = true;
            this.btnThemeBlack.Size = new System.Drawing.Size(188, 109);
            this.btnThemeBlack.TabIndex = 0;
            this.btnThemeBlack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeBlack.TextPadding = 0;
            this.btnThemeBlack.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeBlack.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeWhite
            // 
            this.btnThemeWhite.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeWhite.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeWhite.ButtonBorderWidth = 0;
            this.btnThemeWhite.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeWhite.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeWhite.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeWhite.HoverImage = null;
            this.btnThemeWhite.Location = new System.Drawing.Point(581, 160);
            this.btnThemeWhite.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeWhite.Name = "btnThemeWhite";
            this.btnThemeWhite.NormalImage = null;
            this.btnThemeWhite.PressColor = System.Drawing.Color.Empty;
            this.btnThemeWhite.PressedImage = null;
            this.btnThemeWhite.Radius = 0;
            this.btnThemeWhite.ShowButtonBorder = true;
            this.btnThemeWhite.Size = new System.Drawing.Size(188, 109);
            this.btnThemeWhite.TabIndex = 0;
            this.btnThemeWhite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeWhite.TextPadding = 0;
            this.btnThemeWhite.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeWhite.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeMac
            // 
            this.btnThemeMac.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeMac.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnThemeMac.ButtonBorderWidth = 0;
            this.btnThemeMac.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeMac.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeMac.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeMac.HoverImage = null;
            this.btnThemeMac.Location = new System.Drawing.Point(389, 160);
            this.btnThemeMac.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeMac.Name = "btnThemeMac";
            this.btnThemeMac.NormalImage = null;
            this.btnThemeMac.PressColor = System.Drawing.Color.Empty;
            this.btnThemeMac.PressedImage = null;
            this.btnThemeMac.Radius = 0;
            this.btnThemeMac.ShowButtonBorder = true;
            this.btnThemeMac.Size = new System.Drawing.Size(188, 109);
            this.btnThemeMac.TabIndex = 0;
            this.btnThemeMac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeMac.TextPadding = 0;
            this.btnThemeMac.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeMac.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnClose
            // 
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnClose.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnClose.ButtonBorderWidth = 0;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnClose.HoverColor = System.Drawing.Color.Empty;
            this.btnClose.HoverImage = null;
            this.btnClose.Location = new System.Drawing.Point(197, 160);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.PressColor = System.Drawing.Color.Empty;
            this.btnClose.PressedImage = null;
            this.btnClose.Radius = 0;
            this.btnClose.ShowButtonBorder = true;
            this.btnClose.Size = new System.Drawing.Size(188, 109);
            this.btnClose.TabIndex = 0;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.TextPadding = 0;
            this.btnClose.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnClose.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemePic
            // 
            this.btnThemePic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnThemePic.BackgroundImage")));
            this.btnThemePic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnThemePic.BaseColor = System.Drawing.Color.Empty;
            this.btnThemePic.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.btnThemePic.ButtonBorderWidth = 0;
            this.btnThemePic.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemePic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemePic.HoverColor = System.Drawing.Color.Empty;
            this.btnThemePic.HoverImage = null;
            this.btnThemePic.Location = new System.Drawing.Point(5, 160);
            this.btnThemePic.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemePic.Name = "btnThemePic";
            this.btnThemePic.NormalImage = null;
            this.btnThemePic.PressColor = System.Drawing.Color.Empty;
            this.btnThemePic.PressedImage = null;
            this.btnThemePic.Radius = 0;
            this.btnThemePic.ShowButtonBorder = true;
            this.btnThemePic.Size = new System.Drawing.Size(188, 109);
            this.btnThemePic.TabIndex = 0;
            this.btnThemePic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemePic.TextPadding = 0;
            this.btnThemePic.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemePic.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // btnThemeGreen
            // 
            this.btnThemeGreen.BaseColor = System.Drawing.Color.FromArgb(110, 175, 236);
            this.btnThemeGreen.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnThemeGreen.ButtonBorderWidth = 1;
            this.btnThemeGreen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThemeGreen.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnThemeGreen.HoverColor = System.Drawing.Color.Empty;
            this.btnThemeGreen.HoverImage = null;
            this.btnThemeGreen.Location = new System.Drawing.Point(5, 53);
            this.btnThemeGreen.Margin = new System.Windows.Forms.Padding(2);
            this.btnThemeGreen.Name = "btnThemeGreen";
            this.btnThemeGreen.NormalImage = null;
            this.btnThemeGreen.PressColor = System.Drawing.Color.Empty;
            this.btnThemeGreen.PressedImage = null;
            this.btnThemeGreen.Radius = 0;
            this.btnThemeGreen.ShowButtonBorder = true;
            this.btnThemeGreen.Size = new System.Drawing.Size(44, 44);
            this.btnThemeGreen.TabIndex = 0;
            this.btnThemeGreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThemeGreen.TextPadding = 0;
            this.btnThemeGreen.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThemeGreen.Click += new System.EventHandler(this.ChangeTheme);
            // 
            // FrmSkinMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionOffset = new System.Drawing.Point(65, 13);
            this.ClientSize = new System.Drawing.Size(788, 573);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.dskinPanelEx1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "主题样式";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "还原";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.Text = "主题样式";
            this.dskinPanelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Dispose only releases this container when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SelnoVio.Base.Controls.DSkinPanelEx dskinPanelEx1;
        private SelnoVio.Base.Controls.ButtonEx btnThemeGreen;
        private SelnoVio.Base.Controls.ButtonEx btnThemeDefault;
        private SelnoVio.Base.Controls.ButtonEx btnThemeOrange;
        private SelnoVio.Base.Controls.ButtonEx btnThemeLight;
        private SelnoVio.Base.Controls.ButtonEx btnThemeHotPink;
        private SelnoVio.Base.Controls.ButtonEx btnTheme32;
        private SelnoVio.Base.Controls.ButtonEx btnTheme31;
        private SelnoVio.Base.Controls.ButtonEx btnTheme30;
        private SelnoVio.Base.Controls.ButtonEx btnTheme29;
        private SelnoVio.Base.Controls.ButtonEx btnTheme28;
        private SelnoVio.Base.Controls.ButtonEx btnTheme27;
        private SelnoVio.Base.Controls.ButtonEx btnTheme26;
        private SelnoVio.Base.Controls.ButtonEx btnTheme37;
        private SelnoVio.Base.Controls.ButtonEx btnTheme35;
        private SelnoVio.Base.Controls.ButtonEx btnTheme34;
        private SelnoVio.Base.Controls.ButtonEx btnTheme33;
        private SelnoVio.Base.Controls.ButtonEx btnTheme38;
        private SelnoVio.Base.Controls.ButtonEx btnThemeBk;
        private SelnoVio.Base.Controls.ButtonEx btnZhuangshiPic;
        private SelnoVio.Base.Controls.ButtonEx btnThemeSpring;
        private SelnoVio.Base.Controls.ButtonEx btnThemeSky;
        private SelnoVio.Base.Controls.ButtonEx btnThemeJump;
        private SelnoVio.Base.Controls.ButtonEx btnThemeCandy;
        private SelnoVio.Base.Controls.ButtonEx btnThemeBlack;
        private SelnoVio.Base.Controls.ButtonEx btnThemeWhite;
        private SelnoVio.Base.Controls.ButtonEx btnThemeMac;
        private SelnoVio.Base.Controls.ButtonEx btnClose;
        private SelnoVio.Base.Controls.ButtonEx btnThemePic;
        private SelnoVio.Base.Controls.LabelEx labBottom;
        private SelnoVio.Base.Controls.LabelEx labPicture;
    }
}
