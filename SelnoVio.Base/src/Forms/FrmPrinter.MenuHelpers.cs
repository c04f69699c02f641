/*
 * Static getters and setters each take a skinned menu, tool strip, tool strip item, control or
 * form as a plain object, cast it to a concrete WinForms or DSkin type, and read or assign one
 * property. None of them keeps state, and none calls another helper in this file. A caller builds
 * a menu or strip by calling several of them in turn on the same instance, feeding in values such
 * as colors, images and fonts, some of which come from the Get helpers here. Because the target
 * arrives as object, a wrong runtime type shows up only at run time as an InvalidCastException,
 * and a null target as a NullReferenceException on the property access. Image, string, font and
 * tag arguments are cast or passed as well, so a null there passes through and is assigned as
 * null.
 */
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.Base.DataManager;
using SelnoVio.Base.Properties;
using Svg;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
	public partial class FrmPrinter : FrmBase
	{
		/// <summary>
		/// The menu setters cast to DSkinContextMenuStrip. A plain ContextMenuStrip or a
		/// DSkinToolStrip passed here throws InvalidCastException before any property changes.
		/// </summary>
		internal static void SetMenuBackRadius(object menu, int value)
		{
			((DSkinContextMenuStrip)menu).BackRadius = value;
		}

		internal static void SetMenuBase(object menu, Color value)
		{
			((DSkinContextMenuStrip)menu).Base = value;
		}

		/// <summary>
		/// A null image passes the cast and is assigned as null. Any other object that is not an
		/// Image throws InvalidCastException.
		/// </summary>
		internal static void SetMenuCheckedImage(object menu, object image)
		{
			((DSkinContextMenuStrip)menu).CheckedImage = (Image)image;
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
		/// Returns the strip's live Items collection, not a copy. AddToolStripItems casts its first
		/// argument to ToolStripItemCollection, so this result can be handed to it directly, and
		/// anything added there appears on the strip.
		/// </summary>
		internal static object GetToolStripItems(object toolStrip)
		{
			return ((ToolStrip)toolStrip).Items;
		}

		/// <summary>
		/// The array's runtime type must be ToolStripItem[] or a derived array. A
		/// ToolStripMenuItem[] passes through array covariance, while an object[] holding the same
		/// items throws InvalidCastException. The new items are appended after the existing ones,
		/// in array order.
		/// </summary>
		internal static void AddToolStripItems(object items, object newItems)
		{
			((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
		}

		internal static void SetMenuItemSplitter(object menu, Color value)
		{
			((DSkinContextMenuStrip)menu).ItemSplitter = value;
		}

		/// <summary>
		/// SystemColors is read at call time, so the returned color follows the system color scheme
		/// active at that moment rather than one fixed value.
		/// </summary>
		internal static Color GetControlLightLightColor()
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
		/// Unlike the other menu setters, this casts only to ToolStripDropDownMenu, so any
		/// drop-down menu of that type is accepted.
		/// </summary>
		internal static void SetMenuShowCheckMargin(object menu, bool value)
		{
			((ToolStripDropDownMenu)menu).ShowCheckMargin = value;
		}

		internal static void SetMenuSkinAllColor(object menu, bool value)
		{
			((DSkinContextMenuStrip)menu).SkinAllColor = value;
		}

		internal static void SetMenuTextRenderMode(object menu, System.Drawing.Text.TextRenderingHint value)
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
		/// The image getters return whatever Resources supplies, typed as object. SetItemImage,
		/// SetMenuCheckedImage and the strip image setters cast it back to Image.
		/// </summary>
		internal static object GetMenuItemImage1()
		{
			return Resources.MenuItemImage1();
		}

		/// <summary>
		/// The item setters cast to the ToolStripItem base, so they work the same for menu items,
		/// buttons and separators.
		/// </summary>
		internal static void SetItemImage(object item, object image)
		{
			((ToolStripItem)item).Image = (Image)image;
		}

		internal static void SetItemName(object item, object name)
		{
			((ToolStripItem)item).Name = (string)name;
		}

		internal static void SetItemSize(object item, Size value)
		{
			((ToolStripItem)item).Size = value;
		}

		/// <summary>
		/// Each call adds one more subscription. Calling it twice with the same handler makes that
		/// handler run twice per click. A null handler leaves the event unchanged, and a delegate
		/// of another type, such as a MouseEventHandler, throws InvalidCastException.
		/// </summary>
		internal static void AddItemClick(object item, object handler)
		{
			((ToolStripItem)item).Click += (EventHandler)handler;
		}

		internal static object GetMenuItemImage2()
		{
			return Resources.MenuItemImage2();
		}

		internal static object GetMenuItemImage3()
		{
			return Resources.MenuItemImage3();
		}

		internal static object GetMenuItemImage4()
		{
			return Resources.MenuItemImage4();
		}

		internal static void SetItemToolTipText(object item, object text)
		{
			((ToolStripItem)item).ToolTipText = (string)text;
		}

		/// <summary>
		/// This sets the item's own visibility. Reading Visible back can still return false while
		/// the owning strip is not shown, because WinForms reports the combined state.
		/// </summary>
		internal static void SetItemVisible(object item, bool value)
		{
			((ToolStripItem)item).Visible = value;
		}

		internal static object GetToolStripImage()
		{
			return Resources.ToolStripImage();
		}

		/// <summary>
		/// The strip setters cast to DSkinToolStrip. The dock, auto-size and grip-style setters
		/// cast only to Control or ToolStrip, so they also accept strips that are not skinned.
		/// </summary>
		internal static void SetToolStripArrow(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).Arrow = value;
		}

		/// <summary>
		/// Casting to Control lets this serve tool strips, forms and any other control alike.
		/// </summary>
		internal static void SetControlAutoSize(object control, bool value)
		{
			((Control)control).AutoSize = value;
		}

		internal static void SetToolStripBack(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).Back = value;
		}

		internal static void SetToolStripBackRadius(object toolStrip, int value)
		{
			((DSkinToolStrip)toolStrip).BackRadius = value;
		}

		internal static void SetToolStripBackRectangle(object toolStrip, Rectangle value)
		{
			((DSkinToolStrip)toolStrip).BackRectangle = value;
		}

		internal static void SetToolStripBase(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).Base = value;
		}

		internal static void SetToolStripBaseFore(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseFore = value;
		}

		internal static void SetToolStripBaseForeAnamorphosis(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).BaseForeAnamorphosis = value;
		}

		internal static void SetToolStripBaseForeAnamorphosisBorder(object toolStrip, int value)
		{
			((DSkinToolStrip)toolStrip).BaseForeAnamorphosisBorder = value;
		}

		internal static void SetToolStripBaseForeAnamorphosisColor(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseForeAnamorphosisColor = value;
		}

		internal static void SetToolStripBaseForeOffset(object toolStrip, Point value)
		{
			((DSkinToolStrip)toolStrip).BaseForeOffset = value;
		}

		internal static void SetToolStripBaseHoverFore(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseHoverFore = value;
		}

		internal static void SetToolStripBaseItemAnamorphosis(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).BaseItemAnamorphosis = value;
		}

		internal static void SetToolStripBaseItemBorder(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseItemBorder = value;
		}

		internal static void SetToolStripBaseItemBorderShow(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).BaseItemBorderShow = value;
		}

		/// <summary>
		/// This and the other image-valued strip setters assign a null image as null. A non-Image
		/// object throws.
		/// </summary>
		internal static void SetToolStripBaseItemDown(object toolStrip, object image)
		{
			((DSkinToolStrip)toolStrip).BaseItemDown = (Image)image;
		}

		internal static void SetToolStripBaseItemHover(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseItemHover = value;
		}

		internal static void SetToolStripBaseItemMouse(object toolStrip, object image)
		{
			((DSkinToolStrip)toolStrip).BaseItemMouse = (Image)image;
		}

		internal static void SetToolStripBaseItemNorml(object toolStrip, object image)
		{
			((DSkinToolStrip)toolStrip).BaseItemNorml = (Image)image;
		}

		internal static void SetToolStripBaseItemPressed(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseItemPressed = value;
		}

		internal static void SetToolStripBaseItemRadius(object toolStrip, int value)
		{
			((DSkinToolStrip)toolStrip).BaseItemRadius = value;
		}

		internal static void SetToolStripBaseItemRadiusStyle(object toolStrip, RoundStyle value)
		{
			((DSkinToolStrip)toolStrip).BaseItemRadiusStyle = value;
		}

		internal static void SetToolStripBaseItemSplitter(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseItemSplitter = value;
		}

		internal static void SetToolStripBaseItemSplitterShadowColor(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseItemSplitterShadowColor = value;
		}

		/// <summary>
		/// The argument must be a TabControl or a subclass of it. A null passes the cast and is
		/// assigned as is.
		/// </summary>
		internal static void SetToolStripBindTabControl(object toolStrip, object tabControl)
		{
			((DSkinToolStrip)toolStrip).BindTabControl = (TabControl)tabControl;
		}

		internal static object GetCheckedImage()
		{
			return Resources.CheckedImage();
		}

		internal static void SetToolStripCheckedImage(object toolStrip, object image)
		{
			((DSkinToolStrip)toolStrip).CheckedImage = (Image)image;
		}

		internal static void SetToolStripClickThrough(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).ClickThrough = value;
		}

		internal static void SetControlDock(object control, DockStyle value)
		{
			((Control)control).Dock = value;
		}

		internal static void SetToolStripDropDownImageSeparator(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).DropDownImageSeparator = value;
		}

		internal static void SetToolStripFore(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).Fore = value;
		}

		internal static void SetToolStripGripStyle(object toolStrip, ToolStripGripStyle value)
		{
			((ToolStrip)toolStrip).GripStyle = value;
		}

		internal static void SetToolStripHoverFore(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).HoverFore = value;
		}

		internal static void SetToolStripItemAnamorphosis(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).ItemAnamorphosis = value;
		}

		internal static void SetToolStripItemBorder(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).ItemBorder = value;
		}

		internal static void SetToolStripItemBorderShow(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).ItemBorderShow = value;
		}

		internal static void SetToolStripItemHover(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).ItemHover = value;
		}

		internal static void SetToolStripItemPressed(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).ItemPressed = value;
		}

		internal static void SetToolStripItemRadius(object toolStrip, int value)
		{
			((DSkinToolStrip)toolStrip).ItemRadius = value;
		}

		internal static void SetToolStripItemRadiusStyle(object toolStrip, RoundStyle value)
		{
			((DSkinToolStrip)toolStrip).ItemRadiusStyle = value;
		}

		internal static void SetToolStripRadiusStyle(object toolStrip, RoundStyle value)
		{
			((DSkinToolStrip)toolStrip).RadiusStyle = value;
		}

		internal static void SetToolStripSkinAllColor(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).SkinAllColor = value;
		}

		internal static void SetToolStripTextRenderMode(object toolStrip, System.Drawing.Text.TextRenderingHint value)
		{
			((DSkinToolStrip)toolStrip).TextRenderMode = value;
		}

		internal static void SetToolStripTitleAnamorphosis(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).TitleAnamorphosis = value;
		}

		internal static void SetToolStripTitleColor(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).TitleColor = value;
		}

		internal static void SetToolStripTitleRadius(object toolStrip, int value)
		{
			((DSkinToolStrip)toolStrip).TitleRadius = value;
		}

		internal static void SetToolStripTitleRadiusStyle(object toolStrip, RoundStyle value)
		{
			((DSkinToolStrip)toolStrip).TitleRadiusStyle = value;
		}

		internal static void SetItemDisplayStyle(object item, ToolStripItemDisplayStyle value)
		{
			((ToolStripItem)item).DisplayStyle = value;
		}

		/// <summary>
		/// Works with SetItemImageTransparentColor. Pixels of this exact color in an item's image
		/// are drawn transparent, so an image with a magenta background shows the strip behind it.
		/// </summary>
		internal static Color GetMagentaColor()
		{
			return Color.Magenta;
		}

		internal static void SetItemImageTransparentColor(object item, Color value)
		{
			((ToolStripItem)item).ImageTransparentColor = value;
		}

		internal static void SetItemMargin(object item, Padding value)
		{
			((ToolStripItem)item).Margin = value;
		}

		internal static void SetItemBackColor(object item, Color value)
		{
			((ToolStripItem)item).BackColor = value;
		}

		internal static void SetItemFont(object item, object font)
		{
			((ToolStripItem)item).Font = (Font)font;
		}

		internal static void SetItemForeColor(object item, Color value)
		{
			((ToolStripItem)item).ForeColor = value;
		}

		/// <summary>
		/// This casts to ToolStripMenuItem, which is narrower than the other item setters, so a
		/// separator or button here throws InvalidCastException. Setting CheckState also updates
		/// Checked, which is true for both Checked and Indeterminate.
		/// </summary>
		internal static void SetMenuItemCheckState(object item, CheckState value)
		{
			((ToolStripMenuItem)item).CheckState = value;
		}

		/// <summary>
		/// There is no cast, so any object, including null, is stored as the item's tag.
		/// </summary>
		internal static void SetItemTag(object item, object tag)
		{
			((ToolStripItem)item).Tag = tag;
		}

		/// <summary>
		/// Forms and user controls derive from ContainerControl and qualify. A plain Panel does not
		/// and throws InvalidCastException.
		/// </summary>
		internal static void SetContainerAutoScaleMode(object container, AutoScaleMode value)
		{
			((ContainerControl)container).AutoScaleMode = value;
		}

		/// <summary>
		/// The caption setters and GetFormCloseBox cast to DSkinForm, while SetFormClientSize casts
		/// only to Form.
		/// </summary>
		internal static void SetFormCaptionCenter(object form, bool value)
		{
			((DSkinForm)form).CaptionCenter = value;
		}

		internal static void SetFormCaptionColor(object form, Color value)
		{
			((DSkinForm)form).CaptionColor = value;
		}

		internal static void SetFormCaptionFont(object form, object font)
		{
			((DSkinForm)form).CaptionFont = (Font)font;
		}

		internal static void SetFormCaptionOffset(object form, Point value)
		{
			((DSkinForm)form).CaptionOffset = value;
		}

		/// <summary>
		/// ClientSize excludes borders and caption, so the outer Size ends up larger than the value
		/// given by the frame's thickness.
		/// </summary>
		internal static void SetFormClientSize(object form, Size value)
		{
			((Form)form).ClientSize = value;
		}

		/// <summary>
		/// Returns the close box typed as object. The SystemButton setters below cast their
		/// argument to SystemButton, so the result can be passed to them when its runtime type is
		/// SystemButton, and otherwise they throw InvalidCastException.
		/// </summary>
		internal static object GetFormCloseBox(object form)
		{
			return ((DSkinForm)form).CloseBox;
		}

		internal static void SetSystemButtonHoverBackColor(object button, Color value)
		{
			((SystemButton)button).HoverBackColor = value;
		}

		internal static void SetSystemButtonHoverColor(object button, Color value)
		{
			((SystemButton)button).HoverColor = value;
		}
	}
}
