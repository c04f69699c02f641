namespace SelnoVio.Base.Forms
{
    using Controls;
    using DSkin.Controls;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmLogin : FrmBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonShowBorder(object target, bool value)
        {
            ((DSkinButton) target).ShowButtonBorder = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((DSkinLabel) target).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextPadding(object target, int value)
        {
            ((DSkinButton) target).TextPadding = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly(object target, bool value)
        {
            ((UCTextBox) target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxShortcutsEnabled(object target, bool value)
        {
            ((UCTextBox) target).ShortcutsEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxPasswordChar(object target, char value)
        {
            ((UCTextBox) target).PasswordChar = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxUseSystemPasswordChar(object target, bool value)
        {
            ((UCTextBox) target).UseSystemPasswordChar = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiAnchor(object target, AnchorStyles value)
        {
            ((DSkin.DirectUI.DuiBaseControl) target).Anchor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiForeColor(object target, Color value)
        {
            ((DSkin.DirectUI.DuiBaseControl) target).ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiText(object target, object value)
        {
            ((DSkin.DirectUI.DuiBaseControl) target).Text = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiLabelTextAlign(object target, ContentAlignment value)
        {
            ((DSkin.DirectUI.DuiLabel) target).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiLabelTextRenderMode(object target, System.Drawing.Text.TextRenderingHint value)
        {
            ((DSkin.DirectUI.DuiLabel) target).TextRenderMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDuiBackgroundRender(object target)
        {
            return ((DSkin.DirectUI.DuiBaseControl) target).BackgroundRender;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxDisableChinese(object target, bool value)
        {
            ((UCTextBox) target).DisableChinese = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxEmailFormat(object target, bool value)
        {
            ((UCTextBox) target).EmailFormat = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object target, bool value)
        {
            ((Control) target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl) target).AutoScaleMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormCanResize(object target, bool value)
        {
            ((DSkin.Forms.DSkinForm) target).CanResize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormCaptionBackColors(object target, object value)
        {
            ((DSkin.Forms.DSkinForm) target).CaptionBackColors = (Color[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormCaptionShowMode(object target, DSkin.TextShowModes value)
        {
            ((DSkin.Forms.DSkinForm) target).CaptionShowMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form) target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonHoverBackColor(object target, Color value)
        {
            ((DSkin.Forms.SystemButton) target).HoverBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonHoverColor(object target, Color value)
        {
            ((DSkin.Forms.SystemButton) target).HoverColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonNormalColor(object target, Color value)
        {
            ((DSkin.Forms.SystemButton) target).NormalColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonPressBackColor(object target, Color value)
        {
            ((DSkin.Forms.SystemButton) target).PressBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonPressColor(object target, Color value)
        {
            ((DSkin.Forms.SystemButton) target).PressColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonSize(object target, Size value)
        {
            ((DSkin.Forms.SystemButton) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonToolTip(object target, object value)
        {
            ((DSkin.Forms.SystemButton) target).ToolTip = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control) target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormDoubleClickMaximized(object target, bool value)
        {
            ((DSkin.Forms.DSkinForm) target).DoubleClickMaximized = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormDragChangeBackImage(object target, bool value)
        {
            ((DSkin.Forms.DSkinForm) target).DragChangeBackImage = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormDrawIcon(object target, bool value)
        {
            ((DSkin.Forms.DSkinForm) target).DrawIcon = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormDuiControls(object target)
        {
            return ((DSkin.Forms.DSkinForm) target).DUIControls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormMaxBox(object target)
        {
            return ((DSkin.Forms.DSkinForm) target).MaxBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMaximizeBox(object target, bool value)
        {
            ((Form) target).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormMinBox(object target)
        {
            return ((DSkin.Forms.DSkinForm) target).MinBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormNormalBox(object target)
        {
            return ((DSkin.Forms.DSkinForm) target).NormalBox;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormShadowWidth(object target, int value)
        {
            ((DSkin.Forms.DSkinForm) target).ShadowWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormSystemButtonsGap(object target, int value)
        {
            ((DSkin.Forms.DSkinForm) target).SystemButtonsGap = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object target, object handler)
        {
            ((Form) target).FormClosing += (FormClosingEventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object handler)
        {
            ((Form) target).Load += (EventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control) target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control) target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control) target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FormWindowState GetFormWindowState(object target)
        {
            return ((Form) target).WindowState;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormWindowState(object target, FormWindowState value)
        {
            ((Form) target).WindowState = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSystemButtonClickHandled(object target, bool value)
        {
            ((DSkin.Forms.SystemButtonMouseClickEventArgs) target).Handled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormShowShadow(object target, bool value)
        {
            ((DSkin.Forms.DSkinForm) target).ShowShadow = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlLeft(object target)
        {
            return ((Control) target).Left;
        }
    }
}
