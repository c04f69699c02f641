/*
 * Sets single properties, reads single members and runs setup calls on WinForms and DSkin objects
 * through small static helpers. Each helper takes its target as object and casts it to Form,
 * DSkinForm, SystemButton, Control, ContainerControl or ISupportInitialize before touching one
 * member. No state is kept, so the caller passes the instance on every call, and a target of the
 * wrong type fails with InvalidCastException at the cast. The box getters return DSkin system
 * buttons as object, and those values can then be passed to the SystemButton setters.
 */
#region

using System;
using System.Windows.Forms;
using DSkin.Forms;
using SelnoVio.Common.Helpers;
using System.Drawing;
using SelnoVio.BLL;
using SelnoVio.Base.PublicClass;
using SelnoVio.Model;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace SelnoVio.Base.Forms
{
    public partial class FrmPayClassMgt : FrmBase
    {
        /// <summary>
        /// Enter then clicks the given button. Because the cast is to an interface, a null button
        /// clears AcceptButton, while a null form throws NullReferenceException. Every helper here
        /// is marked NoInlining, so each stays a separate call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        /// <summary>
        /// AutoScaleMode is declared on ContainerControl, so any form or user control can be passed
        /// here, not only a Form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        /// <summary>
        /// Esc then clicks this button. As with SetAcceptButton, a null button clears the setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        /// <summary>
        /// This and the other DSkin-only setters cast to DSkinForm, so passing a plain Form throws
        /// InvalidCastException rather than being ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanResize(object form, bool value)
        {
            ((DSkinForm)form).CanResize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionCenter(object form, bool value)
        {
            ((DSkinForm)form).CaptionCenter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionColor(object form, Color color)
        {
            ((DSkinForm)form).CaptionColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionFont(object form, object font)
        {
            ((DSkinForm)form).CaptionFont = (Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionOffset(object form, Point offset)
        {
            ((DSkinForm)form).CaptionOffset = offset;
        }

        /// <summary>
        /// ClientSize measures only the area inside the frame, so the window's outer Size ends up
        /// larger by the border and caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Returns the DSkin close button typed as object. A caller must cast it back or pass it to
        /// the SystemButton setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCloseBox(object form)
        {
            return ((DSkinForm)form).CloseBox;
        }

        /// <summary>
        /// Each color setter changes one visual state of one SystemButton. To restyle all system
        /// buttons, repeat the call for each button the box getters return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverBackColor(object button, Color color)
        {
            ((SystemButton)button).HoverBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverColor(object button, Color color)
        {
            ((SystemButton)button).HoverColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNormalColor(object button, Color color)
        {
            ((SystemButton)button).NormalColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressBackColor(object button, Color color)
        {
            ((SystemButton)button).PressBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressColor(object button, Color color)
        {
            ((SystemButton)button).PressColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonSize(object button, Size size)
        {
            ((SystemButton)button).Size = size;
        }

        /// <summary>
        /// A null tooltip passes the string cast. A non-string argument throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTip(object button, object toolTip)
        {
            ((SystemButton)button).ToolTip = (string)toolTip;
        }

        /// <summary>
        /// Returns the ControlCollection as object, so the caller casts it back before adding or
        /// enumerating child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleClickMaximized(object form, bool value)
        {
            ((DSkinForm)form).DoubleClickMaximized = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDragChangeBackImage(object form, bool value)
        {
            ((DSkinForm)form).DragChangeBackImage = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawIcon(object form, bool value)
        {
            ((DSkinForm)form).DrawIcon = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableAnimation(object form, bool value)
        {
            ((DSkinForm)form).EnableAnimation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMaxBox(object form)
        {
            return ((DSkinForm)form).MaxBox;
        }

        /// <summary>
        /// This is the base Form property, separate from the DSkin button object that GetMaxBox
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMinBox(object form)
        {
            return ((DSkinForm)form).MinBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNormalBox(object form)
        {
            return ((DSkinForm)form).NormalBox;
        }

        /// <summary>
        /// The radius is assigned as given, with no range check here. The same holds for
        /// SetShadowWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadius(object form, int radius)
        {
            ((DSkinForm)form).Radius = radius;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShadowWidth(object form, int width)
        {
            ((DSkinForm)form).ShadowWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowInTaskbar(object form, bool value)
        {
            ((Form)form).ShowInTaskbar = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonsOffset(object form, Point offset)
        {
            ((DSkinForm)form).SystemButtonsOffset = offset;
        }

        /// <summary>
        /// Adds to the Load event rather than replacing what is there. Passing the same delegate
        /// twice makes it run twice, and a handler that is not an EventHandler throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout(false) re-enables layout without running a layout pass yet, which lets
        /// several controls be resumed before one pass at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// EndInit closes the ISupportInitialize batch, letting the component apply the settings it
        /// held back during initialization. It belongs after the layout resumes and before
        /// PerformLayoutOf.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitOf(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Forces the layout pass that ResumeLayout(false) skipped, so docking and anchoring are
        /// computed once with every property already set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformLayoutOf(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout. Passing false leaves the final
        /// pass to PerformLayoutOf.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
