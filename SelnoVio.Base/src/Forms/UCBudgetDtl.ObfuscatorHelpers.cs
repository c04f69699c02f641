/*
 * Static helpers that take their targets as plain objects, cast each one to a WinForms or DSkin
 * grid, column, band, cell style or control type, and then set one property, read one member or
 * attach one event handler. A generated control-building routine can then configure the
 * budget-detail grid and this user control through these calls instead of touching the members
 * directly. A target of the wrong runtime type makes its cast throw InvalidCastException, and a
 * null target throws NullReferenceException once the property is reached. The class keeps no
 * state, so each call acts only on the object passed in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Common.Excel;
using SelnoVio.BLL;
using SelnoVio.Common;
using Newtonsoft.Json;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetDtl : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// The style applies to the whole row-header column, not to a single row.
        /// </summary>
        internal static void SetRowHeadersBorderStyle(object grid, DataGridViewHeaderBorderStyle style)
        {
            ((DataGridView)grid).RowHeadersBorderStyle = style;
        }

        internal static void SetRowHeadersWidth(object grid, int width)
        {
            ((DataGridView)grid).RowHeadersWidth = width;
        }

        /// <summary>
        /// Depending on the mode, the grid may resize the row headers itself and replace the width
        /// set through SetRowHeadersWidth.
        /// </summary>
        internal static void SetRowHeadersWidthSizeMode(object grid, DataGridViewRowHeadersWidthSizeMode mode)
        {
            ((DataGridView)grid).RowHeadersWidthSizeMode = mode;
        }

        internal static void SetRowsDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)style;
        }

        /// <summary>
        /// The grid uses its RowTemplate as the model for the rows it creates, so changes made to
        /// the returned row through SetRowHeight or the band style helpers apply to rows added
        /// later.
        /// </summary>
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Returns the band's own style object rather than a copy, so SetCellStylePadding or
        /// SetCellStyleFormat called on the result changes that row or column directly.
        /// </summary>
        internal static object GetBandDefaultCellStyle(object band)
        {
            return ((DataGridViewBand)band).DefaultCellStyle;
        }

        internal static void SetCellStylePadding(object style, Padding padding)
        {
            ((DataGridViewCellStyle)style).Padding = padding;
        }

        internal static void SetRowHeight(object row, int height)
        {
            ((DataGridViewRow)row).Height = height;
        }

        internal static void SetSelectionMode(object grid, DataGridViewSelectionMode mode)
        {
            ((DataGridView)grid).SelectionMode = mode;
        }

        /// <summary>
        /// The DSkin-specific setters cast to DSkinDataGridView, so a plain DataGridView passed
        /// here throws even though the DataGridView helpers accept it.
        /// </summary>
        internal static void SetSkinGridColor(object grid, Color color)
        {
            ((DSkinDataGridView)grid).SkinGridColor = color;
        }

        internal static void SetTitleBackImage(object grid, object image)
        {
            ((DSkinDataGridView)grid).TitleBack = (Image)image;
        }

        internal static void SetTitleBackColorBegin(object grid, Color color)
        {
            ((DSkinDataGridView)grid).TitleBackColorBegin = color;
        }

        internal static void SetTitleBackColorEnd(object grid, Color color)
        {
            ((DSkinDataGridView)grid).TitleBackColorEnd = color;
        }

        /// <summary>
        /// The handler is cast to the exact delegate type the event expects. A null handler adds
        /// nothing, because combining an event with null leaves it unchanged.
        /// </summary>
        internal static void AddDataSourceChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).DataSourceChanged += (EventHandler)handler;
        }

        internal static void AddCellMouseDoubleClickHandler(object grid, object handler)
        {
            ((DataGridView)grid).CellMouseDoubleClick += (DataGridViewCellMouseEventHandler)handler;
        }

        internal static void AddDataErrorHandler(object grid, object handler)
        {
            ((DataGridView)grid).DataError += (DataGridViewDataErrorEventHandler)handler;
        }

        internal static void SetColumnDataPropertyName(object column, object name)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)name;
        }

        /// <summary>
        /// FillWeight only matters when columns auto-size in Fill mode, where each column gets a
        /// share of the width in proportion to its weight. For example, weights 100 and 50 split
        /// the space about two to one.
        /// </summary>
        internal static void SetColumnFillWeight(object column, float weight)
        {
            ((DataGridViewColumn)column).FillWeight = weight;
        }

        internal static void SetColumnHeaderText(object column, object text)
        {
            ((DataGridViewColumn)column).HeaderText = (string)text;
        }

        internal static void SetColumnMinimumWidth(object column, int width)
        {
            ((DataGridViewColumn)column).MinimumWidth = width;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DataGridViewColumn)column).Name = (string)name;
        }

        internal static void SetBandReadOnly(object band, bool readOnly)
        {
            ((DataGridViewBand)band).ReadOnly = readOnly;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetCellStyleFormat(object style, object format)
        {
            ((DataGridViewCellStyle)style).Format = (string)format;
        }

        /// <summary>
        /// The value is assigned without a cast, because NullValue is typed as object and is shown
        /// in place of a null or DBNull cell.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// AutoScaleDimensions works together with AutoScaleMode: at run time the control compares
        /// these stored design dimensions with the current font or DPI and scales to match.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        /// <summary>
        /// The ControlCollection comes back typed as object, so the caller must cast it before
        /// adding child controls.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void AddLoadHandler(object control, object handler)
        {
            ((UserControl)control).Load += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout takes effect only as the matching call to a SuspendLayout made earlier on
        /// the same control. Passing true also performs any layout that is still pending.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// EndInit ends the batched initialization begun by ISupportInitialize.BeginInit, so
        /// deferred property changes on the component take effect from this call on.
        /// </summary>
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Behaves the same as ResumeControlLayout.
        /// </summary>
        internal static void ResumeControlLayoutFlag(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
