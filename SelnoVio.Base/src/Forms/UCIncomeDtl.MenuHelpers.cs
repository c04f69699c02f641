/*
 * Static one-line adapters for the skinned controls of this income-detail control. Each takes its
 * target as object and either casts it to a WinForms or DSkin type and sets one property or
 * subscribes one handler, or returns a colour, cursor, resource image or sub-object as object. The
 * type-specific getters pair with setters: a drop-down, item collection, background renderer or
 * DUI control collection is fetched as object and then passed into the matching setter or adder.
 * The adapters share no state, so any order works, but every cast throws InvalidCastException for
 * an object of the wrong type and NullReferenceException for a null target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using SelnoVio.Base.Controls;
using DSkin.Controls;
using System.Windows.Forms;
using SelnoVio.Base.Config;
using SelnoVio.Base.DTO;
using SelnoVio.Base.Threads;
using SelnoVio.Common.UIUtil;
using SelnoVio.Base.Properties;
using SelnoVio.Common.IEnumerableExtension.Linqs;
using SelnoVio.Common.IOUtil;
using SelnoVio.Common.System;
using Msg = SelnoVio.Base.Config.Msg;

namespace SelnoVio.Base.Forms
{
    public partial class UCIncomeDtl : UserControlEx
    {
        /// <summary>
        /// Targets a DSkin.DirectUI.Borders object rather than a control, so it must be handed a
        /// border object, not the control that owns it; the four per-side setters below cast the
        /// same way.
        /// </summary>
        internal static void SetBordersAllColor(object target, Color value)
        {
            ((DSkin.DirectUI.Borders)target).AllColor = value;
        }

        internal static void SetBordersBottomColor(object target, Color value)
        {
            ((DSkin.DirectUI.Borders)target).BottomColor = value;
        }

        internal static void SetBordersLeftColor(object target, Color value)
        {
            ((DSkin.DirectUI.Borders)target).LeftColor = value;
        }

        internal static void SetBordersRightColor(object target, Color value)
        {
            ((DSkin.DirectUI.Borders)target).RightColor = value;
        }

        internal static void SetBordersTopColor(object target, Color value)
        {
            ((DSkin.DirectUI.Borders)target).TopColor = value;
        }

        /// <summary>
        /// The int goes to the DSkinListBox unchanged; the adapter does no range check.
        /// </summary>
        internal static void SetListBoxScrollBarWidth(object target, int value)
        {
            ((DSkinListBox)target).ScrollBarWidth = value;
        }

        /// <summary>
        /// The list box value is typed double here, so a caller holding an int is widened
        /// implicitly before the call.
        /// </summary>
        internal static void SetListBoxValue(object target, double value)
        {
            ((DSkinListBox)target).Value = value;
        }

        /// <summary>
        /// Casting to DSkinLabel means a plain WinForms Label is rejected with InvalidCastException
        /// even though both are controls.
        /// </summary>
        internal static void SetLabelIsDrawText(object target, bool value)
        {
            ((DSkinLabel)target).IsDrawText = value;
        }

        internal static void SetComboItemHoverBackColor(object target, Color value)
        {
            ((DSkinComboBox)target).ItemHoverBackColor = value;
        }

        internal static void SetComboPaddingLeft(object target, int value)
        {
            ((DSkinComboBox)target).PaddingLeft = value;
        }

        internal static void SetComboShowArrow(object target, bool value)
        {
            ((DSkinComboBox)target).ShowArrow = value;
        }

        /// <summary>
        /// Returned as object so the caller can feed it straight into the drop-down setters further
        /// down. Those setters cast to DSkinToolStripDropDown or ToolStripDropDown, so they succeed
        /// only if this property actually holds an object of that type.
        /// </summary>
        internal static object GetComboDropDown(object target)
        {
            return ((DSkinComboBox)target).ToolStripDropDown;
        }

        /// <summary>
        /// Casts to the base ToolStrip, so any strip, menu or drop-down deriving from it is
        /// accepted.
        /// </summary>
        internal static void SetToolStripBackColor(object target, Color value)
        {
            ((ToolStrip)target).BackColor = value;
        }

        /// <summary>
        /// Returns the fixed named colour as a value, so callers need no reference to
        /// System.Drawing's Color members.
        /// </summary>
        internal static Color GetDarkGray()
        {
            return Color.DarkGray;
        }

        /// <summary>
        /// Applies only to the skinned drop-down type; a plain ToolStripDropDown fails this cast.
        /// </summary>
        internal static void SetDropDownBorderColor(object target, Color value)
        {
            ((DSkinToolStripDropDown)target).BorderColor = value;
        }

        /// <summary>
        /// The Size controls how item images on the strip are scaled, for example a 16×16 value
        /// makes item images render at that size.
        /// </summary>
        internal static void SetToolStripImageScalingSize(object target, Size value)
        {
            ((ToolStrip)target).ImageScalingSize = value;
        }

        /// <summary>
        /// Takes the WinForms ToolStripLayoutStyle enum directly, so no cast of the value is
        /// needed, only of the target.
        /// </summary>
        internal static void SetToolStripLayoutStyle(object target, ToolStripLayoutStyle value)
        {
            ((ToolStrip)target).LayoutStyle = value;
        }

        /// <summary>
        /// Casting to Control makes this usable for any control in the form, skinned or not.
        /// </summary>
        internal static void SetMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        /// <summary>
        /// Sets the control's inner Padding; Margin, the outer spacing, has its own adapter further
        /// down.
        /// </summary>
        internal static void SetControlPadding(object target, Padding value)
        {
            ((Control)target).Padding = value;
        }

        /// <summary>
        /// Resizable plus the grid colour, size and location setters below all cast to the same
        /// skinned drop-down type, typically the object returned by GetComboDropDown.
        /// </summary>
        internal static void SetDropDownResizable(object target, bool value)
        {
            ((DSkinToolStripDropDown)target).Resizable = value;
        }

        internal static void SetDropDownResizeGridColor(object target, Color value)
        {
            ((DSkinToolStripDropDown)target).ResizeGridColor = value;
        }

        internal static void SetDropDownResizeGridSize(object target, Size value)
        {
            ((DSkinToolStripDropDown)target).ResizeGridSize = value;
        }

        internal static void SetDropDownResizeGridLocation(object target, DSkin.ResizeGridLocation value)
        {
            ((DSkinToolStripDropDown)target).WhereIsResizeGrid = value;
        }

        /// <summary>
        /// The handler arrives as object and is cast to ToolStripDropDownClosedEventHandler. A
        /// delegate of another type with the same signature, such as EventHandler, still fails the
        /// cast, because delegate types do not convert into each other. Each call adds a
        /// subscription, so calling it twice runs the handler twice.
        /// </summary>
        internal static void AddDropDownClosed(object target, object handler)
        {
            ((ToolStripDropDown)target).Closed += (ToolStripDropDownClosedEventHandler)handler;
        }

        /// <summary>
        /// A null value passes the string cast unchanged; any non-string object throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetComboValueMember(object target, object value)
        {
            ((DSkinComboBox)target).ValueMember = (string)value;
        }

        /// <summary>
        /// Same rule as the Closed adapter: the handler must already be an EventHandler instance,
        /// and repeated calls stack subscriptions.
        /// </summary>
        internal static void AddComboSelectedValueChanged(object target, object handler)
        {
            ((DSkinComboBox)target).SelectedValueChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Casts to Control, so it clears or sets keyboard tab focus on any control type.
        /// </summary>
        internal static void SetTabStop(object target, bool value)
        {
            ((Control)target).TabStop = value;
        }

        internal static void SetCheckAlign(object target, ContentAlignment value)
        {
            ((DSkinCheckBox)target).CheckAlign = value;
        }

        internal static void SetCheckFlagColor(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckFlagColor = value;
        }

        /// <summary>
        /// Like GetDarkGray and GetSilver, this returns a fixed named colour as a plain value.
        /// </summary>
        internal static Color GetGray()
        {
            return Color.Gray;
        }

        internal static void SetCheckFlagColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckFlagColorDisabled = value;
        }

        internal static Color GetSilver()
        {
            return Color.Silver;
        }

        /// <summary>
        /// The following group of check-box setters all cast to DSkinCheckBox, so each needs the
        /// skinned check box, not a WinForms CheckBox.
        /// </summary>
        internal static void SetCheckRectBackColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckRectBackColorDisabled = value;
        }

        internal static void SetCheckRectBackColorHighLight(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckRectBackColorHighLight = value;
        }

        internal static void SetCheckRectBackColorNormal(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckRectBackColorNormal = value;
        }

        internal static void SetCheckRectBackColorPressed(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckRectBackColorPressed = value;
        }

        internal static void SetCheckRectColor(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckRectColor = value;
        }

        internal static void SetCheckRectColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox)target).CheckRectColorDisabled = value;
        }

        internal static void SetCheckRectWidth(object target, int value)
        {
            ((DSkinCheckBox)target).CheckRectWidth = value;
        }

        /// <summary>
        /// Takes the three-valued CheckState enum, so the indeterminate state can be set as well as
        /// checked and unchecked.
        /// </summary>
        internal static void SetCheckState(object target, CheckState value)
        {
            ((DSkinCheckBox)target).CheckState = value;
        }

        internal static void SetInnerPaddingWidth(object target, int value)
        {
            ((DSkinCheckBox)target).InnerPaddingWidth = value;
        }

        internal static void SetInnerRectInflate(object target, int value)
        {
            ((DSkinCheckBox)target).InnerRectInflate = value;
        }

        internal static void SetSpaceBetweenCheckMarkAndText(object target, int value)
        {
            ((DSkinCheckBox)target).SpaceBetweenCheckMarkAndText = value;
        }

        internal static void SetCheckBoxTextColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox)target).TextColorDisabled = value;
        }

        /// <summary>
        /// TextRenderingHint comes from System.Drawing.Text, which is why that namespace is
        /// imported.
        /// </summary>
        internal static void SetCheckBoxTextRenderingHint(object target, TextRenderingHint value)
        {
            ((DSkinCheckBox)target).TextRenderingHint = value;
        }

        /// <summary>
        /// The context-menu setters from here down cast to DSkinContextMenuStrip and pass their
        /// colour, int or bool through unchanged.
        /// </summary>
        internal static void SetMenuArrow(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).Arrow = value;
        }

        internal static void SetMenuBack(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).Back = value;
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
        /// The value is cast to Image, so a null clears the image while a non-Image object, such as
        /// a file path string, throws.
        /// </summary>
        internal static void SetMenuCheckedImage(object target, object value)
        {
            ((DSkinContextMenuStrip)target).CheckedImage = (Image)value;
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
        /// Adds every item of the array in one call. Because reference-type arrays are covariant, a
        /// ToolStripMenuItem[] passes the ToolStripItem[] cast as well. The target is an item
        /// collection, such as the one returned by GetDropDownItems, not the strip itself.
        /// </summary>
        internal static void AddToolStripItemRange(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }

        internal static void SetMenuItemSplitter(object target, Color value)
        {
            ((DSkinContextMenuStrip)target).ItemSplitter = value;
        }

        /// <summary>
        /// Unlike the fixed colours above, this reads the current system palette, so the result
        /// follows the user's theme settings.
        /// </summary>
        internal static Color GetControlLightLight()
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
        /// Casts to ToolStripDropDownMenu, a WinForms base type, so any menu deriving from it is
        /// accepted.
        /// </summary>
        internal static void SetShowCheckMargin(object target, bool value)
        {
            ((ToolStripDropDownMenu)target).ShowCheckMargin = value;
        }

        internal static void SetMenuSkinAllColor(object target, bool value)
        {
            ((DSkinContextMenuStrip)target).SkinAllColor = value;
        }

        internal static void SetMenuTextRenderMode(object target, TextRenderingHint value)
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
        /// The handler is a CancelEventHandler; setting Cancel on its event args stops the
        /// drop-down from opening.
        /// </summary>
        internal static void AddDropDownOpening(object target, object handler)
        {
            ((ToolStripDropDown)target).Opening += (CancelEventHandler)handler;
        }

        /// <summary>
        /// The resource is returned as object and passed on unchanged; SetItemImage and
        /// SetMenuCheckedImage cast it to Image, so it must be an Image or null.
        /// </summary>
        internal static object GetResourceImage1()
        {
            return Resources.JPnHF5Le9b();
        }

        internal static void SetItemImage(object target, object value)
        {
            ((ToolStripItem)target).Image = (Image)value;
        }

        /// <summary>
        /// Casts the value to string; a null name passes the cast.
        /// </summary>
        internal static void SetItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }

        internal static void SetItemPadding(object target, Padding value)
        {
            ((ToolStripItem)target).Padding = value;
        }

        /// <summary>
        /// WinForms validates the Keys combination here and rejects one that is not a valid
        /// shortcut with an exception.
        /// </summary>
        internal static void SetShortcutKeys(object target, Keys value)
        {
            ((ToolStripMenuItem)target).ShortcutKeys = value;
        }

        internal static void SetItemSize(object target, Size value)
        {
            ((ToolStripItem)target).Size = value;
        }

        internal static void AddItemClick(object target, object handler)
        {
            ((ToolStripItem)target).Click += (EventHandler)handler;
        }

        internal static object GetResourceImage2()
        {
            return Resources.GpnHtQc33U();
        }

        /// <summary>
        /// The string is shown in place of the text WinForms would otherwise build from
        /// ShortcutKeys.
        /// </summary>
        internal static void SetShortcutKeyDisplayString(object target, object value)
        {
            ((ToolStripMenuItem)target).ShortcutKeyDisplayString = (string)value;
        }

        internal static object GetResourceImage3()
        {
            return Resources.uWpHAfjgD6();
        }

        internal static object GetResourceImage4()
        {
            return Resources.wugHz6RflC();
        }

        /// <summary>
        /// The cast to ToolStripDropDownItem makes this work for any item that can own a submenu.
        /// The returned collection is the target for AddToolStripItemRange.
        /// </summary>
        internal static object GetDropDownItems(object target)
        {
            return ((ToolStripDropDownItem)target).DropDownItems;
        }

        internal static object GetResourceImage5()
        {
            return Resources.Qj0HmgM6r2();
        }

        /// <summary>
        /// Hides or shows a single menu or strip item without removing it from its collection.
        /// </summary>
        internal static void SetItemVisible(object target, bool value)
        {
            ((ToolStripItem)target).Visible = value;
        }

        internal static object GetResourceImage6()
        {
            return Resources.VewH3JK2rM();
        }

        internal static object GetResourceImage7()
        {
            return Resources.owEHo1heDE();
        }

        /// <summary>
        /// Returns the panel's background renderer so SetBackgroundBorderWidth, which casts to
        /// DuiBackgroundRender, can change it.
        /// </summary>
        internal static object GetPanelBackgroundRender(object target)
        {
            return ((DSkinPanel)target).DuiBackgroundRender;
        }

        internal static void SetBackgroundBorderWidth(object target, int value)
        {
            ((DSkin.DirectUI.DuiBackgroundRender)target).BorderWidth = value;
        }

        /// <summary>
        /// Returns the panel's DUI control collection; AddDuiControl casts it back and appends to
        /// it.
        /// </summary>
        internal static object GetPanelDuiControls(object target)
        {
            return ((DSkinPanel)target).DUIControls;
        }

        /// <summary>
        /// The control must be a DuiBaseControl, which is a DirectUI element; a WinForms Control
        /// fails this cast.
        /// </summary>
        internal static void AddDuiControl(object target, object control)
        {
            ((DSkin.DirectUI.DuiControlCollection)target).Add((DSkin.DirectUI.DuiBaseControl)control);
        }

        internal static void SetMargin(object target, Padding value)
        {
            ((Control)target).Margin = value;
        }

        /// <summary>
        /// The tooltip setters and the direction setter cast to the project's ShrinkButton, so they
        /// work only on that control.
        /// </summary>
        internal static void SetArrowCloseToolTip(object target, object value)
        {
            ((ShrinkButton)target).ArrowCloseToolTip = (string)value;
        }

        internal static void SetArrowOpenToolTip(object target, object value)
        {
            ((ShrinkButton)target).ArrowOpenToolTip = (string)value;
        }

        internal static void SetButtonDirection(object target, ShrinkButton.ButtonDirections value)
        {
            ((ShrinkButton)target).ButtonDirection = value;
        }

        /// <summary>
        /// ImageSize and RoundStyle cast to DSkinButton, so they also apply to a ShrinkButton only
        /// if it derives from that type.
        /// </summary>
        internal static void SetButtonImageSize(object target, Size value)
        {
            ((DSkinButton)target).ImageSize = value;
        }

        internal static void SetButtonRoundStyle(object target, DSkin.Common.RoundStyle value)
        {
            ((DSkinButton)target).RoundStyle = value;
        }

        /// <summary>
        /// Returns the shared system hand cursor as object for SetDuiCursor, which casts it back to
        /// Cursor.
        /// </summary>
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// Sets the cursor on a DirectUI element rather than a WinForms control, so the target must
        /// be a DuiBaseControl.
        /// </summary>
        internal static void SetDuiCursor(object target, object value)
        {
            ((DSkin.DirectUI.DuiBaseControl)target).Cursor = (Cursor)value;
        }
    }
}
