namespace SelnoVio.Base.Forms
{
    public partial class UCYearBill
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseForeColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).ForeColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonHoverColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.DuiButton)a).HoverColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseLocation(object a, global::System.Drawing.Point c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).Location = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseName(object a, object c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).Name = (string)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonPressColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.DuiButton)a).PressColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonRadius(object a, int c)
        {
            ((global::DSkin.DirectUI.DuiButton)a).Radius = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseSize(object a, global::System.Drawing.Size c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).Size = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseText(object a, object c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).Text = (string)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object a, global::System.Drawing.ContentAlignment c)
        {
            ((global::DSkin.DirectUI.DuiLabel)a).TextAlign = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextRenderMode(object a, global::System.Drawing.Text.TextRenderingHint c)
        {
            ((global::DSkin.DirectUI.DuiLabel)a).TextRenderMode = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBaseBorders(object a)
        {
            return ((global::DSkin.Controls.DSkinBaseControl)a).Borders;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersAllColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.Borders)a).AllColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersBottomColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.Borders)a).BottomColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersLeftColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.Borders)a).LeftColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersRightColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.Borders)a).RightColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersTopColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.Borders)a).TopColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListColumnFill(object a, bool c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).ColumnFill = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListColumnHeight(object a, int c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).ColumnHeight = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListColumnDock(object a, global::System.Windows.Forms.DockStyle c)
        {
            ((global::DSkin.Controls.DSkinGridListColumn)a).DockStyle = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListColumnVisible(object a, bool c)
        {
            ((global::DSkin.Controls.DSkinGridListColumn)a).Visble = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListColumnWidth(object a, int c)
        {
            ((global::DSkin.Controls.DSkinGridListColumn)a).Width = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridListColumns(object a, object c)
        {
            ((global::DSkin.Common.Collection<global::DSkin.Controls.DSkinGridListColumn>)a).AddRange((global::DSkin.Controls.DSkinGridListColumn[])c);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListDoubleItemsBackColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).DoubleItemsBackColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListEnabledOrder(object a, bool c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).EnabledOrder = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridListFirstPageButton(object a)
        {
            return ((global::DSkin.Controls.DSkinGridList)a).FirstPageButton;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetGainsboroColor()
        {
            return global::System.Drawing.Color.Gainsboro;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridListGoPageButton(object a)
        {
            return ((global::DSkin.Controls.DSkinGridList)a).GoPageButton;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListGridLineColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).GridLineColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListHeaderFont(object a, object c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).HeaderFont = (global::System.Drawing.Font)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListHeaderForeColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).HeaderForeColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListHoverItemsBackColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).HoverItemsBackColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridListHorizontalScrollBar(object a)
        {
            return ((global::DSkin.Controls.DSkinGridList)a).HScrollBar;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarArrowHoverColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).ArrowHoverColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetDimGrayColor()
        {
            return global::System.Drawing.Color.DimGray;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarArrowNormalColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).ArrowNormalColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseAutoSize(object a, bool c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).AutoSize = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarFillet(object a, bool c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).Fillet = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarMaximum(object a, int c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).Maximum = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarOrientation(object a, global::System.Windows.Forms.Orientation c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).Orientation = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarLength(object a, int c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).ScrollBarLenght = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarNormalColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).ScrollBarNormalColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarPartitionWidth(object a, global::System.Windows.Forms.Padding c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).ScrollBarPartitionWidth = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarSmallChange(object a, int c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).SmallChange = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseVisible(object a, bool c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).Visible = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridListLastPageButton(object a)
        {
            return ((global::DSkin.Controls.DSkinGridList)a).LastPageButton;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridListNextPageButton(object a)
        {
            return ((global::DSkin.Controls.DSkinGridList)a).NextPageButton;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListSelectedItem(object a, object c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).SelectedItem = (global::DSkin.Controls.DSkinGridListRow)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetHighlightColor()
        {
            return global::System.Drawing.SystemColors.Highlight;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListSelectedItemsBackColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).SelectedItemsBackColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridListSingleItemsBackColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).SingleItemsBackColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridListVerticalScrollBar(object a)
        {
            return ((global::DSkin.Controls.DSkinGridList)a).VScrollBar;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseBitmapCache(object a, bool c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).BitmapCache = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetScrollBarLargeChange(object a, int c)
        {
            ((global::DSkin.DirectUI.DuiScrollBar)a).LargeChange = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBaseMargin(object a, global::System.Windows.Forms.Padding c)
        {
            ((global::DSkin.DirectUI.DuiBaseControl)a).Margin = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddGridListDataSourceChangedHandler(object a, object c)
        {
            ((global::DSkin.Controls.DSkinGridList)a).DataSourceChanged += (global::System.EventHandler)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownMenuShowCheckMargin(object a, bool c)
        {
            ((global::System.Windows.Forms.ToolStripDropDownMenu)a).ShowCheckMargin = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultResourceImage()
        {
            return global::SelnoVio.Base.Properties.Resources.JPnHF5Le9b();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemImage(object a, object c)
        {
            ((global::System.Windows.Forms.ToolStripItem)a).Image = (global::System.Drawing.Image)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSecondaryResource()
        {
            return global::SelnoVio.Base.Properties.Resources.wugHz6RflC();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTertiaryResource()
        {
            return global::SelnoVio.Base.Properties.Resources.Oi9H47IxF8();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetQuaternaryResource()
        {
            return global::SelnoVio.Base.Properties.Resources.IvOHs9qa9b();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelBorders(object a)
        {
            return ((global::DSkin.Controls.DSkinPanel)a).Borders;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object a)
        {
            return ((global::System.Windows.Forms.Control)a).Controls;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlToCollection(object a, object c)
        {
            ((global::System.Windows.Forms.Control.ControlCollection)a).Add((global::System.Windows.Forms.Control)c);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanelBackgroundRender(object a)
        {
            return ((global::DSkin.Controls.DSkinPanel)a).DuiBackgroundRender;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundRenderBorderWidth(object a, int c)
        {
            ((global::DSkin.DirectUI.DuiBackgroundRender)a).BorderWidth = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundRenderRadius(object a, int c)
        {
            ((global::DSkin.DirectUI.DuiBackgroundRender)a).Radius = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelRightBottomImage(object a, object c)
        {
            ((global::DSkin.Controls.DSkinPanel)a).RightBottom = (global::System.Drawing.Image)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonBorderColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.Controls.DSkinButton)a).ButtonBorderColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClickHandler(object a, object c)
        {
            ((global::System.Windows.Forms.Control)a).Click += (global::System.EventHandler)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBaseBackgroundRender(object a)
        {
            return ((global::DSkin.Controls.DSkinBaseControl)a).DuiBackgroundRender;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundRenderBorderColor(object a, global::System.Drawing.Color c)
        {
            ((global::DSkin.DirectUI.DuiBackgroundRender)a).BorderColor = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundRenderBorders(object a, bool c)
        {
            ((global::DSkin.DirectUI.DuiBackgroundRender)a).RenderBorders = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlBackgroundImageLayout(object a, global::System.Windows.Forms.ImageLayout c)
        {
            ((global::System.Windows.Forms.Control)a).BackgroundImageLayout = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUserControlBitmapCache(object a, bool c)
        {
            ((global::DSkin.Controls.DSkinUserControl)a).BitmapCache = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserControlBorders(object a)
        {
            return ((global::DSkin.Controls.DSkinUserControl)a).Borders;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersBottomWidth(object a, int c)
        {
            ((global::DSkin.DirectUI.Borders)a).BottomWidth = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserControlBackgroundRender(object a)
        {
            return ((global::DSkin.Controls.DSkinUserControl)a).DuiBackgroundRender;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUserControlRightBottomImage(object a, object c)
        {
            ((global::DSkin.Controls.DSkinUserControl)a).RightBottom = (global::System.Drawing.Image)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDatePageSelectedYear(object a, int value)
        {
            ((global::SelnoVio.Base.Controls.UCDatePage)a).SelectedYear = value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDatePageVisibleMonth(object a, bool value)
        {
            ((global::SelnoVio.Base.Controls.UCDatePage)a).VisibleMonth = value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDatePageSelectedValueChangedHandler(object a, object c)
        {
            ((global::SelnoVio.Base.Controls.UCDatePage)a).SelectedValueChanged += (global::System.EventHandler)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContainerAutoScaleMode(object a, global::System.Windows.Forms.AutoScaleMode c)
        {
            ((global::System.Windows.Forms.ContainerControl)a).AutoScaleMode = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHostedControls(object a)
        {
            return ((global::System.Windows.Forms.Control)a).Controls;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object a, object c)
        {
            ((global::System.Windows.Forms.Control)a).Name = (string)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object a, global::System.Drawing.Size c)
        {
            ((global::System.Windows.Forms.Control)a).Size = c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddUserControlLoadHandler(object a, object c)
        {
            ((global::System.Windows.Forms.UserControl)a).Load += (global::System.EventHandler)c;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CompleteInitialization(object a)
        {
            ((global::System.ComponentModel.ISupportInitialize)a).EndInit();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object a, bool c)
        {
            ((global::System.Windows.Forms.Control)a).ResumeLayout(c);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object a)
        {
            ((global::System.Windows.Forms.Control)a).PerformLayout();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayoutDeferred(object a, bool c)
        {
            ((global::System.Windows.Forms.Control)a).ResumeLayout(c);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshControlLayout(object a)
        {
            ((global::System.Windows.Forms.Control)a).PerformLayout();
        }
    }
}
