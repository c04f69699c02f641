/*
 * Static helpers for UCQuickQuery that each take their targets as object, cast them to a concrete
 * WinForms or DSkin type, and then make one property assignment, event subscription or method
 * call. No state is kept between calls, so any order of calls comes from the caller. A wrong
 * runtime type throws InvalidCastException at the cast, before any change is made.
 */
namespace SelnoVio.Base.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using SelnoVio.Base.Controls;
    using DSkin.Common;
    using DSkin.Controls;
    using DSkin.DirectUI;

    public partial class UCQuickQuery : UserControlEx
    {
        /// <summary>
        /// The element array and the collection must both match DuiBaseControl, so a list of
        /// DuiButton items still goes in as one range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControlRange(object collection, object controls)
        {
            ((Collection<DuiBaseControl>)collection).AddRange((DuiBaseControl[])controls);
        }

        /// <summary>
        /// NoInlining stops the JIT from folding these one-line helpers into their callers, and it
        /// applies to every helper here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBarOrientation(object tabBar, Orientation orientation)
        {
            ((DSkinTabBar)tabBar).Orientation = orientation;
        }

        /// <summary>
        /// Binds the tab bar to a standard TabControl, and a plain Control will not pass the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBarControl(object tabBar, object tabControl)
        {
            ((DSkinTabBar)tabBar).TabControl = (TabControl)tabControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonRoundStyle(object button, RoundStyle roundStyle)
        {
            ((DuiButton)button).RoundStyle = roundStyle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemPage(object tabItem, object tabPage)
        {
            ((DSkinTabItem)tabItem).TabPage = (TabPage)tabPage;
        }

        /// <summary>
        /// Needs a ContainerControl, such as a UserControl or Form, because plain controls have no
        /// AutoScaleMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object control, AutoScaleMode autoScaleMode)
        {
            ((ContainerControl)control).AutoScaleMode = autoScaleMode;
        }

        /// <summary>
        /// Returns the live child-control collection typed as object, so callers must cast it back
        /// before adding or removing children.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object userControl, object handler)
        {
            ((UserControl)userControl).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Does the same as ResumeOwnLayout, passing performLayout straight to ResumeLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends initialization for any component that implements ISupportInitialize, such as a
        /// designer-built control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Forces an immediate layout pass instead of waiting for the next pending one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeOwnLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
