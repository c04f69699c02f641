/*
 * Static pass-through accessors, each taking its target as an untyped object, casting it to one
 * concrete DSkin, Windows Forms or chart type, and then assigning one property or returning one
 * member. No state is kept, so each call touches only the object it is given and calls can come in
 * any order. The getters return the chart's own sub-objects, such as axes, grids and label styles,
 * and callers chain them into the setters. A target of the wrong type throws InvalidCastException
 * at the cast. A null target throws NullReferenceException at the property access.
 */
#region <<using 引用>>

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using DSkin.Common;
using DSkin.Controls;
using Newtonsoft.Json;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Utils;
using SelnoVio.BLL;
using SelnoVio.Model;
using SelnoVio.Common.Extensions;
using SelnoVio.Base.Views.Chart;
using SelnoVio.Common.Controls;

#endregion <<using 引用>>

namespace SelnoVio.Base.Forms
{
    public partial class UCQuickQuery : UserControlEx
    {
        /// <summary>
        /// The cast is to DSkinToolStrip, not ToolStrip, so a plain ToolStrip fails here. The same
        /// holds for each setter below that casts to DSkinToolStrip.
        /// </summary>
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
        /// The image arrives as object and is cast to Image. A null argument passes the cast and
        /// reaches the property as null, while a non-Image argument such as a path string throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetToolStripBaseItemDown(object toolStrip, object image)
        {
            ((DSkinToolStrip)toolStrip).BaseItemDown = (Image)image;
        }

        internal static void SetToolStripBaseItemHover(object toolStrip, Color value)
        {
            ((DSkinToolStrip)toolStrip).BaseItemHover = value;
        }

        /// <summary>
        /// Uses the same object-to-Image cast as SetToolStripBaseItemDown, with the same null and
        /// wrong-type behaviour.
        /// </summary>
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

        /// <summary>
        /// The radius is forwarded with no range check, so the handling of zero or negative values
        /// rests on the DSkinToolStrip property itself.
        /// </summary>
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
        /// The cast target is TabControl, so any TabControl or subclass is accepted. A null
        /// argument passes the cast unchanged.
        /// </summary>
        internal static void SetToolStripBindTabControl(object toolStrip, object tabControl)
        {
            ((DSkinToolStrip)toolStrip).BindTabControl = (TabControl)tabControl;
        }

        /// <summary>
        /// This casts to the Windows Forms base ToolStrip rather than DSkinToolStrip, so it works
        /// on any ToolStrip. With false, items that do not fit are not moved into an overflow
        /// drop-down.
        /// </summary>
        internal static void SetToolStripCanOverflow(object toolStrip, bool value)
        {
            ((ToolStrip)toolStrip).CanOverflow = value;
        }

        /// <summary>
        /// Each call runs the resource accessor again and returns its result typed as object. It
        /// can then be passed to SetToolStripCheckedImage, whose cast requires an Image.
        /// </summary>
        internal static object GetCheckedImageResource()
        {
            return SelnoVio.Base.Properties.Resources.NZsztqvFF();
        }

        internal static void SetToolStripCheckedImage(object toolStrip, object image)
        {
            ((DSkinToolStrip)toolStrip).CheckedImage = (Image)image;
        }

        internal static void SetToolStripDropDownImageSeparator(object toolStrip, Color value)
        {
            ((DSkinToolStrip)toolStrip).DropDownImageSeparator = value;
        }

        internal static void SetToolStripFore(object toolStrip, Color value)
        {
            ((DSkinToolStrip)toolStrip).Fore = value;
        }

        /// <summary>
        /// This casts to the base ToolStrip, so any ToolStrip is accepted.
        /// </summary>
        internal static void SetToolStripGripMargin(object toolStrip, Padding value)
        {
            ((ToolStrip)toolStrip).GripMargin = value;
        }

        /// <summary>
        /// With ToolStripGripStyle.Hidden no grip is drawn, so a margin set through
        /// SetToolStripGripMargin has no visible effect.
        /// </summary>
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

        /// <summary>
        /// The TextRenderingHint decides how item text is rasterised. For example, AntiAlias gives
        /// smoothed glyphs, while SystemDefault follows the system setting.
        /// </summary>
        internal static void SetToolStripTextRenderMode(object toolStrip, TextRenderingHint value)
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

        /// <summary>
        /// The item-level setters cast to ToolStripItem, so they accept buttons, labels and menu
        /// items alike. A ToolStrip passed here fails the cast.
        /// </summary>
        internal static void SetToolStripItemForeColor(object item, Color value)
        {
            ((ToolStripItem)item).ForeColor = value;
        }

        internal static void SetToolStripItemPadding(object item, Padding value)
        {
            ((ToolStripItem)item).Padding = value;
        }

        /// <summary>
        /// ContentAlignment positions the text inside the item's bounds. For example, MiddleLeft
        /// left-aligns the text and centres it vertically.
        /// </summary>
        internal static void SetToolStripItemTextAlign(object item, ContentAlignment value)
        {
            ((ToolStripItem)item).TextAlign = value;
        }

        /// <summary>
        /// This setter requires a ChartEx, while the next two cast to Chart and accept a plain
        /// Chart.
        /// </summary>
        internal static void SetChartExBackColor(object chart, Color value)
        {
            ((ChartEx)chart).BackColor = value;
        }

        internal static void SetChartBorderlineColor(object chart, Color value)
        {
            ((Chart)chart).BorderlineColor = value;
        }

        /// <summary>
        /// The border color set by SetChartBorderlineColor shows only when this style is something
        /// other than ChartDashStyle.NotSet.
        /// </summary>
        internal static void SetChartBorderlineDashStyle(object chart, ChartDashStyle value)
        {
            ((Chart)chart).BorderlineDashStyle = value;
        }

        /// <summary>
        /// Returns the Axis instance the area draws with, so setters applied to the result change
        /// that area. A typical chain is axis, then GetAxisLabelStyle, then SetLabelStyleFont.
        /// </summary>
        internal static object GetChartAreaAxisX(object chartArea)
        {
            return ((ChartArea)chartArea).AxisX;
        }

        /// <summary>
        /// When auto-fit is on, the chart may resize or angle labels itself. Pass false if a font
        /// given to SetLabelStyleFont must hold.
        /// </summary>
        internal static void SetAxisIsLabelAutoFit(object axis, bool value)
        {
            ((Axis)axis).IsLabelAutoFit = value;
        }

        /// <summary>
        /// The returned LabelStyle belongs to the axis and is meant for SetLabelStyleFont and
        /// SetLabelStyleForeColor.
        /// </summary>
        internal static object GetAxisLabelStyle(object axis)
        {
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

        /// <summary>
        /// The returned Grid feeds SetGridLineColor, which colours the gridlines drawn at major
        /// intervals.
        /// </summary>
        internal static object GetAxisMajorGrid(object axis)
        {
            return ((Axis)axis).MajorGrid;
        }

        internal static void SetGridLineColor(object grid, Color value)
        {
            ((Grid)grid).LineColor = value;
        }

        /// <summary>
        /// TickMark derives from Grid, so the returned object can also go to SetGridLineColor to
        /// colour the tick marks.
        /// </summary>
        internal static object GetAxisMajorTickMark(object axis)
        {
            return ((Axis)axis).MajorTickMark;
        }

        internal static void SetAxisTitleFont(object axis, object font)
        {
            ((Axis)axis).TitleFont = (Font)font;
        }

        /// <summary>
        /// This works like GetChartAreaAxisX but returns the vertical axis.
        /// </summary>
        internal static object GetChartAreaAxisY(object chartArea)
        {
            return ((ChartArea)chartArea).AxisY;
        }

        internal static void SetChartAreaBackColor(object chartArea, Color value)
        {
            ((ChartArea)chartArea).BackColor = value;
        }

        /// <summary>
        /// Color.FromArgb needs each component in 0 to 255. For example, (128, 255, 255, 255) gives
        /// half-transparent white, while 256 for any component throws ArgumentException.
        /// </summary>
        internal static Color ColorFromArgb(int alpha, int red, int green, int blue)
        {
            return Color.FromArgb(alpha, red, green, blue);
        }

        /// <summary>
        /// The secondary color is used only when the area also has a gradient or hatch style. With
        /// a plain fill it has no visible effect.
        /// </summary>
        internal static void SetChartAreaBackSecondaryColor(object chartArea, Color value)
        {
            ((ChartArea)chartArea).BackSecondaryColor = value;
        }

        /// <summary>
        /// ChartNamedElement is the base of series, areas, legends and titles. Series refer to
        /// areas and legends by this string, as in SetSeriesChartArea.
        /// </summary>
        internal static void SetChartElementName(object element, object name)
        {
            ((ChartNamedElement)element).Name = (string)name;
        }

        /// <summary>
        /// The ChartEx setters here assign that control's own properties. Fonts arrive as object
        /// and are cast to Font, and text is cast to string.
        /// </summary>
        internal static void SetChartExChartFont(object chart, object font)
        {
            ((ChartEx)chart).ChartFont = (Font)font;
        }

        internal static void SetChartExChartLegendFont(object chart, object font)
        {
            ((ChartEx)chart).ChartLegendFont = (Font)font;
        }

        internal static void SetChartExChartTitle(object chart, object title)
        {
            ((ChartEx)chart).ChartTitle = (string)title;
        }

        internal static void SetChartExLabelBackColor(object chart, Color value)
        {
            ((ChartEx)chart).LabelBackColor = value;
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

        /// <summary>
        /// When true, legend entries get equal widths instead of each fitting its own text.
        /// </summary>
        internal static void SetLegendIsEquallySpacedItems(object legend, bool value)
        {
            ((Legend)legend).IsEquallySpacedItems = value;
        }

        /// <summary>
        /// When true, the legend may shrink its text to fit, so the font given to SetLegendFont is
        /// not guaranteed.
        /// </summary>
        internal static void SetLegendIsTextAutoFit(object legend, bool value)
        {
            ((Legend)legend).IsTextAutoFit = value;
        }

        /// <summary>
        /// The series stores the area's name, not the area object. The string must equal that
        /// area's Name, and passing the ChartArea itself throws InvalidCastException.
        /// </summary>
        internal static void SetSeriesChartArea(object series, object chartArea)
        {
            ((Series)series).ChartArea = (string)chartArea;
        }

        /// <summary>
        /// The string replaces the whole set of custom properties and uses comma-separated
        /// Name=Value pairs, for example "PieLabelStyle=Outside, PointWidth=0.6".
        /// </summary>
        internal static void SetPointCustomProperties(object properties, object value)
        {
            ((DataPointCustomProperties)properties).CustomProperties = (string)value;
        }

        /// <summary>
        /// Series and DataPoint both derive from DataPointCustomProperties. Passing a series sets
        /// the default for all its points, and passing a single point overrides that point only.
        /// </summary>
        internal static void SetPointFont(object properties, object font)
        {
            ((DataPointCustomProperties)properties).Font = (Font)font;
        }

        internal static void SetPointIsValueShownAsLabel(object properties, bool value)
        {
            ((DataPointCustomProperties)properties).IsValueShownAsLabel = value;
        }

        /// <summary>
        /// When true, points are spaced by their index rather than by their X value. For example, X
        /// values 1, 5 and 100 plot at equal steps.
        /// </summary>
        internal static void SetSeriesIsXValueIndexed(object series, bool value)
        {
            ((Series)series).IsXValueIndexed = value;
        }

        internal static void SetPointLabelBackColor(object properties, Color value)
        {
            ((DataPointCustomProperties)properties).LabelBackColor = value;
        }

        /// <summary>
        /// WhiteSmoke is a fixed named color with no transparency, so every call returns the same
        /// value.
        /// </summary>
        internal static Color GetWhiteSmoke()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetPointLabelForeColor(object properties, Color value)
        {
            ((DataPointCustomProperties)properties).LabelForeColor = value;
        }

        /// <summary>
        /// Like SetSeriesChartArea, this takes the legend's name string, which must match a
        /// legend's Name.
        /// </summary>
        internal static void SetSeriesLegend(object series, object legend)
        {
            ((Series)series).Legend = (string)legend;
        }

        /// <summary>
        /// The member names the data-source column that supplies X values when the chart is
        /// data-bound. It is not used for points added by hand.
        /// </summary>
        internal static void SetSeriesXValueMember(object series, object member)
        {
            ((Series)series).XValueMember = (string)member;
        }

        internal static void SetSeriesXValueType(object series, ChartValueType value)
        {
            ((Series)series).XValueType = value;
        }

        /// <summary>
        /// This is the count of Y values each point carries. For example, 1 suits line or column
        /// charts, while stock charts need 4 for high, low, open and close.
        /// </summary>
        internal static void SetSeriesYValuesPerPoint(object series, int value)
        {
            ((Series)series).YValuesPerPoint = value;
        }

        internal static void SetChartSize(object chart, Size value)
        {
            ((Chart)chart).Size = value;
        }

        internal static void SetTitleFont(object title, object font)
        {
            ((Title)title).Font = (Font)font;
        }

        internal static void SetTitleText(object title, object text)
        {
            ((Title)title).Text = (string)text;
        }

        internal static void SetToolStripItemVisible(object item, bool value)
        {
            ((ToolStripItem)item).Visible = value;
        }

        /// <summary>
        /// Both Checked and Indeterminate make the item's Checked property true. Only Unchecked
        /// clears it.
        /// </summary>
        internal static void SetMenuItemCheckState(object menuItem, CheckState value)
        {
            ((ToolStripMenuItem)menuItem).CheckState = value;
        }

        /// <summary>
        /// When true, each click flips the checked state, so a state set through
        /// SetMenuItemCheckState can change on the next click.
        /// </summary>
        internal static void SetMenuItemCheckOnClick(object menuItem, bool value)
        {
            ((ToolStripMenuItem)menuItem).CheckOnClick = value;
        }

        internal static void SetAxisTitleForeColor(object axis, Color value)
        {
            ((Axis)axis).TitleForeColor = value;
        }

        internal static void SetLegendTitleAlignment(object legend, StringAlignment value)
        {
            ((Legend)legend).TitleAlignment = value;
        }

        internal static void SetLegendTitleFont(object legend, object font)
        {
            ((Legend)legend).TitleFont = (Font)font;
        }

        /// <summary>
        /// Returns the series' own SmartLabelStyle, so changes made through
        /// SetSmartLabelIsMarkerOverlappingAllowed apply to that series.
        /// </summary>
        internal static object GetSeriesSmartLabelStyle(object series)
        {
            return ((Series)series).SmartLabelStyle;
        }

        /// <summary>
        /// When false, smart labelling moves labels away from the data markers instead of letting
        /// them overlap.
        /// </summary>
        internal static void SetSmartLabelIsMarkerOverlappingAllowed(object smartLabelStyle, bool value)
        {
            ((SmartLabelStyle)smartLabelStyle).IsMarkerOverlappingAllowed = value;
        }

        /// <summary>
        /// Like GetCheckedImageResource, each call runs the accessor and returns its result as
        /// object. A consumer that casts it to Image requires it to be one.
        /// </summary>
        internal static object GetFirstImageResource()
        {
            return SelnoVio.Base.Properties.Resources.IvOHs9qa9b();
        }

        internal static object GetSecondImageResource()
        {
            return SelnoVio.Base.Properties.Resources.Oi9H47IxF8();
        }

        internal static void SetGridListColumnFill(object gridList, bool value)
        {
            ((DSkinGridList)gridList).ColumnFill = value;
        }

        /// <summary>
        /// The handler must be an EventHandler itself, because a delegate of another type with the
        /// same signature fails the cast. Each call adds one more subscription, so calling twice
        /// runs the handler twice on each Load.
        /// </summary>
        internal static void AddLoadHandler(object control, object handler)
        {
            ((UserControl)control).Load += (EventHandler)handler;
        }

        /// <summary>
        /// The cast is to DSkinBaseControl, and GetDuiBackgroundRender below requires the same
        /// type.
        /// </summary>
        internal static void SetDMargin(object control, Padding value)
        {
            ((DSkinBaseControl)control).DMargin = value;
        }

        internal static object GetDuiBackgroundRender(object control)
        {
            return ((DSkinBaseControl)control).DuiBackgroundRender;
        }

        /// <summary>
        /// The tab bar must be a DSkinTabBar. The flag is forwarded unchanged.
        /// </summary>
        internal static void SetTabBarEnabledLayoutContent(object tabBar, bool value)
        {
            ((DSkinTabBar)tabBar).EnabledLayoutContent = value;
        }
    }
}
