/*
 * Provides static one-step accessors that take and return plain object references, cast each one
 * to a concrete WinForms, DSkin or chart type, and then read or write one property, add to a
 * collection or attach an event handler. Getters such as GetAxisX, GetAxisLabelStyle, GetRowStyles
 * and GetTableControls return an inner object typed as object, and the caller passes it on to the
 * matching setter or Add helper. A chain like chart area to axis to label style to font therefore
 * runs through these methods alone. No helper keeps state, and each effect lands on the object
 * passed in. Casts are checked at run time, so an argument of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException once its member is
 * touched.
 */
using DSkin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Model.DataCenter;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using SelnoVio.Base.Controls;
using SelnoVio.Common.Helps;
using DataTable = System.Data.DataTable;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Forms
{
    public partial class UCBalancePayment : UserControlEx
    {
        /// <summary>
        /// Returns the index that the column style collection's Add reports for the new style. For
        /// example, the third style added to an empty collection gets 2.
        /// </summary>
        internal static int AddColumnStyle(object styles, object style)
        {
            return ((TableLayoutColumnStyleCollection)styles).Add((ColumnStyle)style);
        }

        /// <summary>
        /// Hands back the panel's live control collection, typed as object, so it can go straight
        /// into AddTableControl.
        /// </summary>
        internal static object GetTableControls(object panel)
        {
            return ((TableLayoutPanel)panel).Controls;
        }

        /// <summary>
        /// Column and row are zero-based cell positions, so (1, 0) places the control in the second
        /// column of the first row.
        /// </summary>
        internal static void AddTableControl(object controls, object control, int column, int row)
        {
            ((TableLayoutControlCollection)controls).Add((Control)control, column, row);
        }

        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }

        internal static void SetPadding(object control, Padding value)
        {
            ((Control)control).Padding = value;
        }

        /// <summary>
        /// RightBottom exists only on DSkinTableLayoutPanel, so a plain TableLayoutPanel fails this
        /// cast even though the other panel helpers accept it.
        /// </summary>
        internal static void SetRightBottom(object panel, object image)
        {
            ((DSkinTableLayoutPanel)panel).RightBottom = (Image)image;
        }

        /// <summary>
        /// The row count sets how many rows the panel lays out, and the styles added through
        /// GetRowStyles and AddRowStyle size those rows.
        /// </summary>
        internal static void SetRowCount(object panel, int value)
        {
            ((TableLayoutPanel)panel).RowCount = value;
        }

        internal static object GetRowStyles(object panel)
        {
            return ((TableLayoutPanel)panel).RowStyles;
        }

        /// <summary>
        /// Like AddColumnStyle, this returns the zero-based position of the new row style in its
        /// collection.
        /// </summary>
        internal static int AddRowStyle(object styles, object style)
        {
            return ((TableLayoutRowStyleCollection)styles).Add((RowStyle)style);
        }

        /// <summary>
        /// The render object must be a DuiBackgroundRender. It is not a Control, so none of the
        /// Control helpers here apply to it.
        /// </summary>
        internal static void SetRenderBorderColor(object render, Color value)
        {
            ((DSkin.DirectUI.DuiBackgroundRender)render).BorderColor = value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((DSkinLabel)label).TextAlign = value;
        }

        internal static void SetLabelTextInnerPadding(object label, Padding value)
        {
            ((DSkinLabel)label).TextInnerPadding = value;
        }

        /// <summary>
        /// Adds a subscriber rather than replacing one, so calling this twice with the same handler
        /// makes it run twice per text change. The handler must already be an EventHandler
        /// instance, because a delegate of another type fails the cast even when its signature
        /// matches.
        /// </summary>
        internal static void AddTextChanged(object control, object handler)
        {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Tag accepts any object, so the value is stored as given without a cast.
        /// </summary>
        internal static void SetControlTag(object control, object value)
        {
            ((Control)control).Tag = value;
        }

        /// <summary>
        /// Only a ChartEx passes this cast, whereas the borderline helpers below cast to Chart.
        /// </summary>
        internal static void SetChartExBackColor(object chart, Color value)
        {
            ((ChartEx)chart).BackColor = value;
        }

        internal static void SetChartBorderlineColor(object chart, Color value)
        {
            ((Chart)chart).BorderlineColor = value;
        }

        internal static void SetChartBorderlineDashStyle(object chart, ChartDashStyle value)
        {
            ((Chart)chart).BorderlineDashStyle = value;
        }

        /// <summary>
        /// Returns the area's primary X axis for use by the axis helpers below, such as
        /// GetAxisLabelStyle, SetAxisTitle and GetAxisMajorGrid.
        /// </summary>
        internal static object GetAxisX(object area)
        {
            return ((ChartArea)area).AxisX;
        }

        internal static void SetAxisLabelAutoFit(object axis, bool value)
        {
            ((Axis)axis).IsLabelAutoFit = value;
        }

        internal static object GetAxisLabelStyle(object axis)
        {
            // The library returns the axis's own LabelStyle instance, so SetLabelStyleFont,
            // SetLabelStyleForeColor and SetLabelStyleFormat change that axis's labels directly.
            return ((Axis)axis).LabelStyle;
        }

        internal static void SetLabelStyleFont(object labelStyle, object font)
        {
            ((LabelStyle)labelStyle).Font = (Font)font;
        }

        internal static void SetLabelStyleForeColor(object labelStyle, Color value)
        {
            ((LabelStyle)labelStyle).ForeColor = value;
        }

        internal static void SetAxisLineColor(object axis, Color value)
        {
            ((Axis)axis).LineColor = value;
        }

        internal static object GetAxisMajorGrid(object axis)
        {
            return ((Axis)axis).MajorGrid;
        }

        internal static void SetGridLineColor(object grid, Color value)
        {
            ((Grid)grid).LineColor = value;
        }

        /// <summary>
        /// In the chart library, TickMark derives from Grid, so SetGridLineColor works on the
        /// object returned here as well as on MajorGrid.
        /// </summary>
        internal static object GetAxisMajorTickMark(object axis)
        {
            return ((Axis)axis).MajorTickMark;
        }

        /// <summary>
        /// A null title passes the string cast and is assigned as null.
        /// </summary>
        internal static void SetAxisTitle(object axis, object title)
        {
            ((Axis)axis).Title = (string)title;
        }

        internal static void SetAxisTitleAlignment(object axis, StringAlignment value)
        {
            ((Axis)axis).TitleAlignment = value;
        }

        internal static void SetAxisTitleFont(object axis, object font)
        {
            ((Axis)axis).TitleFont = (Font)font;
        }

        internal static Color GetDodgerBlue()
        {
            // Color is a struct, so callers receive a copy, and changing that copy affects nothing
            // else.
            return Color.DodgerBlue;
        }

        internal static void SetAxisTitleForeColor(object axis, Color value)
        {
            ((Axis)axis).TitleForeColor = value;
        }

        internal static object GetAxisY(object area)
        {
            return ((ChartArea)area).AxisY;
        }

        internal static object GetAxisY2(object area)
        {
            // AxisY2 is a separate axis object from AxisY, so styling one through these helpers
            // leaves the other unchanged.
            return ((ChartArea)area).AxisY2;
        }

        /// <summary>
        /// The format is a .NET format string applied to each axis label. For example, "N2" renders
        /// 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        internal static void SetLabelStyleFormat(object labelStyle, object format)
        {
            ((LabelStyle)labelStyle).Format = (string)format;
        }

        internal static void SetChartAreaBackColor(object area, Color value)
        {
            ((ChartArea)area).BackColor = value;
        }

        internal static void SetChartAreaSameFontSize(object area, bool value)
        {
            ((ChartArea)area).IsSameFontSizeForAllAxes = value;
        }

        /// <summary>
        /// Any ChartNamedElement fits here, such as a ChartArea, Series or Legend.
        /// SetSeriesChartArea and SetSeriesLegend link a series to an area or legend by this name
        /// string, so the strings must match exactly.
        /// </summary>
        internal static void SetChartElementName(object element, object name)
        {
            ((ChartNamedElement)element).Name = (string)name;
        }

        /// <summary>
        /// ChartTitle exists only on ChartEx, so the same cast rule as SetChartExBackColor applies.
        /// </summary>
        internal static void SetChartExTitle(object chart, object title)
        {
            ((ChartEx)chart).ChartTitle = (string)title;
        }

        /// <summary>
        /// A null menu passes the cast and detaches any context menu from the control.
        /// </summary>
        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        internal static void SetLegendBackColor(object legend, Color value)
        {
            ((Legend)legend).BackColor = value;
        }

        internal static void SetLegendFont(object legend, object font)
        {
            ((Legend)legend).Font = (Font)font;
        }

        internal static void SetLegendForeColor(object legend, Color value)
        {
            ((Legend)legend).ForeColor = value;
        }

        internal static void SetLegendTextAutoFit(object legend, bool value)
        {
            ((Legend)legend).IsTextAutoFit = value;
        }

        /// <summary>
        /// The series names its area by string rather than holding a reference, so a later rename
        /// through SetChartElementName breaks the link.
        /// </summary>
        internal static void SetSeriesChartArea(object series, object area)
        {
            ((Series)series).ChartArea = (string)area;
        }

        /// <summary>
        /// Series and DataPoint both derive from DataPointCustomProperties, so this and the point
        /// helpers below style a whole series or a single point alike. The value is one string of
        /// comma-separated Name=Value pairs, such as "PieLabelStyle=Outside, PieLineColor=Black".
        /// </summary>
        internal static void SetCustomProperties(object properties, object value)
        {
            ((DataPointCustomProperties)properties).CustomProperties = (string)value;
        }

        internal static void SetPointFont(object properties, object font)
        {
            ((DataPointCustomProperties)properties).Font = (Font)font;
        }

        internal static void SetPointLabel(object properties, object label)
        {
            ((DataPointCustomProperties)properties).Label = (string)label;
        }

        internal static Color ColorFromArgb(int alpha, int red, int green, int blue)
        {
            // Each component must lie between 0 and 255, or Color.FromArgb throws
            // ArgumentException. For example, (128, 255, 0, 0) gives red at about half opacity.
            return Color.FromArgb(alpha, red, green, blue);
        }

        internal static void SetPointLabelBackColor(object properties, Color value)
        {
            ((DataPointCustomProperties)properties).LabelBackColor = value;
        }

        internal static Color GetWhiteSmoke()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetPointLabelForeColor(object properties, Color value)
        {
            ((DataPointCustomProperties)properties).LabelForeColor = value;
        }

        /// <summary>
        /// LabelToolTip appears over the data label, whereas SetPointToolTip sets the tooltip shown
        /// over the point itself.
        /// </summary>
        internal static void SetPointLabelToolTip(object properties, object toolTip)
        {
            ((DataPointCustomProperties)properties).LabelToolTip = (string)toolTip;
        }

        /// <summary>
        /// Like SetSeriesChartArea, this takes a legend's name string, which must match the Name
        /// given to a Legend.
        /// </summary>
        internal static void SetSeriesLegend(object series, object legend)
        {
            ((Series)series).Legend = (string)legend;
        }

        internal static void SetPointLegendText(object properties, object text)
        {
            ((DataPointCustomProperties)properties).LegendText = (string)text;
        }

        internal static void SetPointToolTip(object properties, object toolTip)
        {
            ((DataPointCustomProperties)properties).ToolTip = (string)toolTip;
        }

        /// <summary>
        /// XValueMember names the data-source column that supplies X values when the chart is
        /// data-bound.
        /// </summary>
        internal static void SetSeriesXValueMember(object series, object member)
        {
            ((Series)series).XValueMember = (string)member;
        }

        /// <summary>
        /// XValueType controls how X values are read and formatted. For example, Date makes the
        /// chart treat them as dates rather than plain numbers.
        /// </summary>
        internal static void SetSeriesXValueType(object series, ChartValueType value)
        {
            ((Series)series).XValueType = value;
        }

        /// <summary>
        /// YValueMembers can list several column names separated by commas, one for each Y value
        /// the chart type needs. A candlestick series, for example, needs four.
        /// </summary>
        internal static void SetSeriesYValueMembers(object series, object members)
        {
            ((Series)series).YValueMembers = (string)members;
        }

        internal static void SetChartSize(object chart, Size value)
        {
            ((Chart)chart).Size = value;
        }

        /// <summary>
        /// Each DSkin menu setter casts to DSkinContextMenuStrip, so a plain ContextMenuStrip
        /// instance fails the cast.
        /// </summary>
        internal static void SetMenuArrow(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).Arrow = value;
        }

        internal static void SetMenuBack(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).Back = value;
        }

        internal static void SetToolStripBackColor(object strip, Color value)
        {
            ((ToolStrip)strip).BackColor = value;
        }

        internal static void SetMenuBackRadius(object menu, int value)
        {
            ((DSkinContextMenuStrip)menu).BackRadius = value;
        }

        internal static void SetMenuBase(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).Base = value;
        }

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

        internal static void SetToolStripImageScalingSize(object strip, Size value)
        {
            ((ToolStrip)strip).ImageScalingSize = value;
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
        /// AddRange appends the items in array order. The argument must be an array; a List fails
        /// the cast, but through array covariance an array of a derived type such as
        /// ToolStripMenuItem[] passes.
        /// </summary>
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        internal static void SetMenuItemSplitter(object menu, Color value)
        {
            ((DSkinContextMenuStrip)menu).ItemSplitter = value;
        }

        internal static Color GetControlLightLight()
        {
            // ControlLightLight follows the current Windows colour scheme, unlike the fixed named
            // colours returned by GetDodgerBlue and GetWhiteSmoke.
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
        /// Opening can be cancelled, because a handler that sets e.Cancel to true stops the
        /// drop-down from showing. Like AddTextChanged, each call adds one more subscriber.
        /// </summary>
        internal static void AddOpening(object dropDown, object handler)
        {
            ((ToolStripDropDown)dropDown).Opening += (CancelEventHandler)handler;
        }

        /// <summary>
        /// Setting CheckState also updates the item's Checked flag, because Checked is true for
        /// both Checked and Indeterminate.
        /// </summary>
        internal static void SetMenuItemCheckState(object item, CheckState value)
        {
            ((ToolStripMenuItem)item).CheckState = value;
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size value)
        {
            ((ToolStripItem)item).Size = value;
        }

        /// <summary>
        /// Like the Control Tag, the item's Tag keeps any object without a cast.
        /// </summary>
        internal static void SetToolStripItemTag(object item, object value)
        {
            ((ToolStripItem)item).Tag = value;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Each call adds another Click subscriber, so registering the same handler twice runs it
        /// twice per click.
        /// </summary>
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// With CheckOnClick true, every click flips the item's Checked state, so a value set
        /// through SetMenuItemCheckState holds only until the next click.
        /// </summary>
        internal static void SetMenuItemCheckOnClick(object item, bool value)
        {
            ((ToolStripMenuItem)item).CheckOnClick = value;
        }

        /// <summary>
        /// The remaining button helpers cast to DSkinButton, so any other button type fails the
        /// cast.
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
    }
}
