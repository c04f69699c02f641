/*
 * Static helpers let callers that hold only object references configure the printer form and its
 * DSkin title-bar buttons. Each method casts its first argument to SystemButton, Control,
 * DSkinForm, Form or ISupportInitialize, then sets one property, attaches one handler or calls one
 * method. NoInlining keeps each helper a separate call. A wrong-typed argument throws
 * InvalidCastException at the cast, and a null target throws NullReferenceException; nothing is
 * checked or caught.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Forms;

namespace SelnoVio.Base.Forms {
    public partial class FrmPrinter : FrmBase {
        /// <summary>
        /// Any argument that is not a SystemButton fails at this cast, and the same holds for the
        /// four button setters that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNormalColor(object button, Color color) {
            ((SystemButton)button).NormalColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressBackColor(object button, Color color) {
            ((SystemButton)button).PressBackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressColor(object button, Color color) {
            ((SystemButton)button).PressColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonSize(object button, Size size) {
            ((SystemButton)button).Size = size;
        }

        /// <summary>
        /// A null toolTip casts to a null string without error, while a non-string object throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTip(object button, object toolTip) {
            ((SystemButton)button).ToolTip = (string)toolTip;
        }

        /// <summary>
        /// Returns the control's own child collection as object, so adding or removing through it
        /// changes the control itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDragChangeBackImage(object form, bool value) {
            ((DSkinForm)form).DragChangeBackImage = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawIcon(object form, bool value) {
            ((DSkinForm)form).DrawIcon = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableAnimation(object form, bool value) {
            ((DSkinForm)form).EnableAnimation = value;
        }

        /// <summary>
        /// The box is handed back as object; it can go into the SystemButton setters above only if
        /// its runtime type is SystemButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMaxBox(object form) {
            return ((DSkinForm)form).MaxBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMinBox(object form) {
            return ((DSkinForm)form).MinBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMoveMode(object form, MoveModes mode) {
            ((DSkinForm)form).MoveMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object name) {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNormalBox(object form) {
            return ((DSkinForm)form).NormalBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadius(object form, int radius) {
            ((DSkinForm)form).Radius = radius;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShadowWidth(object form, int width) {
            ((DSkinForm)form).ShadowWidth = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, FormStartPosition position) {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// A null handler becomes a null delegate, and adding it leaves Shown unchanged; each call
        /// adds another subscription, so repeated calls run the handler repeatedly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddShownHandler(object form, object handler) {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Pairs with an earlier SuspendLayout on the same control; true applies pending layout at
        /// once, false leaves it for the next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control) {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends a BeginInit/EndInit batch so the component can apply the properties set during
        /// initialisation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component) {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Forwards to Control.ResumeLayout exactly as ResumeControlLayout does, so any Control,
        /// form or not, can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
