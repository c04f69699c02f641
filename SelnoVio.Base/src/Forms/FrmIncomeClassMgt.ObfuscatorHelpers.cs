/*
 * Static adapters that each take an untyped target, cast it to one concrete control, menu, grid or
 * collection type, and then assign one property, attach one handler or return one member. Getters
 * return their result as object, and that result is meant for the matching setters. GetBorders
 * feeds the SetBorders methods, GetGridHScrollBar and GetGridVScrollBar feed the SetScrollBar
 * methods, and GetToolStripItems or GetDropDownItems feed AddToolStripItemRange. No method checks
 * types or null, so a target of the wrong type throws InvalidCastException and a null target
 * throws NullReferenceException when its member is touched. These methods keep no state of their
 * own, so they can be called in any order.
 */
namespace SelnoVio.Base.Forms
{
    using SelnoVio.BLL;
    using SelnoVio.Common;
    using SelnoVio.Model;
    using DSkin.Controls;
    using DSkin.DirectUI;
    using DSkin.Common;
    using DSkin.DirectUI.Ease;
    using DSkin.FormEffect;    
    using System;
    using System.Runtime.CompilerServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public partial class FrmIncomeClassMgt : FrmBase
    {
        /// <summary>
        /// The cast fixes the target to DuiButton, so a control that is not a DuiButton throws here
        /// even where SetDuiControlSize or SetDuiControlText would accept it.
        /// </summary>
        internal static void SetButtonPressColor(object target, System.Drawing.Color value)
        {
            ((DuiButton)target).PressColor = value;
        }
        internal static void SetButtonRadius(object target, int value)
        {
            ((DuiButton)target).Radius = value;
        }
        internal static void SetDuiControlSize(object target, System.Drawing.Size value)
        {
            ((DuiBaseControl)target).Size = value;
        }
        /// <summary>
        /// The value is cast, not converted. A string or null passes through, but any other type,
        /// such as the int 5, throws InvalidCastException instead of becoming the text "5".
        /// </summary>
        internal static void SetDuiControlText(object target, object value)
        {
            ((DuiBaseControl)target).Text = (string)value;
        }
        /// <summary>
        /// Both label setters cast to DuiLabel, so a general DuiBaseControl that is not a label
        /// cannot be aligned or given a render mode through them.
        /// </summary>
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((DuiLabel)target).TextAlign = value;
        }
        internal static void SetLabelTextRenderMode(object target, System.Drawing.Text.TextRenderingHint value)
        {
            ((DuiLabel)target).TextRenderMode = value;
        }
        /// <summary>
        /// Returns Borders typed as object. The SetBorders setters below cast their target back to
        /// Borders, so pass this result to them.
        /// </summary>
        internal static object GetBorders(object target)
        {
            return ((DSkinBaseControl)target).Borders;
        }
        /// <summary>
        /// Each Borders setter casts its target to Borders, not to a control, so it must receive
        /// the object from GetBorders and not the control itself.
        /// </summary>
        internal static void SetBordersAllColor(object target, System.Drawing.Color value)
        {
            ((Borders)target).AllColor = value;
        }
        internal static void SetBordersBottomColor(object target, System.Drawing.Color value)
        {
            ((Borders)target).BottomColor = value;
        }
        internal static void SetBordersLeftColor(object target, System.Drawing.Color value)
        {
            ((Borders)target).LeftColor = value;
        }
        internal static void SetBordersRightColor(object target, System.Drawing.Color value)
        {
            ((Borders)target).RightColor = value;
        }
        internal static void SetBordersTopColor(object target, System.Drawing.Color value)
        {
            ((Borders)target).TopColor = value;
        }
        /// <summary>
        /// ColumnHeight is passed through as given, with no range check here.
        /// </summary>
        internal static void SetGridColumnHeight(object target, int value)
        {
            ((DSkinGridList)target).ColumnHeight = value;
        }
        /// <summary>
        /// Like the other string setters, this casts the object value. Null is allowed, and a
        /// non-string throws InvalidCastException.
        /// </summary>
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DSkinGridListColumn)target).DataPropertyName = (string)value;
        }
        /// <summary>
        /// MaxWidth and MinWidth are written independently with no cross-check. For example,
        /// MinWidth 120 with MaxWidth 80 is not rejected by these methods.
        /// </summary>
        internal static void SetColumnMaxWidth(object target, int value)
        {
            ((DSkinGridListColumn)target).MaxWidth = value;
        }
        internal static void SetColumnMinWidth(object target, int value)
        {
            ((DSkinGridListColumn)target).MinWidth = value;
        }
        internal static void SetColumnName(object target, object value)
        {
            ((DSkinGridListColumn)target).Name = (string)value;
        }
        /// <summary>
        /// Writes the column's Visble member. It takes a bool directly, unlike the object-typed
        /// setters, so converting the value cannot fail.
        /// </summary>
        internal static void SetColumnVisible(object target, bool value)
        {
            ((DSkinGridListColumn)target).Visble = value;
        }
        internal static void SetColumnWidth(object target, int value)
        {
            ((DSkinGridListColumn)target).Width = value;
        }
        internal static void SetColumnDockStyle(object target, System.Windows.Forms.DockStyle value)
        {
            ((DSkinGridListColumn)target).DockStyle = value;
        }
        /// <summary>
        /// Appends every column in the array in one call. The value must be a DSkinGridListColumn
        /// array, so a List of columns throws InvalidCastException, and an empty array adds
        /// nothing.
        /// </summary>
        internal static void AddColumnRange(object target, object value)
        {
            ((Collection<DSkinGridListColumn>)target).AddRange((DSkinGridListColumn[])value);
        }
        internal static void SetGridColumnWidthCanChange(object target, bool value)
        {
            ((DSkinGridList)target).ColumnWidthCanChange = value;
        }
        /// <summary>
        /// Works on any WinForms Control, not only skinned ones. The value must be a
        /// ContextMenuStrip or null, and null detaches the current menu.
        /// </summary>
        internal static void SetControlContextMenuStrip(object target, object value)
        {
            ((Control)target).ContextMenuStrip = (ContextMenuStrip)value;
        }
        internal static void SetGridDoubleItemsBackColor(object target, System.Drawing.Color value)
        {
            ((DSkinGridList)target).DoubleItemsBackColor = value;
        }
        internal static void SetGridEnabledOrder(object target, bool value)
        {
            ((DSkinGridList)target).EnabledOrder = value;
        }
        internal static void SetGridEnablePage(object target, bool value)
        {
            ((DSkinGridList)target).EnablePage = value;
        }
        /// <summary>
        /// The paging buttons are returned untyped, and their concrete type is not fixed here, so
        /// callers must cast them before styling them.
        /// </summary>
        internal static object GetGridFirstPageButton(object target)
        {
            return ((DSkinGridList)target).FirstPageButton;
        }
        /// <summary>
        /// Gainsboro and DimGray are fixed named colors. The SystemColors getters below instead
        /// follow the user's Windows color scheme.
        /// </summary>
        internal static Color GetGainsboroColor()
        {
            return System.Drawing.Color.Gainsboro;
        }
        internal static object GetGridGoPageButton(object target)
        {
            return ((DSkinGridList)target).GoPageButton;
        }
        internal static void SetGridLineColor(object target, System.Drawing.Color value)
        {
            ((DSkinGridList)target).GridLineColor = value;
        }
        internal static void SetGridHeaderFont(object target, object value)
        {
            ((DSkinGridList)target).HeaderFont = (Font)value;
        }
        internal static void SetGridHeaderForeColor(object target, System.Drawing.Color value)
        {
            ((DSkinGridList)target).HeaderForeColor = value;
        }
        internal static void SetGridHoverItemsBackColor(object target, System.Drawing.Color value)
        {
            ((DSkinGridList)target).HoverItemsBackColor = value;
        }
        /// <summary>
        /// The horizontal and vertical scroll bars come back untyped. The SetScrollBar methods cast
        /// them back to DuiScrollBar, so pass these results there.
        /// </summary>
        internal static object GetGridHScrollBar(object target)
        {
            return ((DSkinGridList)target).HScrollBar;
        }
        internal static void SetScrollBarArrowHoverColor(object target, System.Drawing.Color value)
        {
            ((DuiScrollBar)target).ArrowHoverColor = value;
        }
        internal static Color GetDimGrayColor()
        {
            return System.Drawing.Color.DimGray;
        }
        internal static void SetScrollBarArrowNormalColor(object target, System.Drawing.Color value)
        {
            ((DuiScrollBar)target).ArrowNormalColor = value;
        }
        internal static void SetDuiControlAutoSize(object target, bool value)
        {
            ((DuiBaseControl)target).AutoSize = value;
        }
        internal static void SetScrollBarFillet(object target, bool value)
        {
            ((DuiScrollBar)target).Fillet = value;
        }
        /// <summary>
        /// Maximum, LargeChange and SmallChange are each assigned on their own, and nothing here
        /// keeps the change amounts within Maximum.
        /// </summary>
        internal static void SetScrollBarMaximum(object target, int value)
        {
            ((DuiScrollBar)target).Maximum = value;
        }
        /// <summary>
        /// Orientation takes the WinForms Orientation enum as given. It is not derived from whether
        /// the bar came from GetGridHScrollBar or GetGridVScrollBar.
        /// </summary>
        internal static void SetScrollBarOrientation(object target, Orientation value)
        {
            ((DuiScrollBar)target).Orientation = value;
        }
        internal static void SetScrollBarLength(object target, int value)
        {
            ((DuiScrollBar)target).ScrollBarLenght = value;
        }
        internal static void SetScrollBarNormalColor(object target, System.Drawing.Color value)
        {
            ((DuiScrollBar)target).ScrollBarNormalColor = value;
        }
        internal static void SetScrollBarPartitionWidth(object target, System.Windows.Forms.Padding value)
        {
            ((DuiScrollBar)target).ScrollBarPartitionWidth = value;
        }
        internal static void SetDuiControlVisible(object target, bool value)
        {
            ((DuiBaseControl)target).Visible = value;
        }
        internal static object GetGridLastPageButton(object target)
        {
            return ((DSkinGridList)target).LastPageButton;
        }
        internal static object GetGridNextPageButton(object target)
        {
            return ((DSkinGridList)target).NextPageButton;
        }
        internal static void SetGridSelectedItem(object target, object value)
        {
            ((DSkinGridList)target).SelectedItem = (DSkinGridListRow)value;
        }
        /// <summary>
        /// SystemColors.Highlight is read at call time, so the result matches the current Windows
        /// selection color and is not a constant.
        /// </summary>
        internal static Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        internal static void SetGridSelectedItemsBackColor(object target, System.Drawing.Color value)
        {
            ((DSkinGridList)target).SelectedItemsBackColor = value;
        }
        internal static void SetGridSingleItemsBackColor(object target, System.Drawing.Color value)
        {
            ((DSkinGridList)target).SingleItemsBackColor = value;
        }
        internal static object GetGridVScrollBar(object target)
        {
            return ((DSkinGridList)target).VScrollBar;
        }
        /// <summary>
        /// BitmapCache and Margin apply to any DuiBaseControl, including the scroll bars returned
        /// above, because the cast is to that base type.
        /// </summary>
        internal static void SetDuiControlBitmapCache(object target, bool value)
        {
            ((DuiBaseControl)target).BitmapCache = value;
        }
        internal static void SetScrollBarLargeChange(object target, int value)
        {
            ((DuiScrollBar)target).LargeChange = value;
        }
        internal static void SetDuiControlMargin(object target, System.Windows.Forms.Padding value)
        {
            ((DuiBaseControl)target).Margin = value;
        }
        internal static void SetScrollBarSmallChange(object target, int value)
        {
            ((DuiScrollBar)target).SmallChange = value;
        }
        /// <summary>
        /// Each call subscribes one more handler, and nothing here removes an earlier one. The
        /// value must be exactly an EventHandler, so a delegate of another type with the same
        /// signature throws InvalidCastException.
        /// </summary>
        internal static void AddGridDataSourceChanged(object target, object value)
        {
            ((DSkinGridList)target).DataSourceChanged += (System.EventHandler)value;
        }
        /// <summary>
        /// The menu setters cast to DSkinContextMenuStrip, except SetToolStripBackColor,
        /// SetToolStripImageScalingSize and SetDropDownMenuShowCheckMargin, which accept WinForms
        /// base types.
        /// </summary>
        internal static void SetMenuArrow(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).Arrow = value;
        }
        internal static void SetMenuBack(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).Back = value;
        }
        /// <summary>
        /// Casts to the WinForms ToolStrip base, so it also colors any other ToolStrip-derived
        /// target, such as a menu bar.
        /// </summary>
        internal static void SetToolStripBackColor(object target, System.Drawing.Color value)
        {
            ((ToolStrip)target).BackColor = value;
        }
        internal static void SetMenuBackRadius(object target, int value)
        {
            ((DSkinContextMenuStrip)target).BackRadius = value;
        }
        internal static void SetMenuBase(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).Base = value;
        }
        /// <summary>
        /// Image is cast from object, so null clears the checked image and a non-Image value
        /// throws.
        /// </summary>
        internal static void SetMenuCheckedImage(object target, object value)
        {
            ((DSkinContextMenuStrip)target).CheckedImage = (Image)value;
        }
        internal static void SetMenuDropDownImageSeparator(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).DropDownImageSeparator = value;
        }
        internal static void SetMenuFore(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).Fore = value;
        }
        internal static void SetMenuHoverFore(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).HoverFore = value;
        }
        internal static void SetToolStripImageScalingSize(object target, System.Drawing.Size value)
        {
            ((ToolStrip)target).ImageScalingSize = value;
        }
        internal static void SetMenuItemAnamorphosis(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).ItemAnamorphosis = value;
        }
        internal static void SetMenuItemBorder(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).ItemBorder = value;
        }
        internal static void SetMenuItemBorderShow(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).ItemBorderShow = value;
        }
        internal static void SetMenuItemHover(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).ItemHover = value;
        }
        internal static void SetMenuItemPressed(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).ItemPressed = value;
        }
        internal static void SetMenuItemRadius(object target, int value)
        {
            ((DSkinContextMenuStrip)target).ItemRadius = value;
        }
        internal static void SetMenuItemRadiusStyle(object target, RoundStyle value)
        {
            ((DSkinContextMenuStrip)target).ItemRadiusStyle = value;
        }
        /// <summary>
        /// Returns the strip's ToolStripItemCollection as object, for use with
        /// AddToolStripItemRange.
        /// </summary>
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }
        /// <summary>
        /// The value must be a ToolStripItem array. Its items are appended in array order after any
        /// items already in the collection.
        /// </summary>
        internal static void AddToolStripItemRange(object target, object value)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])value);
        }
        internal static void SetMenuItemSplitter(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).ItemSplitter = value;
        }
        /// <summary>
        /// ControlLightLight is a system color, so the splitter shadow set with it changes with the
        /// Windows theme.
        /// </summary>
        internal static Color GetControlLightLightColor()
        {
            return System.Drawing.SystemColors.ControlLightLight;
        }
        internal static void SetMenuItemSplitterShadowColor(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).ItemSplitterShadowColor = value;
        }
        internal static void SetMenuRadiusStyle(object target, RoundStyle value)
        {
            ((DSkinContextMenuStrip)target).RadiusStyle = value;
        }
        /// <summary>
        /// Casts to ToolStripDropDownMenu rather than DSkinContextMenuStrip, so it succeeds only
        /// when the target derives from that WinForms type.
        /// </summary>
        internal static void SetDropDownMenuShowCheckMargin(object target, bool value)
        {
            ((ToolStripDropDownMenu)target).ShowCheckMargin = value;
        }
        internal static void SetMenuSkinAllColor(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).SkinAllColor = value;
        }
        internal static void SetMenuTextRenderMode(object target, System.Drawing.Text.TextRenderingHint value)
        {
            ((DSkinContextMenuStrip)target).TextRenderMode = value;
        }
        internal static void SetMenuTitleAnamorphosis(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).TitleAnamorphosis = value;
        }
        internal static void SetMenuTitleColor(object target, System.Drawing.Color value)
        {
            ((DSkinContextMenuStrip)target).TitleColor = value;
        }
        internal static void SetMenuTitleRadius(object target, int value)
        {
            ((DSkinContextMenuStrip)target).TitleRadius = value;
        }
        internal static void SetMenuTitleRadiusStyle(object target, RoundStyle value)
        {
            ((DSkinContextMenuStrip)target).TitleRadiusStyle = value;
        }
        /// <summary>
        /// The handler receives CancelEventArgs, and setting Cancel to true stops the drop-down
        /// from opening. The value must be exactly a CancelEventHandler.
        /// </summary>
        internal static void AddDropDownOpening(object target, object value)
        {
            ((ToolStripDropDown)target).Opening += (System.ComponentModel.CancelEventHandler)value;
        }
        internal static void SetToolStripItemImage(object target, object value)
        {
            ((ToolStripItem)target).Image = (Image)value;
        }
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }
        internal static void SetToolStripItemPadding(object target, System.Windows.Forms.Padding value)
        {
            ((ToolStripItem)target).Padding = value;
        }
        /// <summary>
        /// WinForms rejects some Keys values as shortcuts, such as a letter with no modifier, by
        /// throwing InvalidEnumArgumentException, so this call can fail for input that looks valid.
        /// </summary>
        internal static void SetMenuItemShortcutKeys(object target, Keys value)
        {
            ((ToolStripMenuItem)target).ShortcutKeys = value;
        }
        /// <summary>
        /// ShowShortcutKeys only controls whether the shortcut text is drawn. The keys set through
        /// SetMenuItemShortcutKeys still work when it is false.
        /// </summary>
        internal static void SetMenuItemShowShortcutKeys(object target, bool value)
        {
            ((ToolStripMenuItem)target).ShowShortcutKeys = value;
        }
        internal static void SetToolStripItemSize(object target, System.Drawing.Size value)
        {
            ((ToolStripItem)target).Size = value;
        }
        /// <summary>
        /// Like the grid event adder, this subscribes one more Click handler on each call, and the
        /// value must be exactly an EventHandler.
        /// </summary>
        internal static void AddToolStripItemClick(object target, object value)
        {
            ((ToolStripItem)target).Click += (System.EventHandler)value;
        }
        /// <summary>
        /// Returns a submenu's child collection. Passing it to AddToolStripItemRange builds a
        /// nested menu under that item.
        /// </summary>
        internal static object GetDropDownItems(object target)
        {
            return ((ToolStripDropDownItem)target).DropDownItems;
        }
        /// <summary>
        /// ShortcutKeyDisplayString replaces only the text shown for the shortcut and does not
        /// change which keys trigger it. Null falls back to the text WinForms derives from
        /// ShortcutKeys.
        /// </summary>
        internal static void SetMenuItemShortcutKeyDisplayString(object target, object value)
        {
            ((ToolStripMenuItem)target).ShortcutKeyDisplayString = (string)value;
        }
        /// <summary>
        /// Hiding an item keeps it in its collection, so it can be shown again later without being
        /// re-added.
        /// </summary>
        internal static void SetToolStripItemVisible(object target, bool value)
        {
            ((ToolStripItem)target).Visible = value;
        }
        /// <summary>
        /// Both group box setters cast to DSkinGroupBox, so a plain WinForms GroupBox throws
        /// InvalidCastException here.
        /// </summary>
        internal static void SetGroupBoxBorderColor(object target, System.Drawing.Color value)
        {
            ((DSkinGroupBox)target).BorderColor = value;
        }
        internal static void SetGroupBoxTextRenderingHint(object target, System.Drawing.Text.TextRenderingHint value)
        {
            ((DSkinGroupBox)target).TextRenderingHint = value;
        }
        /// <summary>
        /// Pressing Enter on the form clicks the button given here. The value must implement
        /// IButtonControl, and null clears the default button.
        /// </summary>
        internal static void SetFormAcceptButton(object target, object value)
        {
            ((Form)target).AcceptButton = (IButtonControl)value;
        }
    }
}
