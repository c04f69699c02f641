/*
 * Static helpers that each take loosely typed object arguments, cast them to one concrete
 * WinForms, DSkin, charting or business-logic type, and then read, set or call a single member.
 * The getters return collections, renderers and border objects boxed as object. Each of those
 * values is the exact type a matching setter here casts back to, so callers chain a getter into
 * its setters, for example GetControls into AddControl or GetTabControlBorders into the
 * SetBorders* helpers. Every method is marked NoInlining, so the JIT keeps each one as its own
 * call. Two failures apply to all of them: an argument of the wrong runtime type throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException when its
 * member is accessed.
 */
namespace SelnoVio.Base.Forms
{
    using DSkin.Controls;
    using DSkin.DirectUI;
    using SelnoVio.Base.Common;
    using SelnoVio.Base.Controls;
    using SelnoVio.BLL;
    using SelnoVio.Common;
    using SelnoVio.Model.BasicData;
    using SelnoVio.Model.ModelEx;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class UCQuickQuery : UserControlEx
    {
        /// <summary>
        /// Casts bll to PayoutTallyBLL and both dates to string, then returns what
        /// GetPayoutTotalAmt yields for that range. The strings are passed through unparsed, so
        /// their format is whatever that method expects. Null dates are forwarded as null rather
        /// than rejected here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetPayoutTotalAmount(object bll, object startDate, object endDate)
        {
            return ((PayoutTallyBLL) bll).GetPayoutTotalAmt((string) startDate, (string) endDate);
        }

        /// <summary>
        /// Works like GetPayoutTotalAmount but calls IncomeTallyBLL.GetIncomeTotalAmt. Passing the
        /// payout object here, or the income object to the payout helper, fails at the cast,
        /// because each helper checks for its own BLL type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double GetIncomeTotalAmount(object bll, object startDate, object endDate)
        {
            return ((IncomeTallyBLL) bll).GetIncomeTotalAmt((string) startDate, (string) endDate);
        }

        /// <summary>
        /// Returns the item's Text boxed as object, so callers that need a string must cast it
        /// back. The result can go straight into StringNotEquals, which does its own casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItemText(object item)
        {
            return ((ToolStripItem) item).Text;
        }

        /// <summary>
        /// Compares by value, not by reference, because the C# != operator on strings is ordinal
        /// and case-sensitive. So "Day" against "day" gives true, two nulls give false, and null
        /// against "" gives true. A non-string argument throws InvalidCastException instead of
        /// returning true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return ((string) left) != ((string) right);
        }

        /// <summary>
        /// Writes the chart to the given path in the chosen format through Chart.SaveImage.
        /// File-system errors from that call, such as a missing directory, are not caught here and
        /// reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveChartImage(object chart, object fileName, ChartImageFormat format)
        {
            ((Chart) chart).SaveImage((string) fileName, format);
        }

        /// <summary>
        /// Resolves the metadata token against the module that contains UCQuickQuery, not against
        /// the caller's module. A token that names no type in that module throws. Passing the
        /// result to GetTypeFromHandle turns the token into a Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return typeof(UCQuickQuery).Module.ModuleHandle.ResolveTypeHandle(token);
        }

        /// <summary>
        /// For a default, empty RuntimeTypeHandle, Type.GetTypeFromHandle returns null rather than
        /// throwing, so a chain from ResolveTypeHandle gives a Type only when the handle was
        /// filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Each SuspendLayout call raises the control's suspend count, and layout stays paused
        /// until a matching ResumeLayout. Without that call, the control stops laying out its
        /// children. SuspendChildLayout has the same body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((Control) control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit defers the component's initialization work until EndInit, so each call here
        /// needs a later EndInit on the same object. An object that does not implement
        /// ISupportInitialize throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize) component).BeginInit();
        }

        /// <summary>
        /// Same body as SuspendControlLayout. Calls through either helper on one control add to the
        /// same suspend count, and each needs its own ResumeLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendChildLayout(object control)
        {
            ((Control) control).SuspendLayout();
        }

        /// <summary>
        /// Color.Transparent is accepted as BackColor only by controls that allow a transparent
        /// background. Other controls throw ArgumentException when SetBackColor assigns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, Color value)
        {
            ((Control) control).BackColor = value;
        }

        /// <summary>
        /// Returns the Control.ControlCollection as object, which is the type AddControl casts its
        /// first argument to. To place a control in a specific TableLayoutPanel cell, use
        /// GetTableControls and AddTableControl instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control) control).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent removes it from that parent's collection. The
        /// order of AddControl calls sets the z-order, which decides how docked siblings share the
        /// space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection) controls).Add((Control) control);
        }

        /// <summary>
        /// Dock and Anchor exclude each other. Setting Dock to any value other than None resets
        /// Anchor to Top|Left, and SetAnchor resets Dock to None, so whichever of the two is called
        /// last decides the layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control) control).Dock = value;
        }

        /// <summary>
        /// Returns the panel's DuiBackgroundRender as object; SetRenderBorderWidth and
        /// SetRenderRadius cast their first argument to that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelBackgroundRender(object panel)
        {
            return ((DSkinPanel) panel).DuiBackgroundRender;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderBorderWidth(object render, int value)
        {
            ((DuiBackgroundRender) render).BorderWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderRadius(object render, int value)
        {
            ((DuiBackgroundRender) render).Radius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object control, object value)
        {
            ((Control) control).Font = (Font) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, Point value)
        {
            ((Control) control).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMargin(object control, Padding value)
        {
            ((Control) control).Margin = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object value)
        {
            ((Control) control).Name = (string) value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null for a missing name. The image setters here cast
        /// null to Image without error, so a misspelled name clears the image. A resource of
        /// another type throws InvalidCastException in the setter that receives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager) resources).GetObject((string) name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelRightBottom(object panel, object value)
        {
            ((DSkinPanel) panel).RightBottom = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object control, Size value)
        {
            ((Control) control).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int value)
        {
            ((Control) control).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object control, object value)
        {
            ((Control) control).Text = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabControlBitmapCache(object tabControl, bool value)
        {
            ((DSkinTabControl) tabControl).BitmapCache = value;
        }

        /// <summary>
        /// Returns the tab control's Borders object as object, to feed the five SetBorders*
        /// helpers. They set AllColor and each side color separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlBorders(object tabControl)
        {
            return ((DSkinTabControl) tabControl).Borders;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersAllColor(object borders, Color value)
        {
            ((Borders) borders).AllColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersBottomColor(object borders, Color value)
        {
            ((Borders) borders).BottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersLeftColor(object borders, Color value)
        {
            ((Borders) borders).LeftColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersRightColor(object borders, Color value)
        {
            ((Borders) borders).RightColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersTopColor(object borders, Color value)
        {
            ((Borders) borders).TopColor = value;
        }

        /// <summary>
        /// Returns the tab control's DuiBackgroundRender, which SetRenderBorders,
        /// SetRenderBorderWidth and SetRenderRadius all accept. The same helpers therefore serve
        /// both the panel renderer and the tab control renderer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabControlBackgroundRender(object tabControl)
        {
            return ((DSkinTabControl) tabControl).DuiBackgroundRender;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderBorders(object render, bool value)
        {
            ((DuiBackgroundRender) render).RenderBorders = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object control, Color value)
        {
            ((Control) control).ForeColor = value;
        }

        /// <summary>
        /// The value must be a real Color[]; a List&lt;Color&gt; or another collection throws
        /// InvalidCastException, while null passes the cast. SetTabNormalBackColors and
        /// SetTabSelectedBackColors follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabHoverBackColors(object tabControl, object value)
        {
            ((DSkinTabControl) tabControl).HoverBackColors = (Color[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackgroundImage(object tabControl, object value)
        {
            ((DSkinTabControl) tabControl).ItemBackgroundImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackgroundImageHover(object tabControl, object value)
        {
            ((DSkinTabControl) tabControl).ItemBackgroundImageHover = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemBackgroundImageSelected(object tabControl, object value)
        {
            ((DSkinTabControl) tabControl).ItemBackgroundImageSelected = (Image) value;
        }

        /// <summary>
        /// Casts to the base TabControl, so any TabControl is accepted here, unlike the
        /// DSkinTabControl setters. The width in ItemSize takes effect when SizeMode is Fixed,
        /// which SetTabSizeMode controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemSize(object tabControl, Size value)
        {
            ((TabControl) tabControl).ItemSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabNormalBackColors(object tabControl, object value)
        {
            ((DSkinTabControl) tabControl).NormalBackColors = (Color[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageDownTxtColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).PageDownTxtColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageImagePosition(object tabControl, ePageImagePosition value)
        {
            ((DSkinTabControl) tabControl).PageImagePosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetDodgerBlueColor()
        {
            return Color.DodgerBlue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSelectedBackColors(object tabControl, object value)
        {
            ((DSkinTabControl) tabControl).SelectedBackColors = (Color[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSelectedBottomLineColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).SelectedBottomLineColor = value;
        }

        /// <summary>
        /// Takes uint, so a caller holding an int must convert it first, and a negative value
        /// cannot be passed through this helper. Zero is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSelectedBottomLineHeight(object tabControl, uint value)
        {
            ((DSkinTabControl) tabControl).SelectedBottomLineHeight = value;
        }

        /// <summary>
        /// Casts to the base TabControl. With TabSizeMode.Fixed, every tab header uses the ItemSize
        /// width given to SetTabItemSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSizeMode(object tabControl, TabSizeMode value)
        {
            ((TabControl) tabControl).SizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabTextRenderMode(object tabControl, System.Drawing.Text.TextRenderingHint value)
        {
            ((DSkinTabControl) tabControl).TextRenderMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabUpdownBtnArrowNormalColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnArrowNormalColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabUpdownBtnArrowPressColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnArrowPressColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabUpdownBtnBackColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabUpdownBtnBorderColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnBorderColor = value;
        }

        /// <summary>
        /// Casts to the base TabPage, as SetTabPageTabIndex and SetTabPageVisible do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object tabPage, Point value)
        {
            ((TabPage) tabPage).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object tabPage, int value)
        {
            ((TabPage) tabPage).TabIndex = value;
        }

        /// <summary>
        /// Requires a DSkinTabPage, which is stricter than the other page helpers: a plain TabPage
        /// that works with SetTabPageLocation throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemImage(object tabPage, object value)
        {
            ((DSkinTabPage) tabPage).TabItemImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageVisible(object tabPage, bool value)
        {
            ((TabPage) tabPage).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableBitmapCache(object table, bool value)
        {
            ((DSkinTableLayoutPanel) table).BitmapCache = value;
        }

        /// <summary>
        /// ColumnCount and the ColumnStyles collection are kept separately. Setting the count adds
        /// no styles, so callers add one style per column through AddColumnStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCount(object table, int value)
        {
            ((TableLayoutPanel) table).ColumnCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnStyles(object table)
        {
            return ((TableLayoutPanel) table).ColumnStyles;
        }

        /// <summary>
        /// Returns the index of the newly added style in the collection, starting at 0 for the
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddColumnStyle(object styles, object style)
        {
            return ((TableLayoutColumnStyleCollection) styles).Add((ColumnStyle) style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableControls(object table)
        {
            return ((TableLayoutPanel) table).Controls;
        }

        /// <summary>
        /// Places the control at the given column and row of a TableLayoutPanel. Passing -1 for
        /// column or row lets the panel place the control in the next free cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTableControl(object controls, object control, int column, int row)
        {
            ((TableLayoutControlCollection) controls).Add((Control) control, column, row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTableRightBottom(object table, object value)
        {
            ((DSkinTableLayoutPanel) table).RightBottom = (Image) value;
        }

        /// <summary>
        /// As with columns, RowCount is separate from RowStyles, so AddRowStyle must be called for
        /// each row that needs a style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowCount(object table, int value)
        {
            ((TableLayoutPanel) table).RowCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowStyles(object table)
        {
            return ((TableLayoutPanel) table).RowStyles;
        }

        /// <summary>
        /// Returns the index of the new row style, counted from 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRowStyle(object styles, object style)
        {
            return ((TableLayoutRowStyleCollection) styles).Add((RowStyle) style);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, Padding value)
        {
            ((Control) control).Padding = value;
        }

        /// <summary>
        /// Setting Anchor resets Dock to None, which undoes an earlier SetDock on the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control) control).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonBaseColor(object button, Color value)
        {
            ((DSkinButton) button).BaseColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonBorderWidth(object button, int value)
        {
            ((DSkinButton) button).ButtonBorderWidth = value;
        }

        /// <summary>
        /// Casts the value to the base ContextMenuStrip, so any context menu strip is accepted.
        /// Null passes the cast and removes the control's menu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object control, object value)
        {
            ((Control) control).ContextMenuStrip = (ContextMenuStrip) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object button, DialogResult value)
        {
            ((DSkinButton) button).DialogResult = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonHoverColor(object button, Color value)
        {
            ((DSkinButton) button).HoverColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonHoverImage(object button, object value)
        {
            ((DSkinButton) button).HoverImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object value)
        {
            ((DSkinButton) button).Image = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageOffset(object button, Point value)
        {
            ((DSkinButton) button).ImageOffset = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonNormalImage(object button, object value)
        {
            ((DSkinButton) button).NormalImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonPressColor(object button, Color value)
        {
            ((DSkinButton) button).PressColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonPressedImage(object button, object value)
        {
            ((DSkinButton) button).PressedImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonRadius(object button, int value)
        {
            ((DSkinButton) button).Radius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShowBorder(object button, bool value)
        {
            ((DSkinButton) button).ShowButtonBorder = value;
        }

        /// <summary>
        /// With TabStop false, Tab-key navigation skips the control, but it can still get focus by
        /// mouse or code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStop(object control, bool value)
        {
            ((Control) control).TabStop = value;
        }

        /// <summary>
        /// Requires a DSkinLabel; the text render mode helper below has the same requirement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((DSkinLabel) label).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextPadding(object button, int value)
        {
            ((DSkinButton) button).TextPadding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextRenderMode(object label, System.Drawing.Text.TextRenderingHint value)
        {
            ((DSkinLabel) label).TextRenderMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuArrow(object menu, Color value)
        {
            ((DSkinContextMenuStrip) menu).Arrow = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuBack(object menu, Color value)
        {
            ((DSkinContextMenuStrip) menu).Back = value;
        }

        /// <summary>
        /// Casts to the base ToolStrip rather than DSkinContextMenuStrip, so this helper works on
        /// any tool strip, including context menus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripBackColor(object toolStrip, Color value)
        {
            ((ToolStrip) toolStrip).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuBackRadius(object menu, int value)
        {
            ((DSkinContextMenuStrip) menu).BackRadius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuBase(object menu, Color value)
        {
            ((DSkinContextMenuStrip) menu).Base = value;
        }

        /// <summary>
        /// A null image, for example from a missing resource, passes the cast and clears the
        /// checked image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuCheckedImage(object menu, object value)
        {
            ((DSkinContextMenuStrip) menu).CheckedImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuDropDownImageSeparator(object menu, Color value)
        {
            ((DSkinContextMenuStrip) menu).DropDownImageSeparator = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuFore(object menu, Color value)
        {
            ((DSkinContextMenuStrip) menu).Fore = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuHoverFore(object menu, Color value)
        {
            ((DSkinContextMenuStrip) menu).HoverFore = value;
        }

        /// <summary>
        /// Casts to the base ToolStrip. ImageScalingSize is the size that item images are scaled to
        /// when an item's ImageScaling is SizeToFit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripImageScalingSize(object toolStrip, Size value)
        {
            ((ToolStrip) toolStrip).ImageScalingSize = value;
        }

        /// <summary>
        /// Requires a DSkinContextMenuStrip; any other ToolStrip throws InvalidCastException here,
        /// even though the ToolStrip helpers above accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemAnamorphosis(object menu, bool value)
        {
            ((DSkinContextMenuStrip) menu).ItemAnamorphosis = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemBorder(object menu, Color value)
        {
            ((DSkinContextMenuStrip) menu).ItemBorder = value;
        }
    }
}
