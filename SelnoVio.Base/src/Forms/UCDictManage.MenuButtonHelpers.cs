/*
 * Gives the UCDictManage setup code one static call per property write, property read or event
 * subscription on its WinForms and DSkin controls. Each helper takes the target as object, casts
 * it to the exact type it needs, and then sets one property, returns one sub-object, or adds one
 * handler. The getters return live sub-objects (item collections, control collections, borders,
 * background renders) typed as object, so reaching a nested setting takes a get call followed by a
 * matching setter or range-adder, which casts the object back. Every method carries NoInlining,
 * which keeps each one a separate call instead of being merged into its caller. A target of the
 * wrong type makes the cast throw InvalidCastException, while a null target passes the cast and
 * fails on the member access.
 */
using DSkin.Common;
using DSkin.Controls;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
	public partial class UCDictManage : UserControlEx
	{
		/// <summary>
		/// The target must be a DSkinContextMenuStrip or a type derived from it; the same cast
		/// governs every helper below that names that class.
		/// </summary>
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
		/// Casts to the base ToolStrip rather than the DSkin menu, so it works on any tool strip.
		/// ImageScalingSize is the size item images are scaled to when an item's ImageScaling is
		/// SizeToFit, the WinForms default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripImageScalingSize(object target, Size value)
		{
			((ToolStrip)target).ImageScalingSize = value;
		}

		/// <summary>
		/// The item flag is separate from the one set by SetMenuTitleAnamorphosis, so items and
		/// titles are switched independently.
		/// </summary>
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

		/// <summary>
		/// No range check is made here; zero or a negative radius is passed through unchanged, and
		/// its effect is left to DSkinContextMenuStrip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuItemRadius(object target, int value)
		{
			((DSkinContextMenuStrip)target).ItemRadius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuItemRadiusStyle(object target, RoundStyle value)
		{
			((DSkinContextMenuStrip)target).ItemRadiusStyle = value;
		}

		/// <summary>
		/// Pairs with AddToolStripItemRange: the collection returned here is the one that method
		/// casts back to ToolStripItemCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object target)
		{
			// The Items property returns the strip's own collection, so items added through the
			// returned object appear on the strip.
			return ((ToolStrip)target).Items;
		}

		/// <summary>
		/// The value must cast to ToolStripItem[]; array covariance also lets a ToolStripMenuItem[]
		/// through. Items are appended in array order, so three items added to an empty collection
		/// land at indexes 0, 1 and 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemRange(object target, object value)
		{
			((ToolStripItemCollection)target).AddRange((ToolStripItem[])value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuItemSplitter(object target, Color value)
		{
			((DSkinContextMenuStrip)target).ItemSplitter = value;
		}

		/// <summary>
		/// Takes no target, unlike the helpers around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlLightLightColor()
		{
			// SystemColors reads the current Windows color scheme, so the returned color follows
			// the user's theme rather than a fixed RGB value.
			return SystemColors.ControlLightLight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuItemSplitterShadowColor(object target, Color value)
		{
			((DSkinContextMenuStrip)target).ItemSplitterShadowColor = value;
		}

		/// <summary>
		/// The whole-menu style is separate from ItemRadiusStyle and TitleRadiusStyle, although all
		/// three take the same RoundStyle type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuRadiusStyle(object target, RoundStyle value)
		{
			((DSkinContextMenuStrip)target).RadiusStyle = value;
		}

		/// <summary>
		/// Casts to ToolStripDropDownMenu, so any drop-down menu qualifies. ShowCheckMargin
		/// reserves the column at the left of items where check marks are drawn.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowCheckMargin(object target, bool value)
		{
			((ToolStripDropDownMenu)target).ShowCheckMargin = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuSkinAllColor(object target, bool value)
		{
			((DSkinContextMenuStrip)target).SkinAllColor = value;
		}

		/// <summary>
		/// Takes a GDI+ TextRenderingHint, such as AntiAlias or ClearTypeGridFit, which sets how
		/// the menu's text is smoothed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuTextRenderMode(object target, System.Drawing.Text.TextRenderingHint value)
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
		/// Opening is a CancelEventHandler event, so the handler can set e.Cancel to true to stop
		/// the drop-down from showing. A delegate of any other type fails the cast, and each call
		/// adds a further subscription, so adding the same handler twice runs it twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDropDownOpening(object target, object value)
		{
			((ToolStripDropDown)target).Opening += (System.ComponentModel.CancelEventHandler)value;
		}

		/// <summary>
		/// Typed as object so the result feeds straight into the object-typed image setters below,
		/// which cast it back to Image; anything that is not an Image makes that cast throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceImage1()
		{
			return SelnoVio.Base.Properties.Resources.JPnHF5Le9b();
		}

		/// <summary>
		/// A null value passes the cast and clears the item's image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemImage(object target, object value)
		{
			((ToolStripItem)target).Image = (Image)value;
		}

		/// <summary>
		/// ToolStripItem.Name is the key that ToolStripItemCollection uses for Find and for its
		/// string indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemName(object target, object value)
		{
			((ToolStripItem)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemPadding(object target, Padding value)
		{
			((ToolStripItem)target).Padding = value;
		}

		/// <summary>
		/// Takes a Keys flag combination such as Keys.Control | Keys.S. ShowShortcutKeys controls
		/// whether it is displayed, and ShortcutKeyDisplayString replaces its displayed text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuItemShortcutKeys(object target, Keys value)
		{
			((ToolStripMenuItem)target).ShortcutKeys = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuItemShowShortcutKeys(object target, bool value)
		{
			((ToolStripMenuItem)target).ShowShortcutKeys = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemSize(object target, Size value)
		{
			((ToolStripItem)target).Size = value;
		}

		/// <summary>
		/// ToolStripItem is not a Control, so menu items need this helper instead of
		/// AddControlClick; the value must be an EventHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemClick(object target, object value)
		{
			((ToolStripItem)target).Click += (System.EventHandler)value;
		}

		/// <summary>
		/// Pairs with AddToolStripItemRange for building submenus, because DropDownItems is also a
		/// ToolStripItemCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDropDownItems(object target)
		{
			// Any ToolStripDropDownItem works here, a ToolStripMenuItem being the usual case.
			return ((ToolStripDropDownItem)target).DropDownItems;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceImage2()
		{
			return SelnoVio.Base.Properties.Resources.GpnHtQc33U();
		}

		/// <summary>
		/// When non-null, this string is shown instead of the text built from ShortcutKeys. A null
		/// value goes back to the built text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuItemShortcutKeyDisplayString(object target, object value)
		{
			((ToolStripMenuItem)target).ShortcutKeyDisplayString = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemVisible(object target, bool value)
		{
			((ToolStripItem)target).Visible = value;
		}

		/// <summary>
		/// Same pattern as GetResourceImage1. Each numbered getter calls a different Resources
		/// method, so the number does not say which picture comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceImage3()
		{
			return SelnoVio.Base.Properties.Resources.uWpHAfjgD6();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceImage4()
		{
			return SelnoVio.Base.Properties.Resources.wugHz6RflC();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceImage5()
		{
			return SelnoVio.Base.Properties.Resources.IvOHs9qa9b();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxBorderColor(object target, Color value)
		{
			((DSkinGroupBox)target).BorderColor = value;
		}

		/// <summary>
		/// The object value is cast to Image, so a resource getter's result can be passed in
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelRightBottom(object target, object value)
		{
			((DSkinPanel)target).RightBottom = (Image)value;
		}

		/// <summary>
		/// Two casts happen here: the target must be a TableLayoutPanel and the control must be a
		/// Control. TableLayoutPanel rejects a span below 1 with ArgumentException, and a span of 2
		/// makes the control cover its own row and the one below it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTableRowSpan(object target, object control, int span)
		{
			((TableLayoutPanel)target).SetRowSpan((Control)control, span);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxTextRenderingHint(object target, System.Drawing.Text.TextRenderingHint value)
		{
			((DSkinGroupBox)target).TextRenderingHint = value;
		}

		/// <summary>
		/// With TabStop false, the Tab key skips the control when moving focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabStop(object target, bool value)
		{
			((Control)target).TabStop = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextRenderMode(object target, System.Drawing.Text.TextRenderingHint value)
		{
			((DSkinLabel)target).TextRenderMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBaseColor(object target, Color value)
		{
			((DSkinButton)target).BaseColor = value;
		}

		/// <summary>
		/// Border color, width and the show flag set by SetButtonShowBorder are three independent
		/// properties, each set by its own call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBorderColor(object target, Color value)
		{
			((DSkinButton)target).ButtonBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBorderWidth(object target, int value)
		{
			((DSkinButton)target).ButtonBorderWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonDialogResult(object target, DialogResult value)
		{
			((DSkinButton)target).DialogResult = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonHoverColor(object target, Color value)
		{
			((DSkinButton)target).HoverColor = value;
		}

		/// <summary>
		/// Hover, normal and pressed images are each taken as object and cast to Image, so the
		/// GetResourceImage getters can be passed straight in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonHoverImage(object target, object value)
		{
			((DSkinButton)target).HoverImage = (Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceImage6()
		{
			return SelnoVio.Base.Properties.Resources.YvvHxRdFeZ();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImageAlign(object target, ContentAlignment value)
		{
			((DSkinButton)target).ImageAlign = value;
		}

		/// <summary>
		/// A Point offset, given in pixels as X and Y.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImageOffset(object target, Point value)
		{
			((DSkinButton)target).ImageOffset = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonNormalImage(object target, object value)
		{
			((DSkinButton)target).NormalImage = (Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonPressColor(object target, Color value)
		{
			((DSkinButton)target).PressColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonPressedImage(object target, object value)
		{
			((DSkinButton)target).PressedImage = (Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonRadius(object target, int value)
		{
			((DSkinButton)target).Radius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonShowBorder(object target, bool value)
		{
			((DSkinButton)target).ShowButtonBorder = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object target, ContentAlignment value)
		{
			((DSkinLabel)target).TextAlign = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextInnerPadding(object target, Padding value)
		{
			((DSkinLabel)target).TextInnerPadding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTextPadding(object target, int value)
		{
			((DSkinButton)target).TextPadding = value;
		}

		/// <summary>
		/// Applies to any Control. Tool strip items use AddToolStripItemClick instead, because they
		/// do not derive from Control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlClick(object target, object value)
		{
			((Control)target).Click += (System.EventHandler)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackgroundImageLayout(object target, ImageLayout value)
		{
			((Control)target).BackgroundImageLayout = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUserControlBitmapCache(object target, bool value)
		{
			((DSkinUserControl)target).BitmapCache = value;
		}

		/// <summary>
		/// The target must be the project's own UCTextBox, not a standard TextBox; the CounterText,
		/// MaxLength and WaterText helpers all cast to that type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxCounterText(object target, object value)
		{
			((SelnoVio.Base.Controls.UCTextBox)target).CounterText = (string)value;
		}

		/// <summary>
		/// Pairs with SetRenderBorderColor, SetRenderRadius, SetRenderBorders and
		/// SetRenderBorderWidth, which cast the returned object to
		/// DSkin.DirectUI.DuiBackgroundRender.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserControlBackgroundRender(object target)
		{
			return ((DSkinUserControl)target).DuiBackgroundRender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderBorderColor(object target, Color value)
		{
			((DSkin.DirectUI.DuiBackgroundRender)target).BorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderRadius(object target, int value)
		{
			((DSkin.DirectUI.DuiBackgroundRender)target).Radius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderBorders(object target, bool value)
		{
			((DSkin.DirectUI.DuiBackgroundRender)target).RenderBorders = value;
		}

		/// <summary>
		/// ImeMode sets the input method editor state, such as On, Off or Disable, used while the
		/// control has focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlImeMode(object target, ImeMode value)
		{
			((Control)target).ImeMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxMaxLength(object target, int value)
		{
			((SelnoVio.Base.Controls.UCTextBox)target).MaxLength = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUserControlRightBottom(object target, object value)
		{
			((DSkinUserControl)target).RightBottom = (Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxWaterText(object target, object value)
		{
			((SelnoVio.Base.Controls.UCTextBox)target).WaterText = (string)value;
		}

		/// <summary>
		/// The UCSearchTextBox helpers here need that exact control type; they will not accept a
		/// UCTextBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSearchIconLocation(object target, Point value)
		{
			((SelnoVio.Base.Controls.UCSearchTextBox)target).IconSearchLocation = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSearchMaxLength(object target, int value)
		{
			((SelnoVio.Base.Controls.UCSearchTextBox)target).MaxLength = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSearchWaterText(object target, object value)
		{
			((SelnoVio.Base.Controls.UCSearchTextBox)target).WaterText = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSearchWaterTextOffset(object target, Point value)
		{
			((SelnoVio.Base.Controls.UCSearchTextBox)target).WaterTextOffset = value;
		}

		/// <summary>
		/// Subscribes to the control's own UCSearchTextBoxChanged event rather than
		/// Control.TextChanged; the value must be an EventHandler.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSearchTextChanged(object target, object value)
		{
			((SelnoVio.Base.Controls.UCSearchTextBox)target).UCSearchTextBoxChanged += (System.EventHandler)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSearchIconMouseClick(object target, object value)
		{
			((SelnoVio.Base.Controls.UCSearchTextBox)target).IconSearchMouseClick += (System.EventHandler)value;
		}

		/// <summary>
		/// The same get-then-set route as GetUserControlBackgroundRender, for a
		/// DSkinTableLayoutPanel target; the returned render goes to the same SetRender helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableBackgroundRender(object target)
		{
			return ((DSkinTableLayoutPanel)target).DuiBackgroundRender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderBorderWidth(object target, int value)
		{
			((DSkin.DirectUI.DuiBackgroundRender)target).BorderWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonImageSize(object target, Size value)
		{
			((DSkinButton)target).ImageSize = value;
		}

		/// <summary>
		/// The returned object goes to SetBordersLeftWidth and SetBordersRightWidth, which cast it
		/// to DSkin.DirectUI.Borders.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelBorders(object target)
		{
			return ((DSkinPanel)target).Borders;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersLeftWidth(object target, int value)
		{
			((DSkin.DirectUI.Borders)target).LeftWidth = value;
		}

		/// <summary>
		/// The third source of a DuiBackgroundRender, this time for DSkinPanel; the SetRender
		/// helpers work the same on all three.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelBackgroundRender(object target)
		{
			return ((DSkinPanel)target).DuiBackgroundRender;
		}

		/// <summary>
		/// Padding is the space inside the control's edge, around its contents. Margin, set by
		/// SetControlMargin, is the space outside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlPadding(object target, Padding value)
		{
			((Control)target).Padding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersRightWidth(object target, int value)
		{
			((DSkin.DirectUI.Borders)target).RightWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabBarEnabledLayoutContent(object target, bool value)
		{
			((DSkinTabBar)target).EnabledLayoutContent = value;
		}

		/// <summary>
		/// The target must be a DSkin.Common.Collection of DuiBaseControl, and the value a
		/// DuiBaseControl array. Array covariance also accepts arrays of a derived Dui type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDuiControlRange(object target, object value)
		{
			((DSkin.Common.Collection<DSkin.DirectUI.DuiBaseControl>)target).AddRange((DSkin.DirectUI.DuiBaseControl[])value);
		}

		/// <summary>
		/// Takes the WinForms Orientation enum, which is either Horizontal or Vertical.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabBarOrientation(object target, Orientation value)
		{
			((DSkinTabBar)target).Orientation = value;
		}

		/// <summary>
		/// The value is cast to TabControl, and a null value passes that cast. SetTabItemTabPage
		/// casts its value to TabPage in the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabBarTabControl(object target, object value)
		{
			((DSkinTabBar)target).TabControl = (TabControl)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiShowBorder(object target, bool value)
		{
			((DSkin.DirectUI.DuiBaseControl)target).ShowBorder = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemTabPage(object target, object value)
		{
			((DSkin.Controls.DSkinTabItem)target).TabPage = (TabPage)value;
		}

		/// <summary>
		/// Casts to ContainerControl, so both a Form and a UserControl qualify. AutoScaleMode
		/// chooses Font, Dpi, Inherit or None scaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object target, AutoScaleMode value)
		{
			((ContainerControl)target).AutoScaleMode = value;
		}

		/// <summary>
		/// Returns the control's live ControlCollection, so controls added through it become child
		/// controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object target)
		{
			return ((Control)target).Controls;
		}

		/// <summary>
		/// Layout containers such as TableLayoutPanel and FlowLayoutPanel space their children by
		/// this Margin.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlMargin(object target, Padding value)
		{
			((Control)target).Margin = value;
		}

		/// <summary>
		/// Control.Name is the key that ControlCollection uses for Find and for its string indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		/// <summary>
		/// Has the same effect as SetControlPadding; it also casts to Control, so any control is
		/// accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContainerPadding(object target, Padding value)
		{
			((Control)target).Padding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object target, Size value)
		{
			((Control)target).Size = value;
		}
	}
}
