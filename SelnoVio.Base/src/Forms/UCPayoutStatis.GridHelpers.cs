/*
 * Static helpers that each read or set one thing on a DSkin grid, DirectUI control, scroll bar,
 * context menu or Windows Forms tool strip. Each takes its target as object and casts it to a
 * concrete type; reference-typed values also arrive as object and are cast, while Color, Size,
 * Point, int, bool and enum values come in already typed. Setters assign a single property, the
 * Add helpers append an array or subscribe a handler, and the getters return a sub-object, a fixed
 * color or a resource image as object so that it can be passed to another helper. The helpers keep
 * no state; the only order they imply is that a getter runs before the helper that takes its
 * result. A target or value of the wrong type throws InvalidCastException at the cast, before
 * anything is assigned.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCPayoutStatis : UserControlEx
    {
        /// <summary>
        /// The cast is to DuiBaseControl, so any DirectUI control derived from it is accepted, not
        /// only buttons or labels.
        /// </summary>
        internal static void SetDuiControlBackColor(object target, Color value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).BackColor = value;
		}

        /// <summary>
        /// Requires a DuiButton: a DuiLabel or other plain DuiBaseControl passed here fails the
        /// cast, unlike the DuiBaseControl setters such as SetDuiControlBackColor.
        /// </summary>
        internal static void SetDuiButtonBaseColor(object target, Color value)
		{
			((DSkin.DirectUI.DuiButton)target).BaseColor = value;
		}

        internal static void SetDuiButtonBorderColor(object target, Color value)
		{
			((DSkin.DirectUI.DuiButton)target).ButtonBorderColor = value;
		}

        /// <summary>
        /// The font arrives as object and is cast to Font; a null value casts to null and is
        /// assigned as is, while any non-Font object throws instead of being converted.
        /// </summary>
        internal static void SetDuiControlFont(object target, object value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).Font = (Font)value;
		}

        internal static void SetDuiControlForeColor(object target, Color value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).ForeColor = value;
		}

        internal static void SetDuiButtonHoverColor(object target, Color value)
		{
			((DSkin.DirectUI.DuiButton)target).HoverColor = value;
		}

        internal static void SetDuiControlLocation(object target, Point value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).Location = value;
		}

        /// <summary>
        /// The string cast passes null through unchanged, but a non-string value such as a boxed
        /// int throws; it is not turned into text with ToString.
        /// </summary>
        internal static void SetDuiControlName(object target, object value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).Name = (string)value;
		}

        internal static void SetDuiButtonPressColor(object target, Color value)
		{
			((DSkin.DirectUI.DuiButton)target).PressColor = value;
		}

        internal static void SetDuiButtonRadius(object target, int value)
		{
			((DSkin.DirectUI.DuiButton)target).Radius = value;
		}

        internal static void SetDuiControlSize(object target, Size value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).Size = value;
		}

        internal static void SetDuiControlText(object target, object value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).Text = (string)value;
		}

        /// <summary>
        /// Needs a DuiLabel specifically, so a DuiButton or other DirectUI control passed here
        /// fails the cast.
        /// </summary>
        internal static void SetDuiLabelTextAlign(object target, ContentAlignment value)
		{
			((DSkin.DirectUI.DuiLabel)target).TextAlign = value;
		}

        internal static void SetDuiLabelTextRenderMode(object target, System.Drawing.Text.TextRenderingHint value)
		{
			((DSkin.DirectUI.DuiLabel)target).TextRenderMode = value;
		}

        /// <summary>
        /// The Borders object is returned typed as object, so changing border settings needs a cast
        /// back to its concrete type.
        /// </summary>
        internal static object GetControlBorders(object target)
		{
			return ((DSkinBaseControl)target).Borders;
		}

        internal static void SetGridColumnHeight(object target, int value)
		{
			((DSkinGridList)target).ColumnHeight = value;
		}

        /// <summary>
        /// Same string rule as the other name and text setters: null is assigned as null, and a
        /// non-string value throws.
        /// </summary>
        internal static void SetColumnDataPropertyName(object target, object value)
		{
			((DSkinGridListColumn)target).DataPropertyName = (string)value;
		}

        internal static void SetColumnDockStyle(object target, System.Windows.Forms.DockStyle value)
		{
			((DSkinGridListColumn)target).DockStyle = value;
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
        /// Writes the column property spelled Visble, the name the column type exposes.
        /// </summary>
        internal static void SetColumnVisible(object target, bool value)
		{
			((DSkinGridListColumn)target).Visble = value;
		}

        internal static void SetColumnWidth(object target, int value)
		{
			((DSkinGridListColumn)target).Width = value;
		}

        internal static void SetColumnItemType(object target, ControlType value)
		{
			((DSkinGridListColumn)target).ItemType = value;
		}

        internal static void SetColumnMaxWidth(object target, int value)
		{
			((DSkinGridListColumn)target).MaxWidth = value;
		}

        /// <summary>
        /// The value must really be a DSkinGridListColumn array; a List or other sequence of
        /// columns fails the array cast. AddRange appends after any columns already in the
        /// collection.
        /// </summary>
        internal static void AddGridColumns(object target, object value)
		{
			((DSkin.Common.Collection<DSkinGridListColumn>)target).AddRange((DSkinGridListColumn[])value);
		}

        /// <summary>
        /// Casting to the base Control type lets this work on any Windows Forms control. A null
        /// value casts to null and removes the control's context menu.
        /// </summary>
        internal static void SetControlContextMenuStrip(object target, object value)
		{
			((Control)target).ContextMenuStrip = (ContextMenuStrip)value;
		}

        internal static void SetGridDoubleItemsBackColor(object target, Color value)
		{
			((DSkinGridList)target).DoubleItemsBackColor = value;
		}

        internal static void SetGridEnabledOrder(object target, bool value)
		{
			((DSkinGridList)target).EnabledOrder = value;
		}

        /// <summary>
        /// The pager button is returned as object so it can be the target of a later setter, which
        /// casts it again.
        /// </summary>
        internal static object GetGridFirstPageButton(object target)
		{
			return ((DSkinGridList)target).FirstPageButton;
		}

        /// <summary>
        /// Returns a fixed named color, so every call gives the same value, unlike the
        /// theme-dependent SystemColors values further down.
        /// </summary>
        internal static Color GetGainsboroColor()
		{
			return Color.Gainsboro;
		}

        internal static object GetGridGoPageButton(object target)
		{
			return ((DSkinGridList)target).GoPageButton;
		}

        internal static void SetGridLineColor(object target, Color value)
		{
			((DSkinGridList)target).GridLineColor = value;
		}

        internal static void SetGridHeaderFont(object target, object value)
		{
			((DSkinGridList)target).HeaderFont = (Font)value;
		}

        internal static void SetGridHeaderForeColor(object target, Color value)
		{
			((DSkinGridList)target).HeaderForeColor = value;
		}

        internal static void SetGridHoverItemsBackColor(object target, Color value)
		{
			((DSkinGridList)target).HoverItemsBackColor = value;
		}

        /// <summary>
        /// The scroll bar comes back as object; the DuiScrollBar setters in this class accept it
        /// only if it really is a DuiScrollBar.
        /// </summary>
        internal static object GetGridHScrollBar(object target)
		{
			return ((DSkinGridList)target).HScrollBar;
		}

        internal static void SetScrollBarArrowHoverColor(object target, Color value)
		{
			((DuiScrollBar)target).ArrowHoverColor = value;
		}

        internal static Color GetDimGrayColor()
		{
			return Color.DimGray;
		}

        internal static void SetScrollBarArrowNormalColor(object target, Color value)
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
        /// Maximum is stored as given; nothing here checks it against the other scroll bar values.
        /// </summary>
        internal static void SetScrollBarMaximum(object target, int value)
		{
			((DuiScrollBar)target).Maximum = value;
		}

        internal static void SetScrollBarOrientation(object target, System.Windows.Forms.Orientation value)
		{
			((DuiScrollBar)target).Orientation = value;
		}

        /// <summary>
        /// Writes the property spelled ScrollBarLenght, the name the scroll bar type exposes.
        /// </summary>
        internal static void SetScrollBarLength(object target, int value)
		{
			((DuiScrollBar)target).ScrollBarLenght = value;
		}

        internal static void SetScrollBarNormalColor(object target, Color value)
		{
			((DuiScrollBar)target).ScrollBarNormalColor = value;
		}

        internal static void SetScrollBarPartitionWidth(object target, System.Windows.Forms.Padding value)
		{
			((DuiScrollBar)target).ScrollBarPartitionWidth = value;
		}

        /// <summary>
        /// SmallChange is assigned without any range check, as with Maximum and LargeChange.
        /// </summary>
        internal static void SetScrollBarSmallChange(object target, int value)
		{
			((DuiScrollBar)target).SmallChange = value;
		}

        internal static object GetGridLastPageButton(object target)
		{
			return ((DSkinGridList)target).LastPageButton;
		}

        internal static object GetGridNextPageButton(object target)
		{
			return ((DSkinGridList)target).NextPageButton;
		}

        /// <summary>
        /// The value is cast to DSkinGridListRow; null passes the cast and is assigned, while any
        /// other object type throws.
        /// </summary>
        internal static void SetGridSelectedItem(object target, object value)
		{
			((DSkinGridList)target).SelectedItem = (DSkinGridListRow)value;
		}

        /// <summary>
        /// SystemColors.Highlight follows the user's Windows color scheme, so it can differ between
        /// machines, unlike Gainsboro and DimGray.
        /// </summary>
        internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

        internal static void SetGridSelectedItemsBackColor(object target, Color value)
		{
			((DSkinGridList)target).SelectedItemsBackColor = value;
		}

        internal static void SetGridSingleItemsBackColor(object target, Color value)
		{
			((DSkinGridList)target).SingleItemsBackColor = value;
		}

        internal static object GetGridVScrollBar(object target)
		{
			return ((DSkinGridList)target).VScrollBar;
		}

        internal static void SetDuiControlBitmapCache(object target, bool value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).BitmapCache = value;
		}

        internal static void SetScrollBarLargeChange(object target, int value)
		{
			((DuiScrollBar)target).LargeChange = value;
		}

        internal static void SetDuiControlMargin(object target, System.Windows.Forms.Padding value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).Margin = value;
		}

        internal static void SetDuiControlVisible(object target, bool value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).Visible = value;
		}

        /// <summary>
        /// Each call adds the handler with +=; nothing here removes it or checks for an earlier
        /// subscription. The value must be an EventHandler delegate.
        /// </summary>
        internal static void AddGridDataSourceChanged(object target, object value)
		{
			((DSkinGridList)target).DataSourceChanged += (EventHandler)value;
		}

        internal static void SetMenuArrow(object target, Color value)
		{
			((DSkinContextMenuStrip)target).Arrow = value;
		}

        internal static void SetMenuBack(object target, Color value)
		{
			((DSkinContextMenuStrip)target).Back = value;
		}

        /// <summary>
        /// Uses the base ToolStrip type, so any ToolStrip subclass is accepted, not only the DSkin
        /// menu that the SetMenu helpers require.
        /// </summary>
        internal static void SetToolStripBackColor(object target, Color value)
		{
			((ToolStrip)target).BackColor = value;
		}

        internal static void SetMenuBackRadius(object target, int value)
		{
			((DSkinContextMenuStrip)target).BackRadius = value;
		}

        internal static void SetMenuBase(object target, Color value)
		{
			((DSkinContextMenuStrip)target).Base = value;
		}

        /// <summary>
        /// The image is cast from object; null is assigned as null, and a non-Image value throws.
        /// </summary>
        internal static void SetMenuCheckedImage(object target, object value)
		{
			((DSkin.Controls.DSkinContextMenuStrip)target).CheckedImage = (Image)value;
		}

        internal static void SetMenuDropDownImageSeparator(object target, Color value)
		{
			((DSkinContextMenuStrip)target).DropDownImageSeparator = value;
		}

        internal static void SetMenuFore(object target, Color value)
		{
			((DSkinContextMenuStrip)target).Fore = value;
		}

        internal static void SetMenuHoverFore(object target, Color value)
		{
			((DSkinContextMenuStrip)target).HoverFore = value;
		}

        internal static void SetToolStripImageScalingSize(object target, Size value)
		{
			((ToolStrip)target).ImageScalingSize = value;
		}

        internal static void SetMenuItemAnamorphosis(object target, bool value)
		{
			((DSkinContextMenuStrip)target).ItemAnamorphosis = value;
		}

        internal static void SetMenuItemBorder(object target, Color value)
		{
			((DSkinContextMenuStrip)target).ItemBorder = value;
		}

        internal static void SetMenuItemBorderShow(object target, bool value)
		{
			((DSkinContextMenuStrip)target).ItemBorderShow = value;
		}

        internal static void SetMenuItemHover(object target, Color value)
		{
			((DSkinContextMenuStrip)target).ItemHover = value;
		}

        internal static void SetMenuItemPressed(object target, Color value)
		{
			((DSkinContextMenuStrip)target).ItemPressed = value;
		}

        internal static void SetMenuItemRadius(object target, int value)
		{
			((DSkinContextMenuStrip)target).ItemRadius = value;
		}

        internal static void SetMenuItemRadiusStyle(object target, DSkin.Common.RoundStyle value)
		{
			((DSkinContextMenuStrip)target).ItemRadiusStyle = value;
		}

        /// <summary>
        /// Returns the strip's own Items collection rather than a copy, so items added to it
        /// through AddToolStripItems show up in that strip.
        /// </summary>
        internal static object GetToolStripItems(object target)
		{
			return ((ToolStrip)target).Items;
		}

        /// <summary>
        /// Array covariance lets a ToolStripMenuItem array pass the cast to ToolStripItem[]; a List
        /// of items does not.
        /// </summary>
        internal static void AddToolStripItems(object target, object value)
		{
			((ToolStripItemCollection)target).AddRange((ToolStripItem[])value);
		}

        internal static void SetMenuItemSplitter(object target, Color value)
		{
			((DSkinContextMenuStrip)target).ItemSplitter = value;
		}

        /// <summary>
        /// A theme-dependent system color, like GetHighlightColor, returned by value.
        /// </summary>
        internal static Color GetControlLightLightColor()
		{
			return SystemColors.ControlLightLight;
		}

        internal static void SetMenuItemSplitterShadowColor(object target, Color value)
		{
			((DSkinContextMenuStrip)target).ItemSplitterShadowColor = value;
		}

        internal static void SetMenuRadiusStyle(object target, DSkin.Common.RoundStyle value)
		{
			((DSkinContextMenuStrip)target).RadiusStyle = value;
		}

        /// <summary>
        /// Casts to ToolStripDropDownMenu, the Windows Forms base of ContextMenuStrip, so the
        /// setting applies to any drop-down menu of that kind.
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

        internal static void SetMenuTitleColor(object target, Color value)
		{
			((DSkinContextMenuStrip)target).TitleColor = value;
		}

        internal static void SetMenuTitleRadius(object target, int value)
		{
			((DSkinContextMenuStrip)target).TitleRadius = value;
		}

        internal static void SetMenuTitleRadiusStyle(object target, DSkin.Common.RoundStyle value)
		{
			((DSkinContextMenuStrip)target).TitleRadiusStyle = value;
		}

        /// <summary>
        /// Opening takes a CancelEventHandler, whose handler can set Cancel to stop the drop-down
        /// from showing; a plain EventHandler delegate fails the cast.
        /// </summary>
        internal static void AddDropDownOpening(object target, object value)
		{
			((ToolStripDropDown)target).Opening += (CancelEventHandler)value;
		}

        /// <summary>
        /// Each call invokes the resource method again and returns its image as object, ready for
        /// SetToolStripItemImage, which casts it to Image.
        /// </summary>
        internal static object GetFirstMenuImage()
		{
			return Properties.Resources.JPnHF5Le9b();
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
        /// Key combinations that Windows Forms does not accept as a shortcut are rejected with an
        /// exception by the ShortcutKeys setter.
        /// </summary>
        internal static void SetMenuItemShortcutKeys(object target, System.Windows.Forms.Keys value)
		{
			((ToolStripMenuItem)target).ShortcutKeys = value;
		}

        /// <summary>
        /// Only controls whether the shortcut text is shown next to the item; the keys set by
        /// SetMenuItemShortcutKeys are unaffected.
        /// </summary>
        internal static void SetMenuItemShowShortcutKeys(object target, bool value)
		{
			((ToolStripMenuItem)target).ShowShortcutKeys = value;
		}

        internal static void SetToolStripItemSize(object target, Size value)
		{
			((ToolStripItem)target).Size = value;
		}

        internal static void SetToolStripItemText(object target, object value)
		{
			((ToolStripItem)target).Text = (string)value;
		}

        /// <summary>
        /// Subscribes with +=; calling this twice with the same delegate makes the handler run
        /// twice per click.
        /// </summary>
        internal static void AddToolStripItemClick(object target, object value)
		{
			((ToolStripItem)target).Click += (EventHandler)value;
		}

        /// <summary>
        /// Like GetFirstMenuImage, this returns a resource image as object and calls the resource
        /// method again on each call.
        /// </summary>
        internal static object GetSecondMenuImage()
		{
			return Properties.Resources.wugHz6RflC();
		}

        internal static object GetThirdMenuImage()
		{
			return Properties.Resources.Qj0HmgM6r2();
		}

        /// <summary>
        /// Targets DSkinButton, the control-based button, which is a different type from the
        /// DirectUI DuiButton that SetDuiButtonBaseColor requires.
        /// </summary>
        internal static void SetSkinButtonBaseColor(object target, Color value)
		{
			((DSkinButton)target).BaseColor = value;
		}
    }
}
