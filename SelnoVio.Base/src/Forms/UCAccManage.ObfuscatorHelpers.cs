/*
 * Sets up Windows Forms and DSkin controls through small static wrappers: each takes its target as
 * a plain object, casts it to a concrete control, menu, tooltip, grid or style type, and then sets
 * one property, subscribes one handler, adds to a collection or returns a value. The wrappers keep
 * no state of their own, so each call stands alone. Order matters only where one wrapper's result
 * is the input to another, as with GetControls before AddControl, GetColumns before AddColumnRange
 * and GetDuiBackgroundRender before the render setters. Every wrapper is marked NoInlining, so the
 * JIT keeps it as a separate call rather than folding its body into the caller.
 */
using SelnoVio.Base.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;

namespace SelnoVio.Base.Forms
{
    public partial class UCAccManage : UserControlEx
    {
        /// <summary>
        /// The object parameters defer type checking to run time. A control argument that is not a
        /// Control fails the cast with InvalidCastException, and a null control fails with
        /// NullReferenceException when Name is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// The menu must be a DSkinContextMenuStrip and not only a ContextMenuStrip. Every Menu
        /// setter below that casts to DSkinContextMenuStrip uses DSkin-specific properties, so a
        /// plain WinForms menu fails their casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuRadiusStyle(object menu, RoundStyle style)
        {
            ((DSkinContextMenuStrip)menu).RadiusStyle = style;
        }

        /// <summary>
        /// This wrapper casts only to the WinForms base ToolStripDropDownMenu. It therefore accepts
        /// a DSkin menu or any other drop-down menu, unlike the DSkinContextMenuStrip setters
        /// around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowCheckMargin(object menu, bool show)
        {
            ((ToolStripDropDownMenu)menu).ShowCheckMargin = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuSkinAllColor(object menu, bool value)
        {
            ((DSkinContextMenuStrip)menu).SkinAllColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTextRenderMode(object menu, TextRenderingHint hint)
        {
            ((DSkinContextMenuStrip)menu).TextRenderMode = hint;
        }

        /// <summary>
        /// The DSkin-specific title settings are split across separate wrappers (this one,
        /// TitleColor, TitleRadius and TitleRadiusStyle). A caller that wants a fully styled title
        /// has to call each of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleAnamorphosis(object menu, bool value)
        {
            ((DSkinContextMenuStrip)menu).TitleAnamorphosis = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleColor(object menu, Color color)
        {
            ((DSkinContextMenuStrip)menu).TitleColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleRadius(object menu, int radius)
        {
            ((DSkinContextMenuStrip)menu).TitleRadius = radius;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleRadiusStyle(object menu, RoundStyle style)
        {
            ((DSkinContextMenuStrip)menu).TitleRadiusStyle = style;
        }

        /// <summary>
        /// The += adds a subscription each time this runs. Calling it twice with the same handler
        /// makes the Opening event run that handler twice. The handler must be a
        /// CancelEventHandler; any other delegate type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOpeningHandler(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
        }

        /// <summary>
        /// This wrapper and the other GetResourceImageN wrappers return a member of the generated
        /// Properties.Resources class, typed as object. The result must be an Image for
        /// SetItemImage or SetButtonImage to accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage1()
        {
            // The accessor is invoked as a method, so each call runs it again rather than reading
            // a cached field from this class.
            return Properties.Resources.JPnHF5Le9b();
        }

        /// <summary>
        /// The cast to Image accepts null and leaves the item with no image. Any non-Image object
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemImage(object item, object image)
        {
            ((ToolStripItem)item).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        /// <summary>
        /// The menu item must be a ToolStripMenuItem. The ShortcutKeys setter rejects a Keys value
        /// that is not a valid shortcut combination, for example a modifier key on its own, by
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShortcutKeys(object item, Keys keys)
        {
            ((ToolStripMenuItem)item).ShortcutKeys = keys;
        }

        /// <summary>
        /// This only controls whether the shortcut text is drawn beside the item. The key still
        /// triggers the item when this is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowShortcutKeys(object item, bool show)
        {
            ((ToolStripMenuItem)item).ShowShortcutKeys = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Same subscription rule as AddOpeningHandler: each call adds another Click subscription.
        /// The handler must be an EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage2()
        {
            return Properties.Resources.GraH0wlwEY();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemPadding(object item, Padding padding)
        {
            ((ToolStripItem)item).Padding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage3()
        {
            return Properties.Resources.GpnHtQc33U();
        }

        /// <summary>
        /// This text replaces what the item would otherwise show for its ShortcutKeys. It changes
        /// only the displayed text; the keys that trigger the item stay the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShortcutKeyDisplayString(object item, object text)
        {
            ((ToolStripMenuItem)item).ShortcutKeyDisplayString = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage4()
        {
            return Properties.Resources.uWpHAfjgD6();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage5()
        {
            return Properties.Resources.wugHz6RflC();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage6()
        {
            return Properties.Resources.vHgHG5uZv2();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage7()
        {
            return Properties.Resources.KYVHRmhrUH();
        }

        /// <summary>
        /// The delay is in milliseconds. It sets how long the tip stays visible while the pointer
        /// stays over the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipAutoPopDelay(object toolTip, int delay)
        {
            ((ToolTip)toolTip).AutoPopDelay = delay;
        }

        /// <summary>
        /// This and the other Get color wrappers return a fixed Color through a non-inlined call.
        /// The result is the same as reading the Color or SystemColors property directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhite()
        {
            return Color.White;
        }

        /// <summary>
        /// Unlike the delay setters, which cast to the base ToolTip class, the tooltip here must be
        /// a DSkinToolTip, because BackColor is set through the DSkin type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipBackColor(object toolTip, Color color)
        {
            ((DSkinToolTip)toolTip).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipFont(object toolTip, object font)
        {
            ((DSkinToolTip)toolTip).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipImageSize(object toolTip, Size size)
        {
            ((DSkinToolTip)toolTip).ImageSize = size;
        }

        /// <summary>
        /// InitialDelay and ReshowDelay are in milliseconds, like AutoPopDelay. Setting them one by
        /// one keeps any relationship between them that the caller chose.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipInitialDelay(object toolTip, int delay)
        {
            ((ToolTip)toolTip).InitialDelay = delay;
        }

        /// <summary>
        /// OwnerDraw is set through the base ToolTip class. The drawing that results depends on how
        /// DSkinToolTip handles owner drawing, which these wrappers do not touch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipOwnerDraw(object toolTip, bool ownerDraw)
        {
            ((ToolTip)toolTip).OwnerDraw = ownerDraw;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipReshowDelay(object toolTip, int delay)
        {
            ((ToolTip)toolTip).ReshowDelay = delay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipTextRenderingHint(object toolTip, TextRenderingHint hint)
        {
            ((DSkinToolTip)toolTip).TextRenderingHint = hint;
        }

        /// <summary>
        /// The font arguments here and in SetToolTipFont must be Font instances. The wrapper
        /// assigns the reference it receives and creates no font of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipTitleFont(object toolTip, object font)
        {
            ((DSkinToolTip)toolTip).TitleFont = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonBaseColor(object button, Color color)
        {
            ((DSkinButton)button).BaseColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonBorderColor(object button, Color color)
        {
            ((DSkinButton)button).ButtonBorderColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonBorderWidth(object button, int width)
        {
            ((DSkinButton)button).ButtonBorderWidth = width;
        }

        /// <summary>
        /// The button must be a DSkinButton. The value is stored on the button, and what a click
        /// then does with it is up to the button and its form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((DSkinButton)button).DialogResult = result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmoke()
        {
            return Color.WhiteSmoke;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonHoverColor(object button, Color color)
        {
            ((DSkinButton)button).HoverColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonHoverImage(object button, object image)
        {
            ((DSkinButton)button).HoverImage = (Image)image;
        }

        /// <summary>
        /// The lookup goes through ResourceManager.GetObject, so the name is matched against the
        /// manager's resource set for the current UI culture. A name with no entry returns null
        /// instead of throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resourceManager, object name)
        {
            // The result is returned as object. A caller can pass it straight to image setters
            // such as SetButtonImage, whose cast to Image accepts null or an Image and throws for
            // anything else.
            return ((ResourceManager)resourceManager).GetObject((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((DSkinButton)button).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageAlign(object button, ContentAlignment align)
        {
            ((DSkinButton)button).ImageAlign = align;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageSize(object button, Size size)
        {
            ((DSkinButton)button).ImageSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// NormalImage, HoverImage and PressedImage are separate properties, so each visual state
        /// of the button needs its own call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonNormalImage(object button, object image)
        {
            ((DSkinButton)button).NormalImage = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonPressColor(object button, Color color)
        {
            ((DSkinButton)button).PressColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonPressedImage(object button, object image)
        {
            ((DSkinButton)button).PressedImage = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonRadius(object button, int radius)
        {
            ((DSkinButton)button).Radius = radius;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowButtonBorder(object button, bool show)
        {
            ((DSkinButton)button).ShowButtonBorder = show;
        }

        /// <summary>
        /// TabIndex only orders controls that share a parent. Equal values among siblings are
        /// allowed, and z-order then decides between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment align)
        {
            ((DSkinLabel)label).TextAlign = align;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextInnerPadding(object label, Padding padding)
        {
            ((DSkinLabel)label).TextInnerPadding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextPadding(object button, int padding)
        {
            ((DSkinButton)button).TextPadding = padding;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextRenderMode(object label, TextRenderingHint hint)
        {
            ((DSkinLabel)label).TextRenderMode = hint;
        }

        /// <summary>
        /// This registers the text on the tooltip component for that control rather than on the
        /// control itself. Calling it again for the same control replaces the earlier text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object toolTip, object control, object text)
        {
            ((ToolTip)toolTip).SetToolTip((Control)control, (string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        /// <summary>
        /// Returns the live Control.ControlCollection typed as object. AddControl casts it back, so
        /// the two are used as a pair: fetch a parent's collection here, then add children to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already belongs to another parent moves it into this collection.
        /// Add order also sets z-order, since later additions are placed behind earlier ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Returns the panel's DuiBackgroundRender as object. SetRenderBorderWidth and
        /// SetRenderRadius then act on whatever object this property returned, so this call has to
        /// come first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDuiBackgroundRender(object panel)
        {
            return ((DSkinPanel)panel).DuiBackgroundRender;
        }

        /// <summary>
        /// The render argument must be a DuiBackgroundRender, not the panel itself. Passing the
        /// DSkinPanel here fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderBorderWidth(object render, int width)
        {
            ((DuiBackgroundRender)render).BorderWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderRadius(object render, int radius)
        {
            ((DuiBackgroundRender)render).Radius = radius;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelRightBottom(object panel, object image)
        {
            ((DSkinPanel)panel).RightBottom = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        /// <summary>
        /// Color.Transparent only draws as transparent on controls that support a transparent back
        /// color. Other controls throw when it is assigned as BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageOffset(object button, Point offset)
        {
            ((DSkinButton)button).ImageOffset = offset;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabStop(object control, bool tabStop)
        {
            ((Control)control).TabStop = tabStop;
        }

        /// <summary>
        /// With this set to false, the grid shows no extra blank row for the user to add new rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool allow)
        {
            ((DataGridView)grid).AllowUserToAddRows = allow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingCellBackColor(object grid, Color color)
        {
            ((DSkinDataGridView)grid).AlternatingCellBackColor = color;
        }

        /// <summary>
        /// This and the other SetCellStyle wrappers change a DataGridViewCellStyle object, not a
        /// grid. The style only takes effect once it is assigned through
        /// SetAlternatingRowsDefaultCellStyle or SetColumnHeadersDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).BackColor = color;
        }

        /// <summary>
        /// The style must be a DataGridViewCellStyle. Here it applies to every second row, on top
        /// of the grid's default cell style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeColumnsMode(object grid, DataGridViewAutoSizeColumnsMode mode)
        {
            ((DataGridView)grid).AutoSizeColumnsMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeRowsMode(object grid, DataGridViewAutoSizeRowsMode mode)
        {
            ((DataGridView)grid).AutoSizeRowsMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor(object grid, Color color)
        {
            ((DataGridView)grid).BackgroundColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridBorderStyle(object grid, BorderStyle style)
        {
            ((DataGridView)grid).BorderStyle = style;
        }

        /// <summary>
        /// ColumnFont, ColumnForeColor and ColumnSelectForeColor are set on DSkinDataGridView
        /// itself. They are separate from the header cell style set through
        /// SetColumnHeadersDefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFont(object grid, object font)
        {
            ((DSkinDataGridView)grid).ColumnFont = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGainsboro()
        {
            return Color.Gainsboro;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnForeColor(object grid, Color color)
        {
            ((DSkinDataGridView)grid).ColumnForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersBorderStyle(object grid, DataGridViewHeaderBorderStyle style)
        {
            ((DataGridView)grid).ColumnHeadersBorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment alignment)
        {
            ((DataGridViewCellStyle)style).Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).ForeColor = color;
        }

        /// <summary>
        /// SystemColors.Highlight follows the current Windows color scheme, so unlike the named
        /// Color constants it can differ between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlight()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightText()
        {
            return SystemColors.HighlightText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = color;
        }

        /// <summary>
        /// WrapMode is a three-state value. NotSet leaves wrapping to the inherited style instead
        /// of turning it off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState mode)
        {
            ((DataGridViewCellStyle)style).WrapMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// DataGridView accepts only a limited range of header heights and throws for values
        /// outside it. When the height size mode is AutoSize, the grid computes the height itself,
        /// so a value set here can be replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object grid, int height)
        {
            ((DataGridView)grid).ColumnHeadersHeight = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode mode)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = mode;
        }

        /// <summary>
        /// Returns the grid's DataGridViewColumnCollection typed as object, to be passed to
        /// AddColumnRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// The range must cast to DataGridViewColumn[]. Array covariance also lets an array of a
        /// derived column type through. The collection throws if a column is null or already
        /// belongs to a grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSelectForeColor(object grid, Color color)
        {
            ((DSkinDataGridView)grid).ColumnSelectForeColor = color;
        }

        /// <summary>
        /// The menu must be a ContextMenuStrip; a DSkinContextMenuStrip also qualifies through
        /// inheritance. Assigning null removes the control's context menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellBackColor(object grid, Color color)
        {
            ((DSkinDataGridView)grid).DefaultCellBackColor = color;
        }
    }
}
