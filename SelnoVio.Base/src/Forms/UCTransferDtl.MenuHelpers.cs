/*
 * Static pass-through setters, getters and event hooks apply WinForms and DSkin properties to
 * controls, menus, menu items, buttons, labels, date pickers, skins and render objects. Each
 * target arrives as a plain object reference. Each helper casts its target to one concrete type
 * and does a single assignment, += subscription or read. No state is kept between calls, so they
 * can run in any order. Getters hand back inner objects, such as a scroll bar, an item collection
 * or a background render, which are then passed to the setters that cast them again. A target of
 * the wrong type throws InvalidCastException at the cast; a null target passes the cast and then
 * throws NullReferenceException on member access.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Skin;
using SelnoVio.BLL.Interface404;
using SelnoVio.Common;
using SelnoVio.Model.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCTransferDtl : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// Casts to the WinForms Control base, so any Control subclass works here, including DSkin
        /// controls that derive from it.
        /// </summary>
        internal static void SetSize(object control, Size value)
        {
            ((Control)control).Size = value;
        }

        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        /// <summary>
        /// The (string) cast lets a null value through to Control.Text unchanged, while any
        /// non-string value, such as a boxed number, throws InvalidCastException.
        /// </summary>
        internal static void SetText(object control, object value)
        {
            ((Control)control).Text = (string)value;
        }

        /// <summary>
        /// Exposes the grid's vertical scroll bar as object so it can be passed to SetLargeChange
        /// and SetSmallChange, which cast it back to DuiScrollBar.
        /// </summary>
        internal static object GetVScrollBar(object gridList)
        {
            return ((DSkinGridList)gridList).VScrollBar;
        }

        /// <summary>
        /// Targets DuiBaseControl from the DirectUI layer rather than Control; SetDuiMargin and
        /// SetDuiVisible use the same cast, so a plain WinForms control given to them fails.
        /// </summary>
        internal static void SetBitmapCache(object control, bool value)
        {
            ((DuiBaseControl)control).BitmapCache = value;
        }

        /// <summary>
        /// Expects the object returned by GetVScrollBar or another DuiScrollBar; the int is stored
        /// as given.
        /// </summary>
        internal static void SetLargeChange(object scrollBar, int value)
        {
            ((DuiScrollBar)scrollBar).LargeChange = value;
        }

        internal static void SetDuiMargin(object control, Padding value)
        {
            ((DuiBaseControl)control).Margin = value;
        }

        internal static void SetSmallChange(object scrollBar, int value)
        {
            ((DuiScrollBar)scrollBar).SmallChange = value;
        }

        internal static void SetDuiVisible(object control, bool value)
        {
            ((DuiBaseControl)control).Visible = value;
        }

        /// <summary>
        /// The handler must already be an EventHandler instance; a delegate of another type with
        /// the same signature still fails the cast. Each call adds one more subscription, so
        /// registering the same handler twice makes it run twice per change.
        /// </summary>
        internal static void AddDataSourceChanged(object gridList, object handler)
        {
            ((DSkinGridList)gridList).DataSourceChanged += (EventHandler)handler;
        }

        /// <summary>
        /// This and the other SetMenu* helpers require a DSkinContextMenuStrip and assign the value
        /// directly, with no range or null checks of their own.
        /// </summary>
        internal static void SetMenuArrow(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).Arrow = value;
        }

        internal static void SetMenuBack(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).Back = value;
        }

        /// <summary>
        /// Casts to the ToolStrip base instead of the DSkin menu type, so any ToolStrip target is
        /// accepted.
        /// </summary>
        internal static void SetToolStripBackColor(object toolStrip, Color value)
        {
            ((ToolStrip)toolStrip).BackColor = value;
        }

        internal static void SetMenuBackRadius(object menu, int value)
        {
            ((DSkinContextMenuStrip)menu).BackRadius = value;
        }

        internal static void SetMenuBase(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).Base = value;
        }

        /// <summary>
        /// A null value passes the (Image) cast and is stored as null; a non-Image object throws.
        /// </summary>
        internal static void SetMenuCheckedImage(object menu, object value)
        {
            ((DSkinContextMenuStrip)menu).CheckedImage = (Image)value;
        }

        internal static void SetMenuDropDownImageSeparator(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).DropDownImageSeparator = value;
        }

        internal static void SetMenuFore(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).Fore = value;
        }

        internal static void SetMenuHoverFore(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).HoverFore = value;
        }

        /// <summary>
        /// Like SetToolStripBackColor, this accepts any ToolStrip.
        /// </summary>
        internal static void SetImageScalingSize(object toolStrip, Size value)
        {
            ((ToolStrip)toolStrip).ImageScalingSize = value;
        }

        internal static void SetMenuItemAnamorphosis(object menu, bool value)
        {
            ((DSkinContextMenuStrip)menu).ItemAnamorphosis = value;
        }

        internal static void SetMenuItemBorder(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).ItemBorder = value;
        }

        internal static void SetMenuItemBorderShow(object menu, bool value)
        {
            ((DSkinContextMenuStrip)menu).ItemBorderShow = value;
        }

        internal static void SetMenuItemHover(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).ItemHover = value;
        }

        internal static void SetMenuItemPressed(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).ItemPressed = value;
        }

        internal static void SetMenuItemRadius(object menu, int value)
        {
            ((DSkinContextMenuStrip)menu).ItemRadius = value;
        }

        internal static void SetMenuItemRadiusStyle(object menu, RoundStyle value)
        {
            ((DSkinContextMenuStrip)menu).ItemRadiusStyle = value;
        }

        /// <summary>
        /// Returns the live Items collection as object; AddToolStripItemRange casts it back to
        /// ToolStripItemCollection.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The range must be an actual ToolStripItem array; a ToolStripMenuItem[] also passes
        /// through array covariance, but an object[] holding items throws. Items are appended in
        /// array order after any already present.
        /// </summary>
        internal static void AddToolStripItemRange(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static void SetMenuItemSplitter(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).ItemSplitter = value;
        }

        /// <summary>
        /// Reads SystemColors.ControlLightLight, whose value follows the Windows colour scheme
        /// instead of a fixed RGB value.
        /// </summary>
        internal static Color GetControlLightLight()
        {
            return SystemColors.ControlLightLight;
        }

        internal static void SetMenuItemSplitterShadowColor(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).ItemSplitterShadowColor = value;
        }

        internal static void SetMenuRadiusStyle(object menu, RoundStyle value)
        {
            ((DSkinContextMenuStrip)menu).RadiusStyle = value;
        }

        /// <summary>
        /// Casts to the WinForms ToolStripDropDownMenu type, not to DSkinContextMenuStrip like its
        /// neighbours.
        /// </summary>
        internal static void SetShowCheckMargin(object menu, bool value)
        {
            ((ToolStripDropDownMenu)menu).ShowCheckMargin = value;
        }

        internal static void SetMenuSkinAllColor(object menu, bool value)
        {
            ((DSkinContextMenuStrip)menu).SkinAllColor = value;
        }

        internal static void SetMenuTextRenderMode(object menu, TextRenderingHint value)
        {
            ((DSkinContextMenuStrip)menu).TextRenderMode = value;
        }

        internal static void SetMenuTitleAnamorphosis(object menu, bool value)
        {
            ((DSkinContextMenuStrip)menu).TitleAnamorphosis = value;
        }

        internal static void SetMenuTitleColor(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).TitleColor = value;
        }

        internal static void SetMenuTitleRadius(object menu, int value)
        {
            ((DSkinContextMenuStrip)menu).TitleRadius = value;
        }

        internal static void SetMenuTitleRadiusStyle(object menu, RoundStyle value)
        {
            ((DSkinContextMenuStrip)menu).TitleRadiusStyle = value;
        }

        /// <summary>
        /// The handler must be a CancelEventHandler; setting Cancel to true in it stops the
        /// drop-down from opening.
        /// </summary>
        internal static void AddOpening(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
        }

        /// <summary>
        /// The resource result is returned untyped and later cast to Image by SetItemImage or the
        /// button image setters, so it must be an Image or null.
        /// </summary>
        internal static object GetMenuItemImage()
        {
            return SelnoVio.Base.Properties.Resources.MenuItemImage();
        }

        internal static void SetItemImage(object item, object value)
        {
            ((ToolStripItem)item).Image = (Image)value;
        }

        internal static void SetItemName(object item, object value)
        {
            ((ToolStripItem)item).Name = (string)value;
        }

        internal static void SetItemPadding(object item, Padding value)
        {
            ((ToolStripItem)item).Padding = value;
        }

        /// <summary>
        /// Requires ToolStripMenuItem, so a separator or other plain ToolStripItem passed here
        /// throws, unlike the ToolStripItem setters around it.
        /// </summary>
        internal static void SetShortcutKeys(object item, Keys value)
        {
            ((ToolStripMenuItem)item).ShortcutKeys = value;
        }

        internal static void SetShowShortcutKeys(object item, bool value)
        {
            ((ToolStripMenuItem)item).ShowShortcutKeys = value;
        }

        internal static void SetItemSize(object item, Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        internal static void SetItemText(object item, object value)
        {
            ((ToolStripItem)item).Text = (string)value;
        }

        /// <summary>
        /// Subscribes to ToolStripItem.Click, the menu-item counterpart of AddClick, which works on
        /// Control; the two are not interchangeable.
        /// </summary>
        internal static void AddItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        internal static object GetFirstImage()
        {
            return SelnoVio.Base.Properties.Resources.FirstImage();
        }

        internal static object GetSecondImage()
        {
            return SelnoVio.Base.Properties.Resources.SecondImage();
        }

        /// <summary>
        /// Returns Color.Transparent as a value for the colour setters, such as a menu or button
        /// colour.
        /// </summary>
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        internal static void SetGroupBoxBorderColor(object groupBox, Color value)
        {
            ((DSkinGroupBox)groupBox).BorderColor = value;
        }

        /// <summary>
        /// The first argument must be a Control.ControlCollection, such as a parent's Controls;
        /// adding a control that already has a parent moves it to this collection.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Works on any Control; the docked layout takes effect in the parent's next layout pass.
        /// </summary>
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        /// <summary>
        /// Looks the name up through the ResourceManager; a name with no entry yields null, which
        /// the image setters then store as null.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// Casts to DSkinPanel and stores the image, or null, unchanged.
        /// </summary>
        internal static void SetPanelRightBottom(object panel, object value)
        {
            ((DSkinPanel)panel).RightBottom = (Image)value;
        }

        internal static void SetGroupBoxTextRenderingHint(object groupBox, TextRenderingHint value)
        {
            ((DSkinGroupBox)groupBox).TextRenderingHint = value;
        }

        /// <summary>
        /// This and the other SetButton* helpers require DSkinButton and assign without validating
        /// colours, widths or radii.
        /// </summary>
        internal static void SetButtonBaseColor(object button, Color value)
        {
            ((DSkinButton)button).BaseColor = value;
        }

        internal static void SetButtonBorderColor(object button, Color value)
        {
            ((DSkinButton)button).ButtonBorderColor = value;
        }

        internal static void SetButtonBorderWidth(object button, int value)
        {
            ((DSkinButton)button).ButtonBorderWidth = value;
        }

        internal static void SetButtonDialogResult(object button, DialogResult value)
        {
            ((DSkinButton)button).DialogResult = value;
        }

        /// <summary>
        /// Casts to DSkinBaseControl and returns its DuiBackgroundRender for the three
        /// SetDuiBackground* helpers, which cast it to DuiBackgroundRender.
        /// </summary>
        internal static object GetDuiBackgroundRender(object control)
        {
            return ((DSkinBaseControl)control).DuiBackgroundRender;
        }

        internal static void SetDuiBackgroundBorderColor(object render, Color value)
        {
            ((DuiBackgroundRender)render).BorderColor = value;
        }

        internal static void SetDuiBackgroundRadius(object render, int value)
        {
            ((DuiBackgroundRender)render).Radius = value;
        }

        internal static void SetDuiBackgroundRenderBorders(object render, bool value)
        {
            ((DuiBackgroundRender)render).RenderBorders = value;
        }

        /// <summary>
        /// Returns Color.White as a value for the colour setters.
        /// </summary>
        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetButtonHoverColor(object button, Color value)
        {
            ((DSkinButton)button).HoverColor = value;
        }

        /// <summary>
        /// Hover, normal, pressed and base images all pass through an (Image) cast, so null is
        /// accepted and other types throw.
        /// </summary>
        internal static void SetButtonHoverImage(object button, object value)
        {
            ((DSkinButton)button).HoverImage = (Image)value;
        }

        internal static void SetButtonImage(object button, object value)
        {
            ((DSkinButton)button).Image = (Image)value;
        }

        internal static void SetButtonImageAlign(object button, ContentAlignment value)
        {
            ((DSkinButton)button).ImageAlign = value;
        }

        internal static void SetButtonImageOffset(object button, Point value)
        {
            ((DSkinButton)button).ImageOffset = value;
        }

        internal static void SetButtonNormalImage(object button, object value)
        {
            ((DSkinButton)button).NormalImage = (Image)value;
        }

        internal static void SetButtonPressColor(object button, Color value)
        {
            ((DSkinButton)button).PressColor = value;
        }

        internal static void SetButtonPressedImage(object button, object value)
        {
            ((DSkinButton)button).PressedImage = (Image)value;
        }

        internal static void SetButtonRadius(object button, int value)
        {
            ((DSkinButton)button).Radius = value;
        }

        internal static void SetShowButtonBorder(object button, bool value)
        {
            ((DSkinButton)button).ShowButtonBorder = value;
        }

        /// <summary>
        /// Any object, including null, is stored in Tag without conversion.
        /// </summary>
        internal static void SetTag(object control, object value)
        {
            ((Control)control).Tag = value;
        }

        /// <summary>
        /// Requires DSkinLabel; SetLabelTextInnerPadding and SetLabelTextRenderMode use the same
        /// cast.
        /// </summary>
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((DSkinLabel)label).TextAlign = value;
        }

        internal static void SetLabelTextInnerPadding(object label, Padding value)
        {
            ((DSkinLabel)label).TextInnerPadding = value;
        }

        internal static void SetButtonTextPadding(object button, int value)
        {
            ((DSkinButton)button).TextPadding = value;
        }

        internal static void SetLabelTextRenderMode(object label, TextRenderingHint value)
        {
            ((DSkinLabel)label).TextRenderMode = value;
        }

        /// <summary>
        /// Any Control works here; for ToolStrip items use AddItemClick instead.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Casts to DSkinBaseControl, so a control outside the DSkin base hierarchy fails here even
        /// though it would pass SetSize.
        /// </summary>
        internal static void SetDrawFocusRectangle(object control, bool value)
        {
            ((DSkinBaseControl)control).DrawFocusRectangle = value;
        }

        /// <summary>
        /// The format must be a string or null. This casts to DSkinNewDatetimePicker, while
        /// SetIconLocation casts to DatetimePickerEx, so a picker used with both must be of both
        /// types.
        /// </summary>
        internal static void SetDatePickerFormat(object picker, object value)
        {
            ((DSkinNewDatetimePicker)picker).Format = (string)value;
        }

        internal static void SetIconLocation(object picker, Point value)
        {
            ((SelnoVio.Base.Controls.DatetimePickerEx)picker).IconLocation = value;
        }

        internal static void SetDatePickerSelectBackColor(object picker, Color value)
        {
            ((DSkinNewDatetimePicker)picker).SelectBackColor = value;
        }

        internal static void SetDatePickerShowType(object picker, NewDatetimePickerShowType value)
        {
            ((DSkinNewDatetimePicker)picker).ShowType = value;
        }

        /// <summary>
        /// Standard Control.TextChanged subscription; repeated calls stack handlers just as
        /// AddDataSourceChanged does.
        /// </summary>
        internal static void AddTextChanged(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the shared Cursors.Hand instance as object for SetCursor.
        /// </summary>
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// Casts to DSkinBaseControl, not Control, so only DSkin controls accept a cursor through
        /// this helper.
        /// </summary>
        internal static void SetCursor(object control, object value)
        {
            ((DSkinBaseControl)control).Cursor = (Cursor)value;
        }

        /// <summary>
        /// Returns the skin's BackgroundRender for the SetSkinBorderColor, SetSkinRadius and
        /// SetSkinRenderBorders helpers, which cast it to SkinBackgroundRender.
        /// </summary>
        internal static object GetSkinBackgroundRender(object skin)
        {
            return ((BaseSkin)skin).BackgroundRender;
        }

        internal static void SetSkinBorderColor(object render, Color value)
        {
            ((SkinBackgroundRender)render).BorderColor = value;
        }

        internal static void SetSkinRadius(object render, int value)
        {
            ((SkinBackgroundRender)render).Radius = value;
        }

        internal static void SetSkinRenderBorders(object render, bool value)
        {
            ((SkinBackgroundRender)render).RenderBorders = value;
        }

        /// <summary>
        /// Base, border, hover and press colours require ButtonSkin, while SetSkinFont and
        /// SetSkinForeColor accept any BaseSkin, so a non-button skin can only take those two.
        /// </summary>
        internal static void SetSkinBaseColor(object skin, Color value)
        {
            ((ButtonSkin)skin).BaseColor = value;
        }

        internal static void SetSkinButtonBorderColor(object skin, Color value)
        {
            ((ButtonSkin)skin).ButtonBorderColor = value;
        }

        /// <summary>
        /// The value must be a Font or null; any other object throws at the cast.
        /// </summary>
        internal static void SetSkinFont(object skin, object value)
        {
            ((BaseSkin)skin).Font = (Font)value;
        }

        internal static void SetSkinForeColor(object skin, Color value)
        {
            ((BaseSkin)skin).ForeColor = value;
        }

        internal static void SetSkinHoverColor(object skin, Color value)
        {
            ((ButtonSkin)skin).HoverColor = value;
        }

        /// <summary>
        /// Like SetSkinHoverColor, this requires a ButtonSkin rather than any BaseSkin.
        /// </summary>
        internal static void SetSkinPressColor(object skin, Color value)
        {
            ((ButtonSkin)skin).PressColor = value;
        }
    }
}
