/*
 * Static helpers for FrmSettings that each take their target as object, cast it to a WinForms or
 * DSkin type, and then set one property, attach one event handler, read one member, or finish one
 * layout or initialization step. None of them checks types first. A target or value of the wrong
 * type throws InvalidCastException at the cast, and a null target throws NullReferenceException
 * when the member is accessed. NoInlining keeps each helper a separate call. The calling code must
 * keep the usual WinForms order: suspend before resume, and BeginInit before EndInit.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using SelnoVio.Base.Common;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmSettings : FrmBase
    {
        /// <summary>
        /// Attaches the handler to the item's Click event, so any ToolStripItem subclass is
        /// accepted. A null handler casts without error, and adding null to an event changes
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object target, object handler)
        {
            ((ToolStripItem)target).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Adds to EnabledChanged through the Control cast, which accepts any control. A handler
        /// added twice runs twice per change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnabledChanged(object target, object handler)
        {
            ((Control)target).EnabledChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Casts to DSkinTabBar, so passing a plain TabControl or any other control fails at the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBarEnabledLayoutContent(object target, bool value)
        {
            ((DSkinTabBar)target).EnabledLayoutContent = value;
        }

        /// <summary>
        /// The controls argument must be an array instance. Array covariance lets a DuiButton[]
        /// pass the DuiBaseControl[] cast, but a List of controls throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDuiControls(object target, object controls)
        {
            ((DSkin.Common.Collection<DuiBaseControl>)target).AddRange((DuiBaseControl[])controls);
        }

        /// <summary>
        /// Sets the tab bar's Orientation using the WinForms Orientation enum, written fully
        /// qualified in the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBarOrientation(object target, System.Windows.Forms.Orientation value)
        {
            ((DSkinTabBar)target).Orientation = value;
        }

        /// <summary>
        /// Links the DSkinTabBar to a standard TabControl. A null value casts without error and is
        /// passed straight to the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBarTabControl(object target, object value)
        {
            ((DSkinTabBar)target).TabControl = (TabControl)value;
        }

        /// <summary>
        /// Assigns a standard TabPage to a DSkinTabItem. The value must be a TabPage or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemTabPage(object target, object value)
        {
            ((DSkinTabItem)target).TabPage = (TabPage)value;
        }

        /// <summary>
        /// Sets RoundStyle on a DuiButton, using the enum from DSkin.Common.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiButtonRoundStyle(object target, DSkin.Common.RoundStyle value)
        {
            ((DuiButton)target).RoundStyle = value;
        }

        /// <summary>
        /// Returns the framework's shared Cursors.Default instance, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        /// <summary>
        /// The value must implement IButtonControl. Otherwise the cast throws before AcceptButton
        /// is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAcceptButton(object target, object value)
        {
            ((Form)target).AcceptButton = (IButtonControl)value;
        }

        /// <summary>
        /// Casts to ContainerControl, so this works on forms and other containers, not only
        /// DSkinForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        /// <summary>
        /// Sets CanResize on a DSkinForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCanResize(object target, bool value)
        {
            ((DSkinForm)target).CanResize = value;
        }

        /// <summary>
        /// Takes a Color[] boxed as object. A single Color or a list of colors fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionBackColors(object target, object value)
        {
            ((DSkinForm)target).CaptionBackColors = (Color[])value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionCenter(object target, bool value)
        {
            ((DSkinForm)target).CaptionCenter = value;
        }

        /// <summary>
        /// Color is a value type, so the value arrives unboxed, and only the target needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionColor(object target, Color value)
        {
            ((DSkinForm)target).CaptionColor = value;
        }

        /// <summary>
        /// Casts the value to Font. A null value passes the cast and is assigned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionFont(object target, object value)
        {
            ((DSkinForm)target).CaptionFont = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaptionOffset(object target, Point value)
        {
            ((DSkinForm)target).CaptionOffset = value;
        }

        /// <summary>
        /// Sets ClientSize, the inner area of the form not counting any border or caption drawn by
        /// the window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Returns the form's CloseBox as object. The SystemButton setters below cast their target,
        /// so whatever is passed to them must actually be a SystemButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCloseBox(object target)
        {
            return ((DSkinForm)target).CloseBox;
        }

        /// <summary>
        /// The SystemButton setters that follow all share this pattern: a cast target plus an
        /// unboxed Color or Size value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonHoverBackColor(object target, Color value)
        {
            ((SystemButton)target).HoverBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonHoverColor(object target, Color value)
        {
            ((SystemButton)target).HoverColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonNormalColor(object target, Color value)
        {
            ((SystemButton)target).NormalColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonPressBackColor(object target, Color value)
        {
            ((SystemButton)target).PressBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonPressColor(object target, Color value)
        {
            ((SystemButton)target).PressColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonSize(object target, Size value)
        {
            ((SystemButton)target).Size = value;
        }

        /// <summary>
        /// Casts the value to string. Any non-string object throws, but null is allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonToolTip(object target, object value)
        {
            ((SystemButton)target).ToolTip = (string)value;
        }

        /// <summary>
        /// Returns the control's Controls collection as object, so the caller has to cast it back
        /// before adding children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// The following helpers through SetShadowWidth set simple DSkinForm flags and numbers.
        /// Each one casts to DSkinForm or Form depending on where the property is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleClickMaximized(object target, bool value)
        {
            ((DSkinForm)target).DoubleClickMaximized = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDragChangeBackImage(object target, bool value)
        {
            ((DSkinForm)target).DragChangeBackImage = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawIcon(object target, bool value)
        {
            ((DSkinForm)target).DrawIcon = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableAnimation(object target, bool value)
        {
            ((DSkinForm)target).EnableAnimation = value;
        }

        /// <summary>
        /// Returns MaxBox as object, in the same way as GetCloseBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMaxBox(object target)
        {
            return ((DSkinForm)target).MaxBox;
        }

        /// <summary>
        /// MaximizeBox is the standard Form property, which is separate from the DSkin MaxBox
        /// returned above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object target, bool value)
        {
            ((Form)target).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMinBox(object target)
        {
            return ((DSkinForm)target).MinBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object target, bool value)
        {
            ((Form)target).MinimizeBox = value;
        }

        /// <summary>
        /// Sets Control.Name. The value must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNormalBox(object target)
        {
            return ((DSkinForm)target).NormalBox;
        }

        /// <summary>
        /// Casts to DSkinForm even though Padding is declared on Control, so non-DSkin forms are
        /// rejected here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPadding(object target, Padding value)
        {
            ((DSkinForm)target).Padding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadius(object target, int value)
        {
            ((DSkinForm)target).Radius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShadowWidth(object target, int value)
        {
            ((DSkinForm)target).ShadowWidth = value;
        }

        /// <summary>
        /// Attaches a handler to Form.Load, which runs once before the form is first shown. Adding
        /// the handler after that point means it never runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout(true) applies pending layout immediately, while false defers it. It should
        /// be paired with an earlier SuspendLayout call on the same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces a layout pass on the control, usually after a ResumeLayout(false).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Completes the ISupportInitialize contract. It should follow a BeginInit call on the same
        /// object, made before its properties were set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, because it also casts to Control, so it works on
        /// any control and not only on forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
    }
}
