/*
 * Static helpers that let code treat controls as plain objects while building this control. Each
 * one casts its object target to Control, UserControl, ContainerControl, ISupportInitialize or
 * DSkinButton, then sets one property, adds one event handler, or runs one layout or init call. A
 * target of another type throws InvalidCastException, and a null target fails at the member access
 * after the cast. Values passed as object are cast as well, so an image, name or handler of the
 * wrong type also throws. Each helper is marked NoInlining, so it stays a separate call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms.Select;
using SelnoVio.BLL;
using SelnoVio.Model;
using System.Runtime.CompilerServices;

namespace SelnoVio.Base.Forms
{
    public partial class UCIncomeStatis : UserControlEx
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindTextChanged(object target, object value)
        {
            ((Control) target).TextChanged += (EventHandler) value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control) target).AutoSize = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTag(object target, object value)
        {
            ((Control) target).Tag = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBaseColor(object target, Color value)
        {
            ((DSkin.Controls.DSkinButton) target).BaseColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonBorderWidth(object target, int value)
        {
            ((DSkin.Controls.DSkinButton) target).ButtonBorderWidth = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object target, DialogResult value)
        {
            ((DSkin.Controls.DSkinButton) target).DialogResult = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverColor(object target, Color value)
        {
            ((DSkin.Controls.DSkinButton) target).HoverColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverImage(object target, object value)
        {
            ((DSkin.Controls.DSkinButton) target).HoverImage = (System.Drawing.Image) value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImage(object target, object value)
        {
            ((DSkin.Controls.DSkinButton) target).Image = (System.Drawing.Image) value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageOffset(object target, Point value)
        {
            ((DSkin.Controls.DSkinButton) target).ImageOffset = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNormalImage(object target, object value)
        {
            ((DSkin.Controls.DSkinButton) target).NormalImage = (System.Drawing.Image) value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressColor(object target, Color value)
        {
            ((DSkin.Controls.DSkinButton) target).PressColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPressedImage(object target, object value)
        {
            ((DSkin.Controls.DSkinButton) target).PressedImage = (System.Drawing.Image) value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRadius(object target, int value)
        {
            ((DSkin.Controls.DSkinButton) target).Radius = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowButtonBorder(object target, bool value)
        {
            ((DSkin.Controls.DSkinButton) target).ShowButtonBorder = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStop(object target, bool value)
        {
            ((Control) target).TabStop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextPadding(object target, int value)
        {
            ((DSkin.Controls.DSkinButton) target).TextPadding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl) target).AutoScaleMode = value;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control) target).Controls;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object target, System.Drawing.Size value)
        {
            ((Control) target).Size = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindLoad(object target, object value)
        {
            ((UserControl) target).Load += (EventHandler) value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object target)
        {
            ((System.ComponentModel.ISupportInitialize) target).EndInit();
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOptionally(object target, bool value)
        {
            ((Control) target).ResumeLayout(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyLayout(object target)
        {
            ((Control) target).PerformLayout();
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyControlLayout(object target)
        {
            ((Control) target).PerformLayout();
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control) target).ResumeLayout(value);
        }
    }
}
