/*
 * Static adapters that style and wire up context menus, a tool strip, a grid list with paging
 * buttons and scroll bars, bordered controls and a date page. Each method takes its target as
 * object, casts it to one DSkin or Windows Forms type, and then sets one property, reads one
 * property or subscribes one handler. Getters such as GetToolStripItems, the page-button and
 * scroll-bar getters and the Borders getters return child objects as object, so they can be passed
 * straight to the setters that cast them back. No state is kept between calls, so the last value
 * written to a property wins. For every method with a target, a wrong runtime type throws
 * InvalidCastException at the cast, and a null target passes the cast but throws
 * NullReferenceException at the member access.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
	public partial class UCQuickQuery : UserControlEx
	{
		/// <summary>
		/// The NoInlining attribute, which every method here carries, stops the JIT from folding
		/// this body into its callers. The method therefore stays a separate frame in stack traces
		/// and keeps its own cast check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemBorderShow(object menu, bool value)
		{
			((DSkinContextMenuStrip)menu).ItemBorderShow = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemHover(object menu, Color value)
		{
			((DSkinContextMenuStrip)menu).ItemHover = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemPressed(object menu, Color value)
		{
			((DSkinContextMenuStrip)menu).ItemPressed = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemRadius(object menu, int value)
		{
			((DSkinContextMenuStrip)menu).ItemRadius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemRadiusStyle(object menu, RoundStyle value)
		{
			((DSkinContextMenuStrip)menu).ItemRadiusStyle = value;
		}

		/// <summary>
		/// Returns the strip's own live Items collection, not a snapshot, so items added to this
		/// result through AddToolStripItemRange appear in the strip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object toolStrip)
		{
			return ((ToolStrip)toolStrip).Items;
		}

		/// <summary>
		/// The range must be an array whose element type is ToolStripItem or derives from it. Array
		/// covariance lets a ToolStripMenuItem[] pass this cast, but an object[] or a
		/// List&lt;ToolStripItem&gt; throws even if every element is an item. Items are appended in
		/// array order after any already present.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItemRange(object items, object range)
		{
			((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemSplitter(object menu, Color value)
		{
			((DSkinContextMenuStrip)menu).ItemSplitter = value;
		}

		/// <summary>
		/// SystemColors values follow the current Windows colour scheme, so this can differ between
		/// machines. GetGainsboroColor and GetDimGrayColor return fixed named colours.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlLightLightColor()
		{
			return SystemColors.ControlLightLight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemSplitterShadowColor(object menu, Color value)
		{
			((DSkinContextMenuStrip)menu).ItemSplitterShadowColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuRadiusStyle(object menu, RoundStyle value)
		{
			((DSkinContextMenuStrip)menu).RadiusStyle = value;
		}

		/// <summary>
		/// Casts to the Windows Forms ToolStripDropDownMenu rather than DSkinContextMenuStrip, so
		/// any drop-down menu of that type is accepted. ShowCheckMargin decides whether space for
		/// check marks is reserved beside the items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowCheckMargin(object menu, bool value)
		{
			((ToolStripDropDownMenu)menu).ShowCheckMargin = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSkinAllColor(object menu, bool value)
		{
			((DSkinContextMenuStrip)menu).SkinAllColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMenuTextRenderMode(object menu, TextRenderingHint value)
		{
			((DSkinContextMenuStrip)menu).TextRenderMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTitleAnamorphosis(object menu, bool value)
		{
			((DSkinContextMenuStrip)menu).TitleAnamorphosis = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTitleColor(object menu, Color value)
		{
			((DSkinContextMenuStrip)menu).TitleColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTitleRadius(object menu, int value)
		{
			((DSkinContextMenuStrip)menu).TitleRadius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTitleRadiusStyle(object menu, RoundStyle value)
		{
			((DSkinContextMenuStrip)menu).TitleRadiusStyle = value;
		}

		/// <summary>
		/// The handler must already be a CancelEventHandler. A delegate of another type with the
		/// same signature, such as EventHandler&lt;CancelEventArgs&gt;, does not convert and throws
		/// InvalidCastException. A handler that sets Cancel to true stops the drop-down from
		/// opening. Each call adds one more subscription, so calling twice runs the handler twice
		/// per opening.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddOpeningHandler(object dropDown, object handler)
		{
			((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
		}

		/// <summary>
		/// Returns what Resources.MenuImage1 yields, typed as object. SetItemImage casts it back to
		/// Image, so a non-image result fails there rather than here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMenuImage1()
		{
			return Resources.MenuImage1();
		}

		/// <summary>
		/// A null image passes the cast and clears the item's image; an object of any other type
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemImage(object item, object image)
		{
			((ToolStripItem)item).Image = (Image)image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetItemSize(object item, Size value)
		{
			((ToolStripItem)item).Size = value;
		}

		/// <summary>
		/// Follows the same delegate-type rule as AddOpeningHandler, but the handler must be an
		/// EventHandler. Repeated calls stack subscriptions, so one click then runs the handler
		/// once per call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddItemClickHandler(object item, object handler)
		{
			((ToolStripItem)item).Click += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMenuImage2()
		{
			return Resources.MenuImage2();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMenuImage3()
		{
			return Resources.MenuImage3();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMenuImage4()
		{
			return Resources.MenuImage4();
		}

		/// <summary>
		/// Returns the grid's paging button untyped. The DuiButton setters below cast it back and
		/// throw if it is not a DuiButton, while SetDuiBackColor, SetDuiFont and the other
		/// DuiBaseControl setters accept any DuiBaseControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackPageButton(object gridList)
		{
			return ((DSkinGridList)gridList).BackPageButton;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonAdaptImage(object button, bool value)
		{
			((DuiButton)button).AdaptImage = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiBackColor(object control, Color value)
		{
			((DuiBaseControl)control).BackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBaseColor(object button, Color value)
		{
			((DuiButton)button).BaseColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBorderColor(object button, Color value)
		{
			((DuiButton)button).ButtonBorderColor = value;
		}

		/// <summary>
		/// Font, name and text arguments are cast, not converted. Null goes through the cast and is
		/// assigned, while a value of another type, such as a font name string passed here, throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiFont(object control, object font)
		{
			((DuiBaseControl)control).Font = (Font)font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonHoverColor(object button, Color value)
		{
			((DuiButton)button).HoverColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiLocation(object control, Point value)
		{
			((DuiBaseControl)control).Location = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiName(object control, object name)
		{
			((DuiBaseControl)control).Name = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonPressColor(object button, Color value)
		{
			((DuiButton)button).PressColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonRadius(object button, int value)
		{
			((DuiButton)button).Radius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiSize(object control, Size value)
		{
			((DuiBaseControl)control).Size = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiText(object control, object text)
		{
			((DuiBaseControl)control).Text = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object label, ContentAlignment value)
		{
			((DuiLabel)label).TextAlign = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextRenderMode(object label, TextRenderingHint value)
		{
			((DuiLabel)label).TextRenderMode = value;
		}

		/// <summary>
		/// Borders are read from three target types: DSkinBaseControl here, DSkinUserControl in
		/// GetUserControlBorders and DSkinPanel in GetPanelBorders. Each result goes to
		/// SetBordersTopWidth or SetBordersBottomWidth, which cast it back to Borders.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlBorders(object control)
		{
			return ((DSkinBaseControl)control).Borders;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeight(object gridList, int value)
		{
			((DSkinGridList)gridList).ColumnHeight = value;
		}

		/// <summary>
		/// DataPropertyName arrives as object and is cast to string, so null is accepted and a
		/// non-string throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataPropertyName(object column, object name)
		{
			((DSkinGridListColumn)column).DataPropertyName = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDockStyle(object column, DockStyle value)
		{
			((DSkinGridListColumn)column).DockStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object column, object name)
		{
			((DSkinGridListColumn)column).Name = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnVisible(object column, bool value)
		{
			((DSkinGridListColumn)column).Visble = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object column, int value)
		{
			((DSkinGridListColumn)column).Width = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnItemType(object column, ControlType value)
		{
			((DSkinGridListColumn)column).ItemType = value;
		}

		/// <summary>
		/// The columns object must be a Collection&lt;DSkinGridListColumn&gt; and the range an
		/// array of DSkinGridListColumn elements. As with AddToolStripItemRange, an object[] or a
		/// list throws at the cast even when every element is a column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumnRange(object columns, object range)
		{
			((Collection<DSkinGridListColumn>)columns).AddRange((DSkinGridListColumn[])range);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDoubleItemsBackColor(object gridList, Color value)
		{
			((DSkinGridList)gridList).DoubleItemsBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabledOrder(object gridList, bool value)
		{
			((DSkinGridList)gridList).EnabledOrder = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFirstPageButton(object gridList)
		{
			return ((DSkinGridList)gridList).FirstPageButton;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGainsboroColor()
		{
			return Color.Gainsboro;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoPageButton(object gridList)
		{
			return ((DSkinGridList)gridList).GoPageButton;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridLineColor(object gridList, Color value)
		{
			((DSkinGridList)gridList).GridLineColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderFont(object gridList, object font)
		{
			((DSkinGridList)gridList).HeaderFont = (Font)font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHeaderForeColor(object gridList, Color value)
		{
			((DSkinGridList)gridList).HeaderForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHoverItemsBackColor(object gridList, Color value)
		{
			((DSkinGridList)gridList).HoverItemsBackColor = value;
		}

		/// <summary>
		/// Returns the horizontal scroll bar untyped for the DuiScrollBar setters, which cast it
		/// back. GetVScrollBar supplies the vertical bar to the same setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHScrollBar(object gridList)
		{
			return ((DSkinGridList)gridList).HScrollBar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetArrowHoverColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ArrowHoverColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetDimGrayColor()
		{
			return Color.DimGray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetArrowNormalColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ArrowNormalColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiAutoSize(object control, bool value)
		{
			((DuiBaseControl)control).AutoSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarFillet(object scrollBar, bool value)
		{
			((DuiScrollBar)scrollBar).Fillet = value;
		}

		/// <summary>
		/// Maximum, SmallChange and LargeChange are written by separate calls, so each value
		/// reaches the scroll bar on its own in whatever order the caller uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarMaximum(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).Maximum = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarOrientation(object scrollBar, System.Windows.Forms.Orientation value)
		{
			((DuiScrollBar)scrollBar).Orientation = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarLength(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).ScrollBarLenght = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarNormalColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ScrollBarNormalColor = value;
		}

		/// <summary>
		/// Padding carries four separate widths (left, top, right and bottom), so the partition can
		/// differ on each side. For example, new Padding(0, 2, 0, 2) sets only the top and bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarPartitionWidth(object scrollBar, Padding value)
		{
			((DuiScrollBar)scrollBar).ScrollBarPartitionWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarSmallChange(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).SmallChange = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLastPageButton(object gridList)
		{
			return ((DSkinGridList)gridList).LastPageButton;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNextPageButton(object gridList)
		{
			return ((DSkinGridList)gridList).NextPageButton;
		}

		/// <summary>
		/// The row is cast to DSkinGridListRow, so null passes and is assigned as the selection,
		/// while a row object of any other type throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridSelectedItem(object gridList, object row)
		{
			((DSkinGridList)gridList).SelectedItem = (DSkinGridListRow)row;
		}

		/// <summary>
		/// Like ControlLightLight, Highlight follows the Windows colour scheme rather than a fixed
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedItemsBackColor(object gridList, Color value)
		{
			((DSkinGridList)gridList).SelectedItemsBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSingleItemsBackColor(object gridList, Color value)
		{
			((DSkinGridList)gridList).SingleItemsBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetVScrollBar(object gridList)
		{
			return ((DSkinGridList)gridList).VScrollBar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiBitmapCache(object control, bool value)
		{
			((DuiBaseControl)control).BitmapCache = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBarLargeChange(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).LargeChange = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiMargin(object control, Padding value)
		{
			((DuiBaseControl)control).Margin = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiVisible(object control, bool value)
		{
			((DuiBaseControl)control).Visible = value;
		}

		/// <summary>
		/// Same delegate-type rule as AddItemClickHandler: the handler must be an EventHandler. It
		/// sees only data-source changes made after this call, so it must be subscribed before the
		/// first source is set if that change matters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDataSourceChangedHandler(object gridList, object handler)
		{
			((DSkinGridList)gridList).DataSourceChanged += (EventHandler)handler;
		}

		/// <summary>
		/// Casts to the base Windows Forms Control, so any control is accepted, whether from DSkin
		/// or not.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackgroundImageLayout(object control, ImageLayout value)
		{
			((Control)control).BackgroundImageLayout = value;
		}

		/// <summary>
		/// Casts to DSkinUserControl. SetDuiBitmapCache is the separate setter for DuiBaseControl
		/// targets, and the two take different target types.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUserControlBitmapCache(object userControl, bool value)
		{
			((DSkinUserControl)userControl).BitmapCache = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserControlBorders(object userControl)
		{
			return ((DSkinUserControl)userControl).Borders;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersBottomWidth(object borders, int value)
		{
			((Borders)borders).BottomWidth = value;
		}

		/// <summary>
		/// Returns the user control's DuiBackgroundRender object untyped. Nothing in this class
		/// casts it back, so the caller must know its type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDuiBackgroundRender(object userControl)
		{
			return ((DSkinUserControl)userControl).DuiBackgroundRender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRightBottom(object userControl, object image)
		{
			((DSkinUserControl)userControl).RightBottom = (Image)image;
		}

		/// <summary>
		/// This method and the next two subscribe to SelectedValueChanged, ButtonMonthMouseClick
		/// and ButtonMonthForeColorChanged. Each requires a UCDatePage target and an EventHandler
		/// delegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedValueChangedHandler(object datePage, object handler)
		{
			((UCDatePage)datePage).SelectedValueChanged += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddButtonMonthMouseClickHandler(object datePage, object handler)
		{
			((UCDatePage)datePage).ButtonMonthMouseClick += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddButtonMonthForeColorChangedHandler(object datePage, object handler)
		{
			((UCDatePage)datePage).ButtonMonthForeColorChanged += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelBorders(object panel)
		{
			return ((DSkinPanel)panel).Borders;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersTopWidth(object borders, int value)
		{
			((Borders)borders).TopWidth = value;
		}

		/// <summary>
		/// The tool strip setters cast to DSkinToolStrip, which is stricter than the ToolStrip that
		/// GetToolStripItems accepts. A plain ToolStrip can supply its Items but throws here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripArrow(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).Arrow = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripBack(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).Back = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripBackRadius(object toolStrip, int value)
		{
			((DSkinToolStrip)toolStrip).BackRadius = value;
		}

		/// <summary>
		/// Rectangle is a struct passed by value, so changing the caller's variable after this call
		/// does not change the strip's BackRectangle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripBackRectangle(object toolStrip, Rectangle value)
		{
			((DSkinToolStrip)toolStrip).BackRectangle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripBase(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).Base = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripBaseFore(object toolStrip, Color value)
		{
			((DSkinToolStrip)toolStrip).BaseFore = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripBaseForeAnamorphosis(object toolStrip, bool value)
		{
			((DSkinToolStrip)toolStrip).BaseForeAnamorphosis = value;
		}

		/// <summary>
		/// Takes an int, unlike the bool in SetToolStripBaseForeAnamorphosis. The two are separate
		/// properties, so setting one leaves the other as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripBaseForeAnamorphosisBorder(object toolStrip, int value)
		{
			((DSkinToolStrip)toolStrip).BaseForeAnamorphosisBorder = value;
		}
	}
}
