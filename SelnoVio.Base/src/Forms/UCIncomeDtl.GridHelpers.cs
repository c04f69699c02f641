/*
 * Gives the UCIncomeDtl control a flat set of static accessors. Each one casts its untyped first
 * argument to one concrete UI type (a DSkin DirectUI element, a DSkin grid, column or scroll bar,
 * a PageControl, or a WinForms control) and then sets one property, reads one property, or
 * attaches one event handler. Because every argument arrives as object, passing the wrong type
 * only fails at run time, as an InvalidCastException. The nested ExportState holds an owning
 * control, a file name and a DataTable. Its InvokeExport runs Export on the owner's UI thread,
 * which writes the table to Excel and, on success, loads a sound resource into a SoundPlayer
 * before making further helper calls.
 */
using DSkin.Common;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCIncomeDtl : UserControlEx
    {
        /// <summary>
        /// Like the setters below, this uses a direct cast rather than as, so a target that is not
        /// a DuiBaseControl throws instead of being silently skipped; a null target passes the cast
        /// and fails on the property access.
        /// </summary>
        internal static void SetDesignModeCanMove(object a, bool c)
        {
            ((DuiBaseControl)a).DesignModeCanMove = c;
        }

        internal static void SetDesignModeCanResize(object a, bool c)
        {
            ((DuiBaseControl)a).DesignModeCanResize = c;
        }

        /// <summary>
        /// Sets the DirectUI element's own Dock property, not Control.Dock, so it cannot be used on
        /// a plain WinForms control; the Control-based helpers further down cover those.
        /// </summary>
        internal static void SetDuiDock(object a, DockStyle c)
        {
            ((DuiBaseControl)a).Dock = c;
        }

        internal static void SetIconGraphicsUnit(object a, GraphicsUnit c)
        {
            ((DuiIcon)a).GraphicsUnit = c;
        }

        internal static void SetIcon(object a, FontAwesomeChars c)
        {
            ((DuiIcon)a).Icon = c;
        }

        internal static void SetIconSize(object a, float c)
        {
            ((DuiIcon)a).IconSize = c;
        }

        internal static void SetIconStyle(object a, FontStyle c)
        {
            ((DuiIcon)a).IconStyle = c;
        }

        internal static void SetDuiLocation(object a, Point c)
        {
            ((DuiBaseControl)a).Location = c;
        }

        /// <summary>
        /// The name arrives as object and is cast to string, so null passes through while any
        /// non-string value throws InvalidCastException; the text, tooltip and column-name setters
        /// follow the same rule.
        /// </summary>
        internal static void SetDuiName(object a, object c)
        {
            ((DuiBaseControl)a).Name = (string)c;
        }

        internal static void SetDuiSize(object a, Size c)
        {
            ((DuiBaseControl)a).Size = c;
        }

        /// <summary>
        /// Unlike the name and text setters, the tag is stored as given with no cast, so any
        /// object, including null, is accepted.
        /// </summary>
        internal static void SetDuiTag(object a, object c)
        {
            ((DuiBaseControl)a).Tag = c;
        }

        internal static void SetLabelTextAlign(object a, ContentAlignment c)
        {
            ((DuiLabel)a).TextAlign = c;
        }

        internal static void SetLabelTextInnerPadding(object a, Padding c)
        {
            ((DuiLabel)a).TextInnerPadding = c;
        }

        internal static void SetLabelTextRenderMode(object a, TextRenderingHint c)
        {
            ((DuiLabel)a).TextRenderMode = c;
        }

        internal static void SetDuiToolTip(object a, object c)
        {
            ((DuiBaseControl)a).ToolTip = (string)c;
        }

        /// <summary>
        /// The PageControl int setters pass the value through unchanged, with no range check of
        /// their own for negative or oversized counts and indexes.
        /// </summary>
        internal static void SetPageCount(object a, int value)
        {
            ((PageControl)a).PageCount = value;
        }

        internal static void SetPageDisplayNum(object a, int value)
        {
            ((PageControl)a).PageDisplayNum = value;
        }

        /// <summary>
        /// PageGoNum takes a string, so this value is cast from object rather than typed as int
        /// like the neighbouring page setters.
        /// </summary>
        internal static void SetPageGoNum(object a, object c)
        {
            ((PageControl)a).PageGoNum = (string)c;
        }

        internal static void SetPageSelectedIndex(object a, int value)
        {
            ((PageControl)a).SelectedIndex = value;
        }

        internal static void SetPageTotalCount(object a, int value)
        {
            ((PageControl)a).TotalCount = value;
        }

        /// <summary>
        /// The handler must be an EventHandler instance; a delegate of another type fails the cast
        /// even if its signature matches.
        /// </summary>
        internal static void AddPageSizeChangedHandler(object a, object c)
        {
            ((PageControl)a).CmbPageSizeSelectedIndexChanged += (EventHandler)c;
        }

        /// <summary>
        /// Returns the panel's Borders typed as object; if that object is a DSkin.DirectUI.Borders,
        /// it can be passed straight to SetBordersBottomWidth.
        /// </summary>
        internal static object GetPanelBorders(object a)
        {
            return ((DSkin.Controls.DSkinPanel)a).Borders;
        }

        /// <summary>
        /// The grid's paging buttons come back as object, so callers can hand them to other helpers
        /// here without naming their type; each receiving helper's cast decides whether it accepts
        /// them.
        /// </summary>
        internal static object GetBackPageButton(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).BackPageButton;
        }

        internal static void SetButtonAdaptImage(object a, bool c)
        {
            ((DuiButton)a).AdaptImage = c;
        }

        internal static void SetDuiBackColor(object a, Color c)
        {
            ((DuiBaseControl)a).BackColor = c;
        }

        internal static void SetButtonBaseColor(object a, Color c)
        {
            ((DuiButton)a).BaseColor = c;
        }

        internal static void SetButtonBorderColor(object a, Color c)
        {
            ((DuiButton)a).ButtonBorderColor = c;
        }

        internal static void SetDuiFont(object a, object c)
        {
            ((DuiBaseControl)a).Font = (Font)c;
        }

        internal static void SetButtonHoverColor(object a, Color c)
        {
            ((DuiButton)a).HoverColor = c;
        }

        internal static void SetButtonPressColor(object a, Color c)
        {
            ((DuiButton)a).PressColor = c;
        }

        internal static void SetButtonRadius(object a, int c)
        {
            ((DuiButton)a).Radius = c;
        }

        internal static void SetDuiText(object a, object c)
        {
            ((DuiBaseControl)a).Text = (string)c;
        }

        /// <summary>
        /// Reads Borders through DSkinBaseControl, so any control derived from it works, whereas
        /// GetPanelBorders accepts only a DSkinPanel.
        /// </summary>
        internal static object GetControlBorders(object a)
        {
            return ((DSkin.Controls.DSkinBaseControl)a).Borders;
        }

        internal static void SetBordersBottomWidth(object a, int c)
        {
            ((DSkin.DirectUI.Borders)a).BottomWidth = c;
        }

        internal static void SetGridColumnHeight(object a, int c)
        {
            ((DSkin.Controls.DSkinGridList)a).ColumnHeight = c;
        }

        internal static void SetColumnDataPropertyName(object a, object c)
        {
            ((DSkin.Controls.DSkinGridListColumn)a).DataPropertyName = (string)c;
        }

        internal static void SetColumnDockStyle(object a, DockStyle c)
        {
            ((DSkin.Controls.DSkinGridListColumn)a).DockStyle = c;
        }

        internal static void SetColumnMinWidth(object a, int c)
        {
            ((DSkin.Controls.DSkinGridListColumn)a).MinWidth = c;
        }

        internal static void SetColumnName(object a, object c)
        {
            ((DSkin.Controls.DSkinGridListColumn)a).Name = (string)c;
        }

        internal static void SetColumnWidth(object a, int c)
        {
            ((DSkin.Controls.DSkinGridListColumn)a).Width = c;
        }

        internal static void SetColumnItemType(object a, DSkin.Controls.ControlType c)
        {
            ((DSkin.Controls.DSkinGridListColumn)a).ItemType = c;
        }

        internal static void SetColumnMaxWidth(object a, int c)
        {
            ((DSkin.Controls.DSkinGridListColumn)a).MaxWidth = c;
        }

        /// <summary>
        /// c must be an array whose runtime type converts to DSkinGridListColumn[]. A List or an
        /// object[] holding columns fails the cast, while array covariance lets an array of a
        /// derived column type through.
        /// </summary>
        internal static void AddColumns(object a, object c)
        {
            ((DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>)a).AddRange((DSkin.Controls.DSkinGridListColumn[])c);
        }

        internal static void SetContextMenuStrip(object a, object c)
        {
            ((Control)a).ContextMenuStrip = (ContextMenuStrip)c;
        }

        internal static void SetGridDoubleItemsBackColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinGridList)a).DoubleItemsBackColor = c;
        }

        internal static void SetGridEnabledOrder(object a, bool c)
        {
            ((DSkin.Controls.DSkinGridList)a).EnabledOrder = c;
        }

        internal static void SetGridEnablePage(object a, bool c)
        {
            ((DSkin.Controls.DSkinGridList)a).EnablePage = c;
        }

        internal static object GetFirstPageButton(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).FirstPageButton;
        }

        internal static Color GetGainsboro()
        {
            return Color.Gainsboro;
        }

        internal static object GetGoPageButton(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).GoPageButton;
        }

        internal static void SetGridLineColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinGridList)a).GridLineColor = c;
        }

        internal static void SetGridHeaderFont(object a, object c)
        {
            ((DSkin.Controls.DSkinGridList)a).HeaderFont = (Font)c;
        }

        internal static void SetGridHeaderForeColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinGridList)a).HeaderForeColor = c;
        }

        internal static void SetGridHoverItemsBackColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinGridList)a).HoverItemsBackColor = c;
        }

        /// <summary>
        /// HScrollBar and VScrollBar return as object; the DuiScrollBar setters below only accept
        /// that result if it really is a DuiScrollBar.
        /// </summary>
        internal static object GetHScrollBar(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).HScrollBar;
        }

        internal static void SetScrollBarArrowHoverColor(object a, Color c)
        {
            ((DuiScrollBar)a).ArrowHoverColor = c;
        }

        internal static Color GetDimGray()
        {
            return Color.DimGray;
        }

        internal static void SetScrollBarArrowNormalColor(object a, Color c)
        {
            ((DuiScrollBar)a).ArrowNormalColor = c;
        }

        internal static void SetDuiAutoSize(object a, bool c)
        {
            ((DuiBaseControl)a).AutoSize = c;
        }

        internal static void SetScrollBarFillet(object a, bool c)
        {
            ((DuiScrollBar)a).Fillet = c;
        }

        internal static void SetScrollBarMaximum(object a, int c)
        {
            ((DuiScrollBar)a).Maximum = c;
        }

        internal static void SetScrollBarOrientation(object a, Orientation c)
        {
            ((DuiScrollBar)a).Orientation = c;
        }

        /// <summary>
        /// Sets the property named ScrollBarLenght, spelled exactly as the scroll-bar type declares
        /// it.
        /// </summary>
        internal static void SetScrollBarLength(object a, int c)
        {
            ((DuiScrollBar)a).ScrollBarLenght = c;
        }

        internal static void SetScrollBarNormalColor(object a, Color c)
        {
            ((DuiScrollBar)a).ScrollBarNormalColor = c;
        }

        internal static void SetScrollBarPartitionWidth(object a, Padding c)
        {
            ((DuiScrollBar)a).ScrollBarPartitionWidth = c;
        }

        internal static void SetScrollBarSmallChange(object a, int c)
        {
            ((DuiScrollBar)a).SmallChange = c;
        }

        internal static object GetLastPageButton(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).LastPageButton;
        }

        internal static object GetNextPageButton(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).NextPageButton;
        }

        /// <summary>
        /// The row must be a DSkinGridListRow; null passes the cast and is assigned to SelectedItem
        /// unchanged.
        /// </summary>
        internal static void SetGridSelectedItem(object a, object c)
        {
            ((DSkin.Controls.DSkinGridList)a).SelectedItem = (DSkin.Controls.DSkinGridListRow)c;
        }

        /// <summary>
        /// Unlike the fixed Gainsboro and DimGray getters, SystemColors.Highlight follows the
        /// current Windows color settings, so its value can differ between machines and sessions.
        /// </summary>
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        internal static void SetGridSelectedItemsBackColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinGridList)a).SelectedItemsBackColor = c;
        }

        internal static void SetGridSingleItemsBackColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinGridList)a).SingleItemsBackColor = c;
        }

        internal static object GetVScrollBar(object a)
        {
            return ((DSkin.Controls.DSkinGridList)a).VScrollBar;
        }

        internal static void SetDuiBitmapCache(object a, bool c)
        {
            ((DuiBaseControl)a).BitmapCache = c;
        }

        internal static void SetDuiMargin(object a, Padding c)
        {
            ((DuiBaseControl)a).Margin = c;
        }

        internal static void SetDuiVisible(object a, bool c)
        {
            ((DuiBaseControl)a).Visible = c;
        }

        internal static void AddDataSourceChangedHandler(object a, object c)
        {
            ((DSkin.Controls.DSkinGridList)a).DataSourceChanged += (EventHandler)c;
        }

        /// <summary>
        /// Casts to ContainerControl, which both UserControl and Form derive from, so this works on
        /// this control and on forms alike.
        /// </summary>
        internal static void SetAutoScaleMode(object a, AutoScaleMode c)
        {
            ((ContainerControl)a).AutoScaleMode = c;
        }

        /// <summary>
        /// Returns the Control.ControlCollection as object; child controls are added through that
        /// collection.
        /// </summary>
        internal static object GetControls(object a)
        {
            return ((Control)a).Controls;
        }

        internal static void SetControlName(object a, object c)
        {
            ((Control)a).Name = (string)c;
        }

        internal static void SetControlPadding(object a, Padding c)
        {
            ((Control)a).Padding = c;
        }

        internal static void SetControlSize(object a, Size c)
        {
            ((Control)a).Size = c;
        }

        internal static void AddLoadHandler(object a, object c)
        {
            ((UserControl)a).Load += (EventHandler)c;
        }

        /// <summary>
        /// Passes c as Control.ResumeLayout's performLayout flag. True applies pending layout at
        /// once; false only lifts the suspension, leaving a later PerformControlLayout call to
        /// apply it.
        /// </summary>
        internal static void ResumeControlLayout(object a, bool c)
        {
            ((Control)a).ResumeLayout(c);
        }

        internal static void PerformControlLayout(object a)
        {
            ((Control)a).PerformLayout();
        }

        /// <summary>
        /// The target must implement ISupportInitialize; EndInit closes a batch of property changes
        /// opened by a BeginInit on the same object.
        /// </summary>
        internal static void EndControlInit(object a)
        {
            ((ISupportInitialize)a).EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout.
        /// </summary>
        internal static void ResumeLayoutOf(object a, bool c)
        {
            ((Control)a).ResumeLayout(c);
        }

        internal static void InitializeRuntime()
        {
            moHnwjEdNH4y9MhI6U.R5cnY42XSxjBrf0Ayh.kLjw4iIsCLsZtxc4lksN0j();
        }

        private sealed partial class ExportState
        {
            /// <summary>
            /// ExportState carries the arguments for one export run through its public fields. The
            /// constructor calls InitializeRuntime first and then hands the new instance to an
            /// external routine. NoInlining on this and the other members keeps each one a separate
            /// call rather than folded into its callers.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ExportState()
            {
                InitializeRuntime();
                Lh5sjQW38g799fDOqTPd(this);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void InvokeExport()
            {
                // On the first call, the Action wrapping Export is created and stored in
                // exportAction, and later calls reuse it. InvokeOn then runs it with
                // Control.Invoke on owner, which blocks until Export has finished on the thread
                // that owns owner's handle, so an exception thrown in Export is rethrown here.
                InvokeOn(this.owner, this.exportAction ?? (this.exportAction = new Action(this.Export)));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void Export()
            {
                // A false result from WriteToExcel means the write failed. In that case, two
                // looked-up strings go to a helper and the method returns before any sound
                // resource is loaded.
                if (!WriteToExcel(this.dt, this.filename, GetString(75300)))
                {
                    eQZqUUW345MFAvNkAqwg(GetString(75348), GetString(12342));
                    return;
                }
                // The player is created only after a successful write.
                SoundPlayer soundPlayer = new SoundPlayer();
                iMB10nW3APsOyUFp5S8n(soundPlayer, GetSoundStream());
                // The try/finally makes sure the last helper call on the player runs even if
                // either call inside the try block throws.
                try
                {
                    UMcgFyW3fa6qmfTkHZWo(soundPlayer);
                    eQZqUUW345MFAvNkAqwg(GetString(75316), GetString(12342));
                }
                finally
                {
                    if (soundPlayer != null)
                    {
                        C5cnZ6W3CkQWWS5jKGZO(soundPlayer);
                    }
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            static ExportState()
            {
                // A static constructor runs once, before the first instance is created or any
                // static member is used, so this call precedes every instance constructor.
                zIIvnuW3mxXEYqwN5Qde();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InitializeRuntime()
            {
                fw8c6R1rviPVs3r5Ky.GRpdWlp7okO02EkKI7.pQUVxj6zj1e74();
            }

            /// <summary>
            /// Returns a fixed value; NoInlining keeps the JIT from replacing a call to it with the
            /// constant.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool AlwaysTrue()
            {
                return true;
            }

            /// <summary>
            /// Same as AlwaysTrue, with the opposite constant.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool AlwaysFalse()
            {
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object InvokeOn(object a, object c)
            {
                // Control.Invoke runs the delegate synchronously on the control's UI thread and
                // returns its result, which is null for an Action. If the control has no window
                // handle yet, Invoke throws InvalidOperationException.
                return ((Control)a).Invoke((Delegate)c);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetString(int a)
            {
                // Passes the integer key to an external lookup and returns the result as object.
                // The result handed to WriteToExcel is cast to string there, so the value for that
                // key must be a string or null.
                return pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(a);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool WriteToExcel(object a, object c, object e)
            {
                // The DataTable, file name and third string are cast and handed to
                // ExcelHelper.WriteToExcel, whose bool is returned unchanged; Export treats false
                // as failure.
                return ExcelHelper.WriteToExcel((DataTable)a, (string)c, (string)e);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object GetSoundStream()
            {
                // Returns a value from a Resources method; Export passes it to a helper together
                // with the new player.
                return SelnoVio.Base.Properties.Resources.gPmHjjFffY();
            }

            /// <summary>
            /// The control whose UI thread runs Export; it must be set, with a created window
            /// handle, before InvokeExport is called.
            /// </summary>
            public UCIncomeDtl owner;

            /// <summary>
            /// Target path, passed to ExcelHelper.WriteToExcel as its second argument.
            /// </summary>
            public string filename;

            /// <summary>
            /// The table to write, passed to ExcelHelper as given.
            /// </summary>
            public DataTable dt;

            /// <summary>
            /// Cached delegate for Export; null until the first InvokeExport call.
            /// </summary>
            public Action exportAction;
        }
    }
}
