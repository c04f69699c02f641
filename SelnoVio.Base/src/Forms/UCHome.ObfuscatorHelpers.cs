/*
 * Static helpers for UCHome each take a control, collection or value typed as object. Each one
 * casts it to a concrete DSkin or WinForms type, then sets one property, reads one member, adds
 * one item or calls one method on it. Getters return the grid's scroll bars and page buttons, a
 * panel's DUI control collection and a table layout's style and control collections as object, so
 * a caller can feed the result straight into the matching setter or Add helper. No state is kept
 * between calls, and each helper works only on the arguments it receives. A wrong runtime type
 * makes the cast throw InvalidCastException, and a null target throws when its member is reached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Base.DataGridViewPager;
using SelnoVio.Base.Properties;
using SelnoVio.Common;
using SelnoVio.Common.Enums;
using SelnoVio.Model;
using SelnoVio.Model.WeiXinPay;
using Newtonsoft.Json;

namespace SelnoVio.Base.Forms
{
	public partial class UCHome : UserControlEx
	{
		/// <summary>
		/// The grid argument must be a DSkinGridList at run time, and EnabledOrder is assigned
		/// directly from value.
		/// </summary>
		internal static void SetGridEnabledOrder(object grid, bool value)
		{
			((DSkinGridList)grid).EnabledOrder = value;
		}

		internal static void SetGridEnablePage(object grid, bool value)
		{
			((DSkinGridList)grid).EnablePage = value;
		}

		/// <summary>
		/// Returns the first-page button as object so it can be passed on. Whichever helper
		/// receives it applies its own cast, so the button must match that helper's expected type.
		/// </summary>
		internal static object GetGridFirstPageButton(object grid)
		{
			return ((DSkinGridList)grid).FirstPageButton;
		}

		internal static object GetGridGoPageButton(object grid)
		{
			return ((DSkinGridList)grid).GoPageButton;
		}

		internal static void SetGridLineColor(object grid, Color value)
		{
			((DSkinGridList)grid).GridLineColor = value;
		}

		internal static void SetGridLineShowMode(object grid, GridLineShowModes value)
		{
			((DSkinGridList)grid).GridLineShowMode = value;
		}

		/// <summary>
		/// value is cast to Font. A null reference passes the cast and is assigned as-is, while any
		/// object that is not a Font throws.
		/// </summary>
		internal static void SetGridHeaderFont(object grid, object value)
		{
			((DSkinGridList)grid).HeaderFont = (Font)value;
		}

		internal static void SetGridHeaderForeColor(object grid, Color value)
		{
			((DSkinGridList)grid).HeaderForeColor = value;
		}

		internal static void SetGridHoverItemsBackColor(object grid, Color value)
		{
			((DSkinGridList)grid).HoverItemsBackColor = value;
		}

		/// <summary>
		/// The result, like the one from GetGridVerticalScrollBar, can be passed to the
		/// SetScrollBar* helpers. Those cast to DuiScrollBar, so this works only if the returned
		/// object is one.
		/// </summary>
		internal static object GetGridHorizontalScrollBar(object grid)
		{
			return ((DSkinGridList)grid).HScrollBar;
		}

		internal static void SetScrollBarArrowHoverColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ArrowHoverColor = value;
		}

		/// <summary>
		/// Returns the framework's fixed DimGray. GetTransparentColor and GetWhiteSmokeColor follow
		/// the same pattern for their colors.
		/// </summary>
		internal static Color GetDimGrayColor()
		{
			return Color.DimGray;
		}

		internal static void SetScrollBarArrowNormalColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ArrowNormalColor = value;
		}

		/// <summary>
		/// Casts to DuiBaseControl, unlike SetHostControlAutoSize, which casts to Control. The two
		/// are not interchangeable, so pick the one matching the object's runtime type.
		/// </summary>
		internal static void SetControlAutoSize(object control, bool value)
		{
			((DuiBaseControl)control).AutoSize = value;
		}

		internal static void SetScrollBarFillet(object scrollBar, bool value)
		{
			((DuiScrollBar)scrollBar).Fillet = value;
		}

		internal static void SetScrollBarMaximum(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).Maximum = value;
		}

		internal static void SetScrollBarOrientation(object scrollBar, Orientation value)
		{
			((DuiScrollBar)scrollBar).Orientation = value;
		}

		/// <summary>
		/// The DuiScrollBar property is spelled ScrollBarLenght, and this helper sets it under a
		/// different name.
		/// </summary>
		internal static void SetScrollBarLength(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).ScrollBarLenght = value;
		}

		internal static void SetScrollBarNormalColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ScrollBarNormalColor = value;
		}

		/// <summary>
		/// ScrollBarPartitionWidth takes a Padding, so one call sets all four sides. For example,
		/// new Padding(2) sets each side to 2.
		/// </summary>
		internal static void SetScrollBarPartitionWidth(object scrollBar, Padding value)
		{
			((DuiScrollBar)scrollBar).ScrollBarPartitionWidth = value;
		}

		/// <summary>
		/// The helper's name says Shown, but the property it changes is Visible on the DUI control.
		/// </summary>
		internal static void SetControlShown(object control, bool value)
		{
			((DuiBaseControl)control).Visible = value;
		}

		internal static object GetGridLastPageButton(object grid)
		{
			return ((DSkinGridList)grid).LastPageButton;
		}

		internal static object GetGridNextPageButton(object grid)
		{
			return ((DSkinGridList)grid).NextPageButton;
		}

		internal static void SetGridRowHeight(object grid, int value)
		{
			((DSkinGridList)grid).RowHeight = value;
		}

		/// <summary>
		/// value is cast to DSkinGridListRow. Null passes the cast and is assigned unchanged, and
		/// any other type throws.
		/// </summary>
		internal static void SetGridSelectedItem(object grid, object value)
		{
			((DSkinGridList)grid).SelectedItem = (DSkinGridListRow)value;
		}

		internal static void SetGridSelectedItemsBackColor(object grid, Color value)
		{
			((DSkinGridList)grid).SelectedItemsBackColor = value;
		}

		internal static void SetGridSingleItemsBackColor(object grid, Color value)
		{
			((DSkinGridList)grid).SingleItemsBackColor = value;
		}

		internal static object GetGridVerticalScrollBar(object grid)
		{
			return ((DSkinGridList)grid).VScrollBar;
		}

		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}

		internal static void SetControlEnabledState(object control, bool value)
		{
			((DuiBaseControl)control).Enabled = value;
		}

		internal static void SetScrollBarLargeChange(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).LargeChange = value;
		}

		internal static void SetControlMargin(object control, Padding value)
		{
			((DuiBaseControl)control).Margin = value;
		}

		internal static void SetScrollBarHoverColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ScrollBarHoverColor = value;
		}

		internal static void SetScrollBarPressColor(object scrollBar, Color value)
		{
			((DuiScrollBar)scrollBar).ScrollBarPressColor = value;
		}

		internal static void SetScrollBarShowArrow(object scrollBar, bool value)
		{
			((DuiScrollBar)scrollBar).ShowArrow = value;
		}

		internal static void SetControlShowBorder(object control, bool value)
		{
			((DuiBaseControl)control).ShowBorder = value;
		}

		internal static void SetScrollBarSmallChange(object scrollBar, int value)
		{
			((DuiScrollBar)scrollBar).SmallChange = value;
		}

		/// <summary>
		/// handler must be an EventHandler delegate, and a delegate of another type fails the cast
		/// before anything is subscribed.
		/// </summary>
		internal static void AddGridDataSourceChangedHandler(object grid, object handler)
		{
			((DSkinGridList)grid).DataSourceChanged += (EventHandler)handler;
		}

		internal static void SetHostControlDock(object control, DockStyle value)
		{
			((Control)control).Dock = value;
		}

		/// <summary>
		/// Returns the panel's DUIControls collection. Pass it as the first argument of
		/// AddDuiControl to place a DUI control inside this panel.
		/// </summary>
		internal static object GetPanelDuiControls(object panel)
		{
			return ((DSkinPanel)panel).DUIControls;
		}

		/// <summary>
		/// collection must be a DuiControlCollection and control a DuiBaseControl. Each argument is
		/// cast to a different type, so swapping them throws.
		/// </summary>
		internal static void AddDuiControl(object collection, object control)
		{
			((DuiControlCollection)collection).Add((DuiBaseControl)control);
		}

		/// <summary>
		/// Each of the three DesignModeCan* helpers sets one flag on its own, and none of them
		/// changes the other two.
		/// </summary>
		internal static void SetControlDesignModeCanMove(object control, bool value)
		{
			((DuiBaseControl)control).DesignModeCanMove = value;
		}

		internal static void SetControlDesignModeCanResize(object control, bool value)
		{
			((DuiBaseControl)control).DesignModeCanResize = value;
		}

		internal static void SetControlDesignModeCanSelect(object control, bool value)
		{
			((DuiBaseControl)control).DesignModeCanSelect = value;
		}

		/// <summary>
		/// images is cast to Image[]. Array covariance lets a Bitmap[] pass as well, while a single
		/// Image or a List&lt;Image&gt; throws.
		/// </summary>
		internal static void SetPictureBoxImages(object pictureBox, object images)
		{
			((DuiPictureBox)pictureBox).Images = (Image[])images;
		}

		internal static void SetPictureBoxSizeMode(object pictureBox, PictureBoxSizeMode value)
		{
			((DuiPictureBox)pictureBox).SizeMode = value;
		}

		internal static void SetControlAnchor(object control, AnchorStyles value)
		{
			((DuiBaseControl)control).Anchor = value;
		}

		internal static Color GetWhiteSmokeColor()
		{
			return Color.WhiteSmoke;
		}

		/// <summary>
		/// Returns the result of Resources.wugHz6RflC as object. Callers can pass it to any helper
		/// that casts its argument to Image, such as SetDuiButtonImage or
		/// SetTableLayoutRightBottomImage.
		/// </summary>
		internal static object GetResourceImage()
		{
			return Resources.wugHz6RflC();
		}

		/// <summary>
		/// Casts to DuiButton, whereas SetSkinButtonImage sets a property also named Image but on
		/// DSkinButton. Choose by the button's runtime type.
		/// </summary>
		internal static void SetDuiButtonImage(object button, object image)
		{
			((DuiButton)button).Image = (Image)image;
		}

		internal static void SetDuiButtonImageAlign(object button, ContentAlignment value)
		{
			((DuiButton)button).ImageAlign = value;
		}

		internal static void SetDuiButtonImageSize(object button, Size value)
		{
			((DuiButton)button).ImageSize = value;
		}

		internal static void SetControlToolTip(object control, object toolTip)
		{
			((DuiBaseControl)control).ToolTip = (string)toolTip;
		}

		/// <summary>
		/// Casts to DSkinTableLayoutPanel, whereas the column, row and control helpers below cast
		/// only to TableLayoutPanel. Those helpers therefore also accept a plain WinForms
		/// TableLayoutPanel.
		/// </summary>
		internal static void SetTableLayoutBitmapCache(object panel, bool value)
		{
			((DSkinTableLayoutPanel)panel).BitmapCache = value;
		}

		internal static void SetTableLayoutColumnCount(object panel, int value)
		{
			((TableLayoutPanel)panel).ColumnCount = value;
		}

		internal static object GetTableLayoutColumnStyles(object panel)
		{
			return ((TableLayoutPanel)panel).ColumnStyles;
		}

		/// <summary>
		/// Returns the index the style receives from TableLayoutColumnStyleCollection.Add. For
		/// example, the third style added to an empty collection returns 2, and
		/// AddTableLayoutRowStyle counts rows the same way.
		/// </summary>
		internal static int AddTableLayoutColumnStyle(object styles, object style)
		{
			return ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);
		}

		internal static object GetTableLayoutControls(object panel)
		{
			return ((TableLayoutPanel)panel).Controls;
		}

		/// <summary>
		/// Places control in the given cell, with column before row as
		/// TableLayoutControlCollection.Add expects. Swapping them puts the control in the
		/// transposed cell, so (1, 0) is column 1 of row 0.
		/// </summary>
		internal static void AddTableLayoutControl(object controls, object control, int column, int row)
		{
			((TableLayoutControlCollection)controls).Add((Control)control, column, row);
		}

		internal static void SetTableLayoutRightBottomImage(object panel, object image)
		{
			((DSkinTableLayoutPanel)panel).RightBottom = (Image)image;
		}

		internal static void SetTableLayoutRowCount(object panel, int value)
		{
			((TableLayoutPanel)panel).RowCount = value;
		}

		internal static object GetTableLayoutRowStyles(object panel)
		{
			return ((TableLayoutPanel)panel).RowStyles;
		}

		internal static int AddTableLayoutRowStyle(object styles, object style)
		{
			return ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);
		}

		/// <summary>
		/// The button helpers from here to SetButtonTextPadding cast to DSkinButton, so a DuiButton
		/// passed to them throws.
		/// </summary>
		internal static void SetButtonBaseColor(object button, Color value)
		{
			((DSkinButton)button).BaseColor = value;
		}

		internal static void SetButtonBorderWidth(object button, int value)
		{
			((DSkinButton)button).ButtonBorderWidth = value;
		}

		internal static void SetButtonDialogResult(object button, DialogResult value)
		{
			((DSkinButton)button).DialogResult = value;
		}

		internal static void SetButtonHoverColor(object button, Color value)
		{
			((DSkinButton)button).HoverColor = value;
		}

		internal static void SetButtonHoverImage(object button, object image)
		{
			((DSkinButton)button).HoverImage = (Image)image;
		}

		internal static void SetSkinButtonImage(object button, object image)
		{
			((DSkinButton)button).Image = (Image)image;
		}

		internal static void SetButtonImageOffset(object button, Point value)
		{
			((DSkinButton)button).ImageOffset = value;
		}

		internal static void SetButtonNormalImage(object button, object image)
		{
			((DSkinButton)button).NormalImage = (Image)image;
		}

		internal static void SetButtonPressColor(object button, Color value)
		{
			((DSkinButton)button).PressColor = value;
		}

		internal static void SetButtonPressedImage(object button, object image)
		{
			((DSkinButton)button).PressedImage = (Image)image;
		}

		internal static void SetButtonRadius(object button, int value)
		{
			((DSkinButton)button).Radius = value;
		}

		internal static void SetButtonShowBorder(object button, bool value)
		{
			((DSkinButton)button).ShowButtonBorder = value;
		}

		/// <summary>
		/// With TabStop false, the WinForms control is skipped when focus moves with the Tab key.
		/// </summary>
		internal static void SetHostControlTabStop(object control, bool value)
		{
			((Control)control).TabStop = value;
		}

		internal static void SetLabelTextAlign(object label, ContentAlignment value)
		{
			((DSkinLabel)label).TextAlign = value;
		}

		internal static void SetButtonTextPadding(object button, int value)
		{
			((DSkinButton)button).TextPadding = value;
		}

		internal static void SetControlBitmapCache(object control, bool value)
		{
			((DuiBaseControl)control).BitmapCache = value;
		}

		/// <summary>
		/// Returns DuiBackgroundRender as object without a further cast, and its type is checked
		/// only by whatever helper receives it.
		/// </summary>
		internal static object GetTableLayoutBackgroundRender(object panel)
		{
			return ((DSkinTableLayoutPanel)panel).DuiBackgroundRender;
		}

		internal static void SetHostControlAutoSize(object control, bool value)
		{
			((Control)control).AutoSize = value;
		}

		internal static void SetHostControlTag(object control, object tag)
		{
			((Control)control).Tag = tag;
		}

		internal static void SetControlDock(object control, DockStyle value)
		{
			((DuiBaseControl)control).Dock = value;
		}

		internal static void SetControlVirtualization(object control, bool value)
		{
			((DuiBaseControl)control).Virtualization = value;
		}

		/// <summary>
		/// Returns the shared Cursors.Hand instance, which suits SetControlCursor since that helper
		/// casts its argument to Cursor.
		/// </summary>
		internal static object GetHandCursor()
		{
			return Cursors.Hand;
		}

		internal static void SetControlCursor(object control, object cursor)
		{
			((DuiBaseControl)control).Cursor = (Cursor)cursor;
		}

		/// <summary>
		/// The FontAwesomeChars value selects the glyph the DuiIcon shows, and SetIconSize sets its
		/// size separately as a float.
		/// </summary>
		internal static void SetIconGlyph(object icon, FontAwesomeChars value)
		{
			((DuiIcon)icon).Icon = value;
		}

		internal static void SetIconSize(object icon, float value)
		{
			((DuiIcon)icon).IconSize = value;
		}

		internal static void SetControlTag(object control, object tag)
		{
			((DuiBaseControl)control).Tag = tag;
		}

		/// <summary>
		/// Casts to ContainerControl, so any UserControl or Form qualifies, while a plain Control
		/// throws.
		/// </summary>
		internal static void SetContainerAutoScaleMode(object container, AutoScaleMode value)
		{
			((ContainerControl)container).AutoScaleMode = value;
		}

		internal static object GetHostControlChildren(object control)
		{
			return ((Control)control).Controls;
		}

		internal static void SetHostControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void SetHostControlSize(object control, Size value)
		{
			((Control)control).Size = value;
		}

		/// <summary>
		/// Casts to UserControl, so only a UserControl or a subclass can take the Load handler.
		/// handler must be an EventHandler.
		/// </summary>
		internal static void AddLoadHandler(object control, object handler)
		{
			((UserControl)control).Load += (EventHandler)handler;
		}

		/// <summary>
		/// With performLayout false, layout resumes without an immediate pass, and
		/// RefreshHostLayout can then run PerformLayout explicitly. Passing true performs the
		/// pending layout at once instead.
		/// </summary>
		internal static void ResumeHostLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		internal static void RefreshHostLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		/// <summary>
		/// component must implement ISupportInitialize. EndInit signals that property setting is
		/// finished, so call it after that component's properties are all set.
		/// </summary>
		internal static void FinishInitialization(object component)
		{
			((ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// Has the same body as ResumeHostLayout: both cast to Control and call
		/// ResumeLayout(performLayout).
		/// </summary>
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}
	}
}
