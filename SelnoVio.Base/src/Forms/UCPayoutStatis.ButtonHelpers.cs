/*
 * Each static helper casts an untyped object argument to a DSkin button, a WinForms control, a
 * container or an ISupportInitialize, then sets one property, adds a Load handler or runs one
 * layout or init call on it. Because every target parameter is object, type errors appear only at
 * run time: a target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException when the member is reached. Value arguments typed object are cast to
 * Image, string or EventHandler before use, so a null value passes through as null.
 */
using System;
using System.Windows.Forms;
using SelnoVio.BLL;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using System.Drawing;

namespace SelnoVio.Base.Forms
{
    public partial class UCPayoutStatis : UserControlEx
    {
        internal static void SetDSkinButtonBorderWidth(object A_0 , int A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).ButtonBorderWidth = A_1;
        }

        internal static void SetDSkinButtonDialogResult(object A_0 , DialogResult A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).DialogResult = A_1;
        }

        internal static void SetDSkinButtonHoverColor(object A_0 , Color A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).HoverColor = A_1;
        }

        /// <summary>
        /// HoverImage, NormalImage, PressedImage and Image all take object and cast it to Image, so
        /// a value that is not an Image throws before the button is changed.
        /// </summary>
        internal static void SetDSkinButtonHoverImage(object A_0 , object A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).HoverImage = (Image)A_1;
        }

        internal static void SetDSkinButtonImage(object A_0 , object A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).Image = (Image)A_1;
        }

        internal static void SetDSkinButtonImageOffset(object A_0 , System.Drawing.Point A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).ImageOffset = A_1;
        }

        internal static void SetDSkinButtonNormalImage(object A_0 , object A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).NormalImage = (Image)A_1;
        }

        internal static void SetDSkinButtonPressColor(object A_0 , Color A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).PressColor = A_1;
        }

        internal static void SetDSkinButtonPressedImage(object A_0 , object A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).PressedImage = (Image)A_1;
        }

        internal static void SetDSkinButtonRadius(object A_0 , int A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).Radius = A_1;
        }

        internal static void SetDSkinButtonShowBorder(object A_0 , bool A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).ShowButtonBorder = A_1;
        }

        /// <summary>
        /// Unlike the button setters, this accepts any Control, not only a DSkin button.
        /// </summary>
        internal static void SetControlTabStop(object A_0 , bool A_1)
        {
            ((Control)A_0).TabStop = A_1;
        }

        internal static void SetDSkinButtonTextPadding(object A_0 , int A_1)
        {
            ((DSkin.Controls.DSkinButton)A_0).TextPadding = A_1;
        }

        internal static void SetContainerAutoScaleMode(object A_0 , AutoScaleMode A_1)
        {
            ((ContainerControl)A_0).AutoScaleMode = A_1;
        }

        /// <summary>
        /// Returns the child ControlCollection typed as object, so callers must cast it back before
        /// adding or reading children.
        /// </summary>
        internal static object GetControlControls(object A_0)
        {
            return ((Control)A_0).Controls;
        }

        internal static void SetControlName(object A_0 , object A_1)
        {
            ((Control)A_0).Name = (string)A_1;
        }

        internal static void SetControlSize(object A_0 , System.Drawing.Size A_1)
        {
            ((Control)A_0).Size = A_1;
        }

        /// <summary>
        /// Subscribes with +=, so calling this twice with the same handler registers it twice and
        /// it then runs twice on each Load.
        /// </summary>
        internal static void AddUserControlLoadHandler(object A_0 , object A_1)
        {
            ((UserControl)A_0).Load += (EventHandler)A_1;
        }

        /// <summary>
        /// Passing true runs pending layout at once; passing false only resumes and leaves layout
        /// to a later PerformLayout call. ResumeControlLayoutState has the same body.
        /// </summary>
        internal static void ResumeControlLayoutFlag(object A_0 , bool A_1)
        {
            ((Control)A_0).ResumeLayout(A_1);
        }

        internal static void PerformControlLayout(object A_0)
        {
            ((Control)A_0).PerformLayout();
        }

        /// <summary>
        /// Ends a component's initialization phase; a target that does not implement
        /// ISupportInitialize throws InvalidCastException.
        /// </summary>
        internal static void EndComponentInit(object A_0)
        {
            ((System.ComponentModel.ISupportInitialize)A_0).EndInit();
        }

        internal static void ResumeControlLayoutState(object A_0 , bool A_1)
        {
            ((Control)A_0).ResumeLayout(A_1);
        }

        /// <summary>
        /// Has the same effect as PerformControlLayout: both force an immediate layout pass on the
        /// control.
        /// </summary>
        internal static void PerformControlLayoutRefresh(object A_0)
        {
            ((Control)A_0).PerformLayout();
        }
    }
}
