/*
 * Static helpers for the UCTransferDtl layout code. Each one takes its targets typed as object,
 * casts them to the WinForms or skin type it needs, and then does one thing: sets one property,
 * adds a Load subscription, or runs one init or layout call. A target of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException at the member access. The
 * getters also hand back object, so callers must cast the results before use. All helpers are
 * marked NoInlining, so the JIT keeps each one as its own call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.BLL;
using Newtonsoft.Json;
using SelnoVio.Base.Controls;
using Newtonsoft.Json.Linq;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 调拨单详细
    /// </summary>
    public partial class UCTransferDtl : UserControlEx
    {
        /// <summary>
        /// Casts to ButtonSkin before writing Radius, so a plain WinForms Button passed here fails
        /// the cast rather than being ignored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonRadius(object button, int radius)
        {
            ((DSkin.Skin.ButtonSkin)button).Radius = radius;
        }

        /// <summary>
        /// Sets the text rendering hint on a LabelSkin, for example TextRenderingHint.AntiAlias,
        /// which controls how the label's glyphs are drawn.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextRenderMode(object label, System.Drawing.Text.TextRenderingHint mode)
        {
            ((DSkin.Skin.LabelSkin)label).TextRenderMode = mode;
        }

        /// <summary>
        /// Works on any Control, since TabStop is declared on the base class. Passing false leaves
        /// the control out of Tab-key focus order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabStop(object control, bool tabStop)
        {
            ((Control)control).TabStop = tabStop;
        }

        /// <summary>
        /// Returns the resource typed as object. It is meant to feed SetButtonImage, which casts it
        /// back to Image.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtonImage()
        {
            return SelnoVio.Base.Properties.Resources.Dl22Daq2ij();
        }

        /// <summary>
        /// The cast to Image happens here, so a non-image object fails at this call rather than
        /// when the button paints.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((DSkin.Skin.ButtonSkin)button).Image = (Image)image;
        }

        /// <summary>
        /// Aligns the button's image inside its bounds. Fine-tuning from that aligned spot is done
        /// separately through SetButtonImageOffset.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImageAlign(object button, ContentAlignment align)
        {
            ((DSkin.Skin.ButtonSkin)button).ImageAlign = align;
        }

        /// <summary>
        /// Moves the image by the given Point from the position chosen by ImageAlign. For example,
        /// (4, 0) shifts it four pixels right.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImageOffset(object button, Point offset)
        {
            ((DSkin.Skin.ButtonSkin)button).ImageOffset = offset;
        }

        /// <summary>
        /// Sets where the text sits inside a LabelSkin's bounds, such as MiddleLeft.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment align)
        {
            ((DSkin.Skin.LabelSkin)label).TextAlign = align;
        }

        /// <summary>
        /// Adds space between the label's edge and its text, on top of where TextAlign places it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextInnerPadding(object label, Padding padding)
        {
            ((DSkin.Skin.LabelSkin)label).TextInnerPadding = padding;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackgroundImage()
        {
            return SelnoVio.Base.Properties.Resources.TAs2k9POYv();
        }

        /// <summary>
        /// Needs a ContainerControl, such as a UserControl or Form. A plain Control fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        /// <summary>
        /// Returns the live ControlCollection, not a copy, so controls added through it become
        /// children of this control.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Unboxes name with a string cast, so passing any non-string object throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Adds the handler to Load. If handler is null, += leaves the event unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object userControl, object handler)
        {
            ((UserControl)userControl).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends an ISupportInitialize batch and should follow a matching BeginInit on the same
        /// component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same body as ResumeControlLayout. ResumeLayout only has an effect once it balances an
        /// earlier SuspendLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces a layout pass right away, whether or not any layout was suspended.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Calls a static method with no arguments. Its result, if any, is not used here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            moHnwjEdNH4y9MhI6U.R5cnY42XSxjBrf0Ayh.kLjw4iIsCLsZtxc4lksN0j();
        }
    }
}
