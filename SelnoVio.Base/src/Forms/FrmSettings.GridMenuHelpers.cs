/*
 * Static pass-through helpers for the settings form, each taking its target as object, casting it
 * to a concrete DSkin or WinForms type, and then setting one property, reading one property,
 * appending a range, or attaching an event handler. They hold no state of their own and touch only
 * the object handed in. Getters return their result as object, so the result of one call becomes
 * the target of another: a value from GetToolStripItems feeds AddToolStripItemRange, and the
 * scroll bars or page buttons a grid returns are accepted by the scroll-bar or control setters
 * only if their runtime type passes those setters' casts. Grid-list, column, scroll-bar, numeric,
 * text-box, button and context-menu setters are grouped by the type they cast to.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.BLL;
using SelnoVio.Model;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.Base.Controls;
using System.Drawing;
using System.Drawing.Text;
using Newtonsoft.Json;

namespace SelnoVio.Base.Forms
{
    public partial class FrmSettings : FrmBase
    {
        /// <summary>
        /// Every helper casts its object target at the point of use. A target of the wrong type
        /// throws InvalidCastException before anything is written. A null target passes the cast
        /// and then throws NullReferenceException at the member access. NoInlining stops the JIT
        /// from folding any of these helpers into its caller, so each one stays a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListColumnHeight(object target, int value)
        {
            ((DSkinGridList)target).ColumnHeight = value;
        }

        /// <summary>
        /// The value goes through a (string) cast. Null passes through as a null name, and any
        /// non-string object throws InvalidCastException. SetColumnName, SetToolStripItemName and
        /// SetToolStripItemText handle their values the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DSkinGridListColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// Enum and struct parameters such as DockStyle arrive already typed, so only the target
        /// needs a runtime cast here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDockStyle(object target, DockStyle value)
        {
            ((DSkinGridListColumn)target).DockStyle = value;
        }

        /// <summary>
        /// MaxWidth and MinWidth are written by separate helpers with no comparison between them.
        /// Any check that the minimum does not exceed the maximum is left to the column's own
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnMaxWidth(object target, int value)
        {
            ((DSkinGridListColumn)target).MaxWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnMinWidth(object target, int value)
        {
            ((DSkinGridListColumn)target).MinWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DSkinGridListColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Writes the flag to the column's Visble property exactly as given, with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object target, bool value)
        {
            ((DSkinGridListColumn)target).Visble = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DSkinGridListColumn)target).Width = value;
        }

        /// <summary>
        /// The target must be the DSkin.Common.Collection&lt;DSkinGridListColumn&gt; itself, not
        /// the grid. The columns must be an actual DSkinGridListColumn[]; a List or other sequence
        /// fails the array cast. Columns are usually configured with the column setters above
        /// before they are passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object columns)
        {
            ((DSkin.Common.Collection<DSkinGridListColumn>)target).AddRange((DSkinGridListColumn[])columns);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListColumnWidthCanChange(object target, bool value)
        {
            ((DSkinGridList)target).ColumnWidthCanChange = value;
        }

        /// <summary>
        /// Color is a struct, so the grid receives a copy of the value and later changes to the
        /// caller's variable do not reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListDoubleItemsBackColor(object target, Color value)
        {
            ((DSkinGridList)target).DoubleItemsBackColor = value;
        }

        /// <summary>
        /// Reads DuiBackgroundRender from a DSkinBaseControl and returns it untyped. The caller
        /// must cast the result before using any of its members, as with every getter in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDuiBackgroundRender(object target)
        {
            return ((DSkinBaseControl)target).DuiBackgroundRender;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListEnabledOrder(object target, bool value)
        {
            ((DSkinGridList)target).EnabledOrder = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListEnablePage(object target, bool value)
        {
            ((DSkinGridList)target).EnablePage = value;
        }

        /// <summary>
        /// The page buttons come back as object. They can be handed to the DuiBaseControl setters
        /// such as SetDuiControlVisible only if their runtime type derives from DuiBaseControl,
        /// because those setters cast again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridListFirstPageButton(object target)
        {
            return ((DSkinGridList)target).FirstPageButton;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridListGoPageButton(object target)
        {
            return ((DSkinGridList)target).GoPageButton;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListGridLineColor(object target, Color value)
        {
            ((DSkinGridList)target).GridLineColor = value;
        }

        /// <summary>
        /// The Font cast does not copy, so the same Font instance the caller passed is what reaches
        /// the HeaderFont setter. A null value passes the cast unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListHeaderFont(object target, object value)
        {
            ((DSkinGridList)target).HeaderFont = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListHoverItemsBackColor(object target, Color value)
        {
            ((DSkinGridList)target).HoverItemsBackColor = value;
        }

        /// <summary>
        /// The returned horizontal scroll bar is the intended target for the DuiScrollBar setters
        /// below, provided its runtime type is DuiScrollBar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridListHScrollBar(object target)
        {
            return ((DSkinGridList)target).HScrollBar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarArrowHoverColor(object target, Color value)
        {
            ((DuiScrollBar)target).ArrowHoverColor = value;
        }

        /// <summary>
        /// Returns the fixed named colour DimGray as a Color value, so every call yields an equal
        /// struct that callers pass to colour setters such as the arrow colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetDimGrayColor()
        {
            return Color.DimGray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarArrowNormalColor(object target, Color value)
        {
            ((DuiScrollBar)target).ArrowNormalColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiControlAutoSize(object target, bool value)
        {
            ((DuiBaseControl)target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiControlEnabled(object target, bool value)
        {
            ((DuiBaseControl)target).Enabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarFillet(object target, bool value)
        {
            ((DuiScrollBar)target).Fillet = value;
        }

        /// <summary>
        /// Maximum, LargeChange and SmallChange are each written through their own helper with no
        /// range check here, so validation of the combination rests with the DuiScrollBar property
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarMaximum(object target, int value)
        {
            ((DuiScrollBar)target).Maximum = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarOrientation(object target, Orientation value)
        {
            ((DuiScrollBar)target).Orientation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarHoverColor(object target, Color value)
        {
            ((DuiScrollBar)target).ScrollBarHoverColor = value;
        }

        /// <summary>
        /// Writes the int to the scroll bar's ScrollBarLenght property exactly as supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarLength(object target, int value)
        {
            ((DuiScrollBar)target).ScrollBarLenght = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarNormalColor(object target, Color value)
        {
            ((DuiScrollBar)target).ScrollBarNormalColor = value;
        }

        /// <summary>
        /// Padding is a struct, so the scroll bar stores a copy. SetDuiControlMargin,
        /// SetControlPadding and SetLabelTextInnerPadding pass their Padding the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarPartitionWidth(object target, Padding value)
        {
            ((DuiScrollBar)target).ScrollBarPartitionWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarPressColor(object target, Color value)
        {
            ((DuiScrollBar)target).ScrollBarPressColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarShowArrow(object target, bool value)
        {
            ((DuiScrollBar)target).ShowArrow = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridListLastPageButton(object target)
        {
            return ((DSkinGridList)target).LastPageButton;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridListNextPageButton(object target)
        {
            return ((DSkinGridList)target).NextPageButton;
        }

        /// <summary>
        /// The value is cast to DSkinGridListRow. Null passes the cast and reaches SelectedItem as
        /// is, while an object of any other type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListSelectedItem(object target, object value)
        {
            ((DSkinGridList)target).SelectedItem = (DSkinGridListRow)value;
        }

        /// <summary>
        /// SystemColors.Highlight is a system colour tied to the user's Windows settings rather
        /// than a fixed ARGB value, so the shade it draws with can differ between machines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListSelectedItemsBackColor(object target, Color value)
        {
            ((DSkinGridList)target).SelectedItemsBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridListSingleItemsBackColor(object target, Color value)
        {
            ((DSkinGridList)target).SingleItemsBackColor = value;
        }

        /// <summary>
        /// Same untyped pattern as GetGridListHScrollBar, for the vertical bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridListVScrollBar(object target)
        {
            return ((DSkinGridList)target).VScrollBar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiControlBitmapCache(object target, bool value)
        {
            ((DuiBaseControl)target).BitmapCache = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarLargeChange(object target, int value)
        {
            ((DuiScrollBar)target).LargeChange = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiControlMargin(object target, Padding value)
        {
            ((DuiBaseControl)target).Margin = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollBarSmallChange(object target, int value)
        {
            ((DuiScrollBar)target).SmallChange = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiControlVisible(object target, bool value)
        {
            ((DuiBaseControl)target).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericUpDownArrowColor(object target, Color value)
        {
            ((DSkinNumericUpDown)target).ArrowColor = value;
        }

        /// <summary>
        /// Returns the Borders object of a DSkinUserControl untyped; the caller casts it before
        /// setting any border values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUserControlBorders(object target)
        {
            return ((DSkinUserControl)target).Borders;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericUpDownButtonBaseColor(object target, Color value)
        {
            ((DSkinNumericUpDown)target).ButtonBaseColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericUpDownButtonBorderColor(object target, Color value)
        {
            ((DSkinNumericUpDown)target).ButtonBorderColor = value;
        }

        /// <summary>
        /// Minimum takes a decimal, matching the numeric control's property type, so integer
        /// literals from callers convert without loss.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericUpDownMinimum(object target, decimal value)
        {
            ((DSkinNumericUpDown)target).Minimum = value;
        }

        /// <summary>
        /// Typed against the base WinForms Control, so any control deriving from Control qualifies,
        /// whatever its skin library.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        /// <summary>
        /// Returns the result of the resource method LfwX0EgJwc as object. SetMenuCheckedImage and
        /// SetToolStripItemImage cast their value to Image, so this result is accepted there only
        /// if it is an Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFirstResourceImage()
        {
            return Properties.Resources.LfwX0EgJwc();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageAlign(object target, ContentAlignment value)
        {
            ((DSkinButton)target).ImageAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImageOffset(object target, Point value)
        {
            ((DSkinButton)target).ImageOffset = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextInnerPadding(object target, Padding value)
        {
            ((DSkinLabel)target).TextInnerPadding = value;
        }

        /// <summary>
        /// Same pattern as GetFirstResourceImage, using the resource method MylGagAd4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSecondResourceImage()
        {
            return Properties.Resources.MylGagAd4();
        }

        /// <summary>
        /// Same pattern again, using the resource method OrEXvlNByI.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetThirdResourceImage()
        {
            return Properties.Resources.OrEXvlNByI();
        }

        /// <summary>
        /// The UCTextBox cast means these text-box helpers reject a plain TextBox or any other
        /// control with InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxIsEmailFormat(object target, bool value)
        {
            ((UCTextBox)target).IsEmailFormat = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxDisableChinese(object target, bool value)
        {
            ((UCTextBox)target).DisableChinese = value;
        }

        /// <summary>
        /// ImeMode is the standard WinForms property and is set through the Control base type, not
        /// through UCTextBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlImeMode(object target, ImeMode value)
        {
            ((Control)target).ImeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxPasswordChar(object target, char value)
        {
            ((UCTextBox)target).PasswordChar = value;
        }

        /// <summary>
        /// Tag is typed as object, so the value is stored without any cast; null and objects of any
        /// type are accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTag(object target, object value)
        {
            ((Control)target).Tag = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxUseSystemPasswordChar(object target, bool value)
        {
            ((UCTextBox)target).UseSystemPasswordChar = value;
        }

        /// <summary>
        /// Each call adds another subscription. Calling it twice with the same handler makes that
        /// handler run twice per click. The handler object must be a MouseEventHandler or the cast
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlMouseClick(object target, object handler)
        {
            ((Control)target).MouseClick += (MouseEventHandler)handler;
        }

        /// <summary>
        /// Counterpart of GetDuiBackgroundRender for DuiBaseControl targets. It reads
        /// BackgroundRender rather than DuiBackgroundRender, so the two getters are not
        /// interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDuiControlBackgroundRender(object target)
        {
            return ((DuiBaseControl)target).BackgroundRender;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabStop(object target, bool value)
        {
            ((Control)target).TabStop = value;
        }

        /// <summary>
        /// The context-menu helpers cast to DSkinContextMenuStrip, so an ordinary ContextMenuStrip
        /// or ToolStrip target throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuArrow(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).Arrow = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuBack(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).Back = value;
        }

        /// <summary>
        /// Writes the standard ToolStrip BackColor, a different property from the Back colour
        /// SetMenuBack writes, so a menu can receive both values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripBackColor(object target, Color value)
        {
            ((ToolStrip)target).BackColor = value;
        }

        /// <summary>
        /// Radius values are passed through unchecked; BackRadius, ItemRadius and TitleRadius each
        /// have their own helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuBackRadius(object target, int value)
        {
            ((DSkinContextMenuStrip)target).BackRadius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuBase(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).Base = value;
        }

        /// <summary>
        /// The value is cast to Image. Null passes and is handed to CheckedImage, while a non-Image
        /// object throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuCheckedImage(object target, object value)
        {
            ((DSkinContextMenuStrip)target).CheckedImage = (Image)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuDropDownImageSeparator(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).DropDownImageSeparator = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuFore(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).Fore = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuHoverFore(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).HoverFore = value;
        }

        /// <summary>
        /// ImageScalingSize is the WinForms ToolStrip property, reachable through the base-type
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripImageScalingSize(object target, Size value)
        {
            ((ToolStrip)target).ImageScalingSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemAnamorphosis(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).ItemAnamorphosis = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemBorder(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).ItemBorder = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemBorderShow(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).ItemBorderShow = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemHover(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).ItemHover = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemPressed(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).ItemPressed = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemRadius(object target, int value)
        {
            ((DSkinContextMenuStrip)target).ItemRadius = value;
        }

        /// <summary>
        /// RoundStyle comes from the DSkin library and is passed straight through. The same enum is
        /// used for the item, menu and title radius styles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemRadiusStyle(object target, RoundStyle value)
        {
            ((DSkinContextMenuStrip)target).ItemRadiusStyle = value;
        }

        /// <summary>
        /// ToolStrip.Items is a ToolStripItemCollection. It is returned as object so that it can
        /// become the target of AddToolStripItemRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }

        /// <summary>
        /// The target must be the collection from GetToolStripItems, not the strip itself. The
        /// items must be an actual ToolStripItem[] and are appended in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemSplitter(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).ItemSplitter = value;
        }

        /// <summary>
        /// ControlLightLight is another system colour, read from current Windows settings rather
        /// than fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlLightLightColor()
        {
            return SystemColors.ControlLightLight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuItemSplitterShadowColor(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).ItemSplitterShadowColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuRadiusStyle(object target, RoundStyle value)
        {
            ((DSkinContextMenuStrip)target).RadiusStyle = value;
        }

        /// <summary>
        /// Casts to ToolStripDropDownMenu, the WinForms base that defines ShowCheckMargin, so any
        /// menu deriving from it is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownMenuShowCheckMargin(object target, bool value)
        {
            ((ToolStripDropDownMenu)target).ShowCheckMargin = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuSkinAllColor(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).SkinAllColor = value;
        }

        /// <summary>
        /// TextRenderingHint comes from System.Drawing.Text and sets how the menu's text is
        /// rasterised, for example anti-aliased or grid-fitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTextRenderMode(object target, TextRenderingHint value)
        {
            ((DSkinContextMenuStrip)target).TextRenderMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleAnamorphosis(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).TitleAnamorphosis = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleColor(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).TitleColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleRadius(object target, int value)
        {
            ((DSkinContextMenuStrip)target).TitleRadius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuTitleRadiusStyle(object target, RoundStyle value)
        {
            ((DSkinContextMenuStrip)target).TitleRadiusStyle = value;
        }

        /// <summary>
        /// Opening uses CancelEventHandler, so the attached handler can set Cancel to stop the
        /// drop-down from showing. Each call adds one more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDropDownOpening(object target, object handler)
        {
            ((ToolStripDropDown)target).Opening += (CancelEventHandler)handler;
        }

        /// <summary>
        /// Works on any ToolStripItem. The Image cast lets null through and throws for a non-Image
        /// value, such as a resource result of another type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemImage(object target, object value)
        {
            ((ToolStripItem)target).Image = (Image)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }

        /// <summary>
        /// Size is a struct and is copied into the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem)target).Size = value;
        }

        /// <summary>
        /// Text follows the same string cast rule as the name setters, so null clears to a null
        /// text value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem)target).Text = (string)value;
        }
    }
}
