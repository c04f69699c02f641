/*
 * Extends the WinForms Chart control with designer-visible style properties that read or write
 * styling across the chart's chart areas, titles, legends and series. Each setter walks the whole
 * collection and gives the same value to every element, so one property change restyles everything
 * present at that moment; elements added later keep their own values. Most getters walk the whole
 * collection and report the last element's value, while the axis line and major grid colour
 * getters stop at the first chart area. Each collection-walking getter returns a fixed fallback
 * when its collection is empty. The constructor runs InitializeComponent, which sets the dark
 * background, and then turns on double-buffered user painting. CalloutLineColor writes through
 * ApplyCustomProperties, which parses a comma-separated Name=Value string into per-series custom
 * properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SelnoVio.Base.Controls
{
   /// <summary>
   /// Every style property below passes straight through to the chart's own collections, and the
   /// class keeps no style state of its own, so a value set before any area, title, legend or
   /// series exists is not remembered.
   /// </summary>
   public class ChartEx : Chart
   {
       /// <summary>
       /// Container of designer components; Dispose releases it before the base control, and only
       /// when disposing is true and the field is non-null.
       /// </summary>
       private IContainer components;

       /// <summary>
       /// InitializeComponent runs first, so the dark BackColor is already set when the paint
       /// styles change. DoubleBuffer with AllPaintingInWmPaint and UserPaint makes the control
       /// paint itself inside WM_PAINT into an off-screen buffer and skip the separate background
       /// erase, which reduces flicker when the chart redraws.
       /// </summary>
       [MethodImpl(MethodImplOptions.NoInlining)]
       public ChartEx()
       {
           this.InitializeComponent();
           this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
       }

       /// <summary>
       /// 图表控件的背景颜色
       /// </summary>
       [Category("UCChart属性")]
       [Description("图表控件的背景颜色")]
       [DefaultValue(typeof(Color), "35, 37, 42")]
       public new Color BackColor
       {
           // The property is redeclared with new so it can carry its own category, description and
           // a DefaultValue of 35, 37, 42. That value matches what InitializeComponent assigns, so
           // the designer treats the colour as unchanged. Both accessors pass straight through to
           // the base Control.BackColor.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               return base.BackColor;
           }
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               base.BackColor = value;
           }
       }

       /// <summary>
       /// 图表区的背景颜色
       /// </summary>
       [Category("UCChart属性")]
       [DefaultValue(typeof(Color), "Transparent")]
       [Description("图表区的背景颜色")]
       public Color ChartAreaBackColor
       {
           // Walks every chart area and overwrites result each time, so the last area wins: with
           // areas coloured red and then blue, it returns blue. With no chart areas it returns
           // Transparent, the same as the DefaultValue.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.Transparent;
               // The explicit enumerator, with Dispose in finally, is the expanded form of a
               // foreach loop; it releases the enumerator even if reading an element throws. Every
               // property below repeats this shape.
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.BackColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Assigns the colour to every chart area present now. With an empty ChartAreas
           // collection nothing is stored, and a later read returns Transparent.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.BackColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表标题
       /// </summary>
       [Category("UCChart属性")]
       [Description("图表标题")]
       public string ChartTitle
       {
           // Returns the text of the last title in Titles, or an empty string when there are no
           // titles.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               string result = string.Empty;
               IEnumerator<Title> enumerator = this.Titles.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.Text;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Gives every title the same text, so a chart with several titles shows one string
           // repeated. Setting this before any Title is added has no effect.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Title> enumerator = this.Titles.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.Text = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表标题字体
       /// </summary>
       [Category("UCChart属性")]
       [Description("图表标题字体")]
       [DefaultValue(typeof(Font), "微软雅黑, 25px, style=Bold")]
       public Font ChartFont
       {
           // Starts from a newly built bold 25-pixel font and replaces it with each title's font
           // in turn, so the last title's Font is returned. The built font is returned only when
           // Titles is empty. GraphicsUnit.Pixel makes 25 a pixel size rather than points,
           // matching the 25px in the DefaultValue text.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Font result = new Font("", 25f, FontStyle.Bold, GraphicsUnit.Pixel);
               IEnumerator<Title> enumerator = this.Titles.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.Font;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Sets every title's font to value. Titles added afterwards keep whatever font they are
           // created with.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Title> enumerator = this.Titles.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.Font = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表标题字体的颜色
       /// </summary>
       [Category("UCChart属性")]
       [Description("图表标题字体的颜色")]
       [DefaultValue(typeof(Color), "151, 176, 199")]
       public Color ChartTitleColor
       {
           // Reads Title.ForeColor, the title text colour, from each title and returns the last
           // one. With no titles it returns RGB 151, 176, 199, the same triple as the
           // DefaultValue.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.FromArgb(151, 176, 199);
               IEnumerator<Title> enumerator = this.Titles.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.ForeColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Recolours the text of every current title; the title backgrounds are not touched.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Title> enumerator = this.Titles.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.ForeColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表图例背景色
       /// </summary>
       [Description("图表图例背景色")]
       [Category("UCChart属性")]
       [DefaultValue(typeof(Color), "Transparent")]
       public Color ChartLegendBackColor
       {
           // Applies the same last-wins rule to legends: with two legends, the second one's
           // BackColor is reported even if the first differs, so the getter cannot show that the
           // legends disagree. With no legends it returns Transparent.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.Transparent;
               IEnumerator<Legend> enumerator = this.Legends.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.BackColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Writes the background of every current legend. Legends created later start with their
           // own defaults.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Legend> enumerator = this.Legends.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.BackColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表图例字体的颜色
       /// </summary>
       [DefaultValue(typeof(Color), "151, 176, 199")]
       [Description("图表图例字体的颜色")]
       [Category("UCChart属性")]
       public Color ChartLegendForeColor
       {
           // Returns the text colour of the last legend, or RGB 151, 176, 199 when Legends is
           // empty.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.FromArgb(151, 176, 199);
               IEnumerator<Legend> enumerator = this.Legends.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.ForeColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Sets ForeColor on each legend so that all legend entries use one text colour.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Legend> enumerator = this.Legends.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.ForeColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表图例的字体
       /// </summary>
       [Description("图表图例的字体")]
       [DefaultValue(typeof(Font), "微软雅黑, 14px")]
       [Category("UCChart属性")]
       public Font ChartLegendFont
       {
           // The fallback font uses the Font constructor without a style argument, so it is a
           // regular 14-pixel font. This matches the 14px DefaultValue text, which names no style.
           // Any existing legend replaces it, and the last legend's font is returned.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Font result = new Font("", 14f, GraphicsUnit.Pixel);
               IEnumerator<Legend> enumerator = this.Legends.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.Font;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Assigns the font to every current legend, with no size or style adjustment.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Legend> enumerator = this.Legends.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.Font = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图标序列Series背景颜色
       /// </summary>
       [Category("UCChart属性")]
       [Description("图标序列Series背景颜色")]
       [DefaultValue(typeof(Color), "50, 0, 0, 0")]
       public Color LabelBackColor
       {
           // Reads Series.LabelBackColor, the fill behind data point labels, from each series and
           // keeps the last. With no series it returns ARGB 50, 0, 0, 0: black with alpha 50 out
           // of 255, a mostly transparent shade.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.FromArgb(50, 0, 0, 0);
               IEnumerator<Series> enumerator = this.Series.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.LabelBackColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Applies to every series currently in the chart; series added after this call keep
           // their own label background.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Series> enumerator = this.Series.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.LabelBackColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图标序列Series字体的颜色
       /// </summary>
       [DefaultValue(typeof(Color), "WhiteSmoke")]
       [Description("图标序列Series字体的颜色")]
       [Category("UCChart属性")]
       public Color LabelForeColor
       {
           // Returns the label text colour of the last series, or WhiteSmoke when the chart has no
           // series.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.WhiteSmoke;
               IEnumerator<Series> enumerator = this.Series.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.LabelForeColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Sets the label text colour on each series present; the series' own drawing colour is
           // unaffected.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Series> enumerator = this.Series.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.LabelForeColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 获取或者设置数据点标签标注线颜色，仅适用于“OutsideColumn”标签样式
       /// </summary>
       [Category("UCChart属性")]
       [DefaultValue("CalloutLineColor=69\\, 78\\, 91")]
       [Description("获取或者设置数据点标签标注线颜色，仅适用于“OutsideColumn”标签样式")]
       public string CalloutLineColor
       {
           // Returns CustomProperties.ToString() of the last series. That is the whole custom
           // property string of that series, not only the callout colour, so reading back after a
           // set shows every custom property the last series carries. With no series it returns an
           // empty string.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               string result = string.Empty;
               IEnumerator<Series> enumerator = this.Series.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.CustomProperties.ToString();
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Each series is parsed and updated independently, so every series receives the same
           // pairs. With no series the string is never parsed and nothing is stored.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<Series> enumerator = this.Series.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       // This sets each named custom property on every series and keeps any other
                       // custom property a series carried. The value must use the
                       // "Name=Value, Name2=Value2" form. A comma inside one value is escaped with
                       // a backslash: the DefaultValue text "69\\, 78\\, 91" in source is the
                       // string "69\, 78\, 91", which keeps the three colour parts together as one
                       // value.
                       ChartEx.ApplyCustomProperties(enumerator.Current, value);
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区X轴的颜色 (X轴刻度线颜色和X轴颜色保持一致)
       /// </summary>
       [Category("UCChart属性")]
       [Description("图表区X轴的颜色 (X轴刻度线颜色和X轴颜色保持一致)")]
       [DefaultValue(typeof(Color), "151, 176, 199")]
       public Color XaxisColor
       {
           // Unlike most getters here, the break stops after the first chart area, so the first
           // area's X axis line colour is returned; with no areas it returns Transparent. Only
           // LineColor is read, so a tick mark colour changed elsewhere does not show here.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.Transparent;
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisX.LineColor;
                       break;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Writes the colour to both the axis line and its major tick marks in every area,
           // keeping the two matched as the description states. Minor tick marks keep their
           // current colour.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       ChartArea current = enumerator.Current;
                       current.AxisX.LineColor = value;
                       current.AxisX.MajorTickMark.LineColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区X轴的主网格线颜色
       /// </summary>
       [Category("UCChart属性")]
       [DefaultValue(typeof(Color), "55, 62, 71")]
       [Description("图表区X轴的主网格线颜色")]
       public Color XaxisMajorGridColor
       {
           // Reports the first chart area's X axis major grid colour because of the break, or
           // Transparent when there are no areas.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.Transparent;
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisX.MajorGrid.LineColor;
                       break;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Only the X axis major grid lines change. Minor grid lines and the Y axis grid keep
           // their colours.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.AxisX.MajorGrid.LineColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区X轴标签文本的颜色
       /// </summary>
       [Category("UCChart属性")]
       [DefaultValue(typeof(Color), "151, 176, 199")]
       [Description("图表区X轴标签文本的颜色")]
       public Color XaxisTextColor
       {
           // Returns the X axis label colour of the last chart area, or RGB 151, 176, 199 when
           // there are none.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.FromArgb(151, 176, 199);
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisX.LabelStyle.ForeColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Recolours the X axis label text in each area; the axis line and grid are left alone.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.AxisX.LabelStyle.ForeColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区X轴标签文本的字体
       /// </summary>
       [Category("UCChart属性")]
       [Description("图表区X轴标签文本的字体")]
       [DefaultValue(typeof(Font), "微软雅黑, 14px")]
       public Font XaxisFont
       {
           // Returns the last area's X axis label font; the regular 14-pixel fallback is returned
           // only when ChartAreas is empty.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Font result = new Font("", 14f, GraphicsUnit.Pixel);
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisX.LabelStyle.Font;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Assigns the same font to the primary X axis labels of every area; AxisX2 labels are
           // not touched.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.AxisX.LabelStyle.Font = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区Y轴的颜色 (Y轴刻度线颜色和Y轴颜色保持一致)
       /// </summary>
       [Description("图表区Y轴的颜色 (Y轴刻度线颜色和Y轴颜色保持一致)")]
       [DefaultValue(typeof(Color), "151, 176, 199")]
       [Category("UCChart属性")]
       public Color YaxisColor
       {
           // Mirrors XaxisColor for AxisY: because of the break, it reads only the first chart
           // area's Y axis line colour, and with no areas it returns Transparent.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.Transparent;
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisY.LineColor;
                       break;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Sets the Y axis line and its major tick marks together in every area. Secondary axes
           // such as AxisY2 are not changed.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       ChartArea current = enumerator.Current;
                       current.AxisY.LineColor = value;
                       current.AxisY.MajorTickMark.LineColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区Y轴的主网格线颜色
       /// </summary>
       [Category("UCChart属性")]
       [DefaultValue(typeof(Color), "55, 62, 71")]
       [Description("图表区Y轴的主网格线颜色")]
       public Color YaxisMajorGridColor
       {
           // Returns the first area's Y axis major grid colour, or Transparent when ChartAreas is
           // empty.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.Transparent;
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisY.MajorGrid.LineColor;
                       break;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Changes only the Y axis major grid of each area; the X axis grid is set separately
           // through XaxisMajorGridColor.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.AxisY.MajorGrid.LineColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区Y轴标签文本的颜色
       /// </summary>
       [Description("图表区Y轴标签文本的颜色")]
       [DefaultValue(typeof(Color), "151, 176, 199")]
       [Category("UCChart属性")]
       public Color YaxisTextColor
       {
           // Returns the last area's Y axis label colour, falling back to RGB 151, 176, 199 with
           // no areas.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Color result = Color.FromArgb(151, 176, 199);
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisY.LabelStyle.ForeColor;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Recolours the Y axis label text of every current chart area.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.AxisY.LabelStyle.ForeColor = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// 图表区Y轴标签文本的字体
       /// </summary>
       [Category("UCChart属性")]
       [DefaultValue(typeof(Font), "微软雅黑, 14px")]
       [Description("图表区Y轴标签文本的字体")]
       public Font YaxisFont
       {
           // Returns the last area's Y axis label font, or a regular 14-pixel font when there are
           // no chart areas.
           [MethodImpl(MethodImplOptions.NoInlining)]
           get
           {
               Font result = new Font("", 14f, GraphicsUnit.Pixel);
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       result = enumerator.Current.AxisY.LabelStyle.Font;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
               return result;
           }
           // Assigns the font to the primary Y axis labels of every area present at the time of
           // the call.
           [MethodImpl(MethodImplOptions.NoInlining)]
           set
           {
               IEnumerator<ChartArea> enumerator = this.ChartAreas.GetEnumerator();
               try
               {
                   while (enumerator.MoveNext())
                   {
                       enumerator.Current.AxisY.LabelStyle.Font = value;
                   }
               }
               finally
               {
                   if (enumerator != null)
                   {
                       enumerator.Dispose();
                   }
               }
           }
       }

       /// <summary>
       /// Stores each Name=Value pair from value as a custom property of series through the series'
       /// string indexer. Example: the text A=1, B=2\, 3 splits at its one unescaped comma into A=1
       /// and B=2\, 3, which sets A to 1 and B to 2, 3. A null or empty value becomes a single
       /// empty piece that has no '=', so nothing is written.
       /// </summary>
       private static void ApplyCustomProperties(Series series, string value)
       {
           // The pairs are split at each comma that no backslash escapes.
           foreach (string pair in Regex.Split(value ?? "", @"(?<!\\),"))
           {
               // IndexOf finds the first '=', so a value may itself contain '='. A piece with no
               // '=' gives -1, and one that starts with '=' gives 0; eq > 0 skips both, so an
               // empty name is never written.
               int eq = pair.IndexOf('=');
               if (eq > 0)
               {
                   // Name and value are trimmed, so the space after a separating comma never
                   // becomes part of a name; only then is each backslash-comma turned back into a
                   // plain comma. If the same name appears twice in one string, it is written
                   // twice and the later value stays.
                   series[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1).Trim().Replace("\\,", ",");
               }
           }
       }

       /// <summary>
       /// Managed components are released only when disposing is true, meaning an explicit Dispose
       /// call rather than finalization. base.Dispose always runs last so that the Chart releases
       /// its own resources.
       /// </summary>
       [MethodImpl(MethodImplOptions.NoInlining)]
       protected override void Dispose(bool disposing)
       {
           if (disposing && this.components != null)
           {
               this.components.Dispose();
           }
           base.Dispose(disposing);
       }

       /// <summary>
       /// BeginInit and EndInit bracket the setup through ISupportInitialize, which Chart
       /// implements, so the chart can defer work until EndInit. SuspendLayout with
       /// ResumeLayout(false) holds layout during setup and resumes without forcing an immediate
       /// layout pass. The colour assignment goes through the redeclared BackColor and so reaches
       /// base.BackColor.
       /// </summary>
       [MethodImpl(MethodImplOptions.NoInlining)]
       private void InitializeComponent()
       {
           ((ISupportInitialize)this).BeginInit();
           this.SuspendLayout();
           this.BackColor = Color.FromArgb(35, 37, 42);
           ((ISupportInitialize)this).EndInit();
           this.ResumeLayout(false);
       }
   }
}
