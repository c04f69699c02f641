/*
 * Static helpers that each take their targets as object, cast them to a concrete WinForms or DSkin
 * type and then do one thing: assign a property, attach an event handler, return an inner object,
 * or finish layout or initialization. The getters return inner parts of a control, such as its DUI
 * child collection, its combo drop-down, its list box borders, its caption buttons or its child
 * controls, as object, so that callers can pass them to the matching setters here. No state is
 * kept, and every method acts only on its arguments. A wrong argument type throws
 * InvalidCastException at the cast. A null target passes the cast and then throws
 * NullReferenceException when the member is used.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using SelnoVio.Base.Bill;
using SelnoVio.Base.Class;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 预算编辑
    /// </summary>
    public partial class FrmBudgetEdit : FrmBase
    {
        #region 碎片化

        /// <summary>
        /// Every setter here has the same shape: cast the target and assign one property, with no
        /// checks of its own, so any range rules belong to the control that receives the value.
        /// </summary>
        internal static void SetUserControlBitmapCache(object control, bool value)
        {
            ((DSkinUserControl)control).BitmapCache = value;
        }

        /// <summary>
        /// The value is cast with (string), so null passes and is assigned as null, while a
        /// non-string object throws InvalidCastException before anything is assigned.
        /// </summary>
        internal static void SetTextBoxCounterText(object control, object value)
        {
            ((UCTextBox)control).CounterText = (string)value;
        }

        internal static void SetTextBoxDigitalMoney(object control, bool value)
        {
            ((UCTextBox)control).DigitalMoney = value;
        }

        internal static object GetUserControlBackgroundRender(object control)
        {
            // The render object is returned as object, so the caller can hold it without naming
            // its DSkin type.
            return ((DSkinUserControl)control).DuiBackgroundRender;
        }

        /// <summary>
        /// ImeMode is typed as the enum and the target is cast only to Control, so this works on
        /// any control or form.
        /// </summary>
        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        internal static void SetTextBoxKeyBoardVisible(object control, bool value)
        {
            ((UCTextBox)control).KeyBoardVisible = value;
        }

        /// <summary>
        /// A null image passes the (Image) cast and is assigned unchanged.
        /// </summary>
        internal static void SetUserControlRightBottom(object control, object value)
        {
            ((DSkinUserControl)control).RightBottom = (Image)value;
        }

        /// <summary>
        /// The Font is assigned by reference; these helpers do not copy or dispose it.
        /// </summary>
        internal static void SetTextBoxFont(object control, object value)
        {
            ((UCTextBox)control).TextBoxFont = (Font)value;
        }

        internal static void SetTextBoxWaterText(object control, object value)
        {
            ((UCTextBox)control).WaterText = (string)value;
        }

        internal static object GetDuiControls(object control)
        {
            // The result is meant to be passed to AddDuiControl as its collection argument,
            // because that method casts its first argument to DuiControlCollection.
            return ((DSkinBaseControl)control).DUIControls;
        }

        /// <summary>
        /// Both casts must succeed before Add runs, so a wrong type leaves the collection
        /// unchanged.
        /// </summary>
        internal static void AddDuiControl(object collection, object control)
        {
            ((DuiControlCollection)collection).Add((DuiBaseControl)control);
        }

        internal static void SetRichTextBoxCounterText(object control, object value)
        {
            ((UCRichTextBox)control).CounterText = (string)value;
        }

        /// <summary>
        /// The int is passed straight through; what zero or a negative length does is up to
        /// UCRichTextBox.
        /// </summary>
        internal static void SetRichTextBoxMaxLength(object control, int value)
        {
            ((UCRichTextBox)control).MaxLength = value;
        }

        internal static void SetRichTextBoxBackColor(object control, Color value)
        {
            ((UCRichTextBox)control).RichTextBoxBackColor = value;
        }

        internal static void SetRichTextBoxFont(object control, object value)
        {
            ((UCRichTextBox)control).RichTextBoxFont = (Font)value;
        }

        internal static void SetRichTextBoxWaterText(object control, object value)
        {
            ((UCRichTextBox)control).WaterText = (string)value;
        }

        internal static void SetComboBoxAutoDrawSelectedItem(object control, bool value)
        {
            ((DSkinComboBox)control).AutoDrawSelecedItem = value;
        }

        /// <summary>
        /// The DSkinButton setters below all cast to DSkinButton, so a plain WinForms Button fails
        /// with InvalidCastException.
        /// </summary>
        internal static void SetButtonBaseColor(object control, Color value)
        {
            ((DSkinButton)control).BaseColor = value;
        }

        internal static void SetButtonBorderColor(object control, Color value)
        {
            ((DSkinButton)control).ButtonBorderColor = value;
        }

        internal static void SetButtonBorderWidth(object control, int value)
        {
            ((DSkinButton)control).ButtonBorderWidth = value;
        }

        /// <summary>
        /// The value goes to the button's own DialogResult property; the form's Enter-key handling
        /// is set separately through SetAcceptButton.
        /// </summary>
        internal static void SetButtonDialogResult(object control, DialogResult value)
        {
            ((DSkinButton)control).DialogResult = value;
        }

        internal static void SetButtonHoverColor(object control, Color value)
        {
            ((DSkinButton)control).HoverColor = value;
        }

        internal static void SetButtonHoverImage(object control, object value)
        {
            ((DSkinButton)control).HoverImage = (Image)value;
        }

        internal static Color GetTransparentColor()
        {
            // Color is a struct, so each call returns an independent Color.Transparent value.
            return Color.Transparent;
        }

        internal static object GetListBoxBorders(object control)
        {
            // The Borders object is returned as object, and each of the five border colour setters
            // casts its first argument back to Borders.
            return ((DSkinListBox)control).Borders;
        }

        /// <summary>
        /// AllColor and the four side colours are separate properties, each set by its own helper
        /// with no order enforced here.
        /// </summary>
        internal static void SetBordersAllColor(object borders, Color value)
        {
            ((Borders)borders).AllColor = value;
        }

        internal static void SetBordersBottomColor(object borders, Color value)
        {
            ((Borders)borders).BottomColor = value;
        }

        internal static void SetBordersLeftColor(object borders, Color value)
        {
            ((Borders)borders).LeftColor = value;
        }

        internal static void SetBordersRightColor(object borders, Color value)
        {
            ((Borders)borders).RightColor = value;
        }

        internal static void SetBordersTopColor(object borders, Color value)
        {
            ((Borders)borders).TopColor = value;
        }

        internal static void SetListBoxScrollBarWidth(object control, int value)
        {
            ((DSkinListBox)control).ScrollBarWidth = value;
        }

        /// <summary>
        /// Value is a double here, unlike the int-typed list box setters; the number is assigned
        /// unchanged.
        /// </summary>
        internal static void SetListBoxValue(object control, double value)
        {
            ((DSkinListBox)control).Value = value;
        }

        internal static void SetLabelIsDrawText(object control, bool value)
        {
            ((DSkinLabel)control).IsDrawText = value;
        }

        internal static void SetComboBoxItemHoverBackColor(object control, Color value)
        {
            ((DSkinComboBox)control).ItemHoverBackColor = value;
        }

        internal static void SetButtonNormalImage(object control, object value)
        {
            ((DSkinButton)control).NormalImage = (Image)value;
        }

        internal static void SetComboBoxPaddingLeft(object control, int value)
        {
            ((DSkinComboBox)control).PaddingLeft = value;
        }

        internal static void SetButtonPressColor(object control, Color value)
        {
            ((DSkinButton)control).PressColor = value;
        }

        internal static void SetButtonPressedImage(object control, object value)
        {
            ((DSkinButton)control).PressedImage = (Image)value;
        }

        internal static void SetButtonRadius(object control, int value)
        {
            ((DSkinButton)control).Radius = value;
        }

        internal static void SetComboBoxShowArrow(object control, bool value)
        {
            ((DSkinComboBox)control).ShowArrow = value;
        }

        internal static void SetButtonShowBorder(object control, bool value)
        {
            ((DSkinButton)control).ShowButtonBorder = value;
        }

        internal static void SetComboBoxStringToItems(object control, object value)
        {
            ((DSkinComboBox)control).StringToItems = (string)value;
        }

        internal static void SetButtonTextPadding(object control, int value)
        {
            ((DSkinButton)control).TextPadding = value;
        }

        internal static object GetComboBoxDropDown(object control)
        {
            // The drop-down setters below cast their target to ToolStrip, ToolStripDropDown or
            // DSkinToolStripDropDown, so the object returned here must be of the type each setter
            // expects.
            return ((DSkinComboBox)control).ToolStripDropDown;
        }

        internal static void SetToolStripBackColor(object control, Color value)
        {
            ((ToolStrip)control).BackColor = value;
        }

        internal static Color GetDarkGrayColor()
        {
            return Color.DarkGray;
        }

        internal static void SetDropDownBorderColor(object control, Color value)
        {
            ((DSkinToolStripDropDown)control).BorderColor = value;
        }

        /// <summary>
        /// DropShadowEnabled belongs to the WinForms ToolStripDropDown base class, so this helper
        /// needs no DSkin type.
        /// </summary>
        internal static void SetDropDownShadowEnabled(object control, bool value)
        {
            ((ToolStripDropDown)control).DropShadowEnabled = value;
        }

        internal static void SetToolStripImageScalingSize(object control, Size value)
        {
            ((ToolStrip)control).ImageScalingSize = value;
        }

        internal static void SetToolStripLayoutStyle(object control, ToolStripLayoutStyle value)
        {
            ((ToolStrip)control).LayoutStyle = value;
        }

        /// <summary>
        /// MinimumSize is a Control property, so a drop-down, a form or any other control can be
        /// passed.
        /// </summary>
        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        /// <summary>
        /// The full System.Windows.Forms name selects the WinForms Padding struct for this
        /// parameter.
        /// </summary>
        internal static void SetPadding(object control, System.Windows.Forms.Padding value)
        {
            ((Control)control).Padding = value;
        }

        internal static void SetDropDownResizable(object control, bool value)
        {
            ((DSkinToolStripDropDown)control).Resizable = value;
        }

        internal static void SetDropDownResizeGridColor(object control, Color value)
        {
            ((DSkinToolStripDropDown)control).ResizeGridColor = value;
        }

        internal static void SetDropDownResizeGridSize(object control, Size value)
        {
            ((DSkinToolStripDropDown)control).ResizeGridSize = value;
        }

        /// <summary>
        /// The ResizeGridLocation value is stored in the drop-down's WhereIsResizeGrid property.
        /// </summary>
        internal static void SetDropDownResizeGridLocation(object control, ResizeGridLocation value)
        {
            ((DSkinToolStripDropDown)control).WhereIsResizeGrid = value;
        }

        /// <summary>
        /// Subscribing with += stacks handlers: passing the same handler twice makes it run twice
        /// on each change. A delegate that is not an EventHandler throws InvalidCastException at
        /// the cast.
        /// </summary>
        internal static void AddComboBoxSelectedIndexChanged(object control, object handler)
        {
            ((DSkinComboBox)control).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetListBoxSmoothScroll(object control, bool value)
        {
            ((DSkinListBox)control).SmoothScroll = value;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// The target is cast only to Control, so this attaches Click on any control, with the same
        /// stacking as the combo box event helper.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The button must implement IButtonControl; once it is set, pressing Enter in the form
        /// clicks it.
        /// </summary>
        internal static void SetAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        /// <summary>
        /// The target must be a ContainerControl, such as a Form or a UserControl; a plain Control
        /// fails the cast.
        /// </summary>
        internal static void SetAutoScaleMode(object control, AutoScaleMode value)
        {
            ((ContainerControl)control).AutoScaleMode = value;
        }

        /// <summary>
        /// The DSkinForm setters need a DSkinForm, while ClientSize, MaximizeBox, MinimizeBox and
        /// StartPosition are set through Form and work on any form.
        /// </summary>
        internal static void SetFormCanResize(object form, bool value)
        {
            ((DSkinForm)form).CanResize = value;
        }

        internal static void SetFormCaptionCenter(object form, bool value)
        {
            ((DSkinForm)form).CaptionCenter = value;
        }

        internal static void SetFormCaptionColor(object form, Color value)
        {
            ((DSkinForm)form).CaptionColor = value;
        }

        internal static void SetFormCaptionFont(object form, object value)
        {
            ((DSkinForm)form).CaptionFont = (Font)value;
        }

        internal static void SetFormCaptionOffset(object form, Point value)
        {
            ((DSkinForm)form).CaptionOffset = value;
        }

        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static object GetFormCloseBox(object form)
        {
            // The caption button is returned as object, and the setters that follow cast their
            // argument to SystemButton, so only an object of that type can be passed to them.
            return ((DSkinForm)form).CloseBox;
        }

        internal static void SetSystemButtonHoverBackColor(object button, Color value)
        {
            ((SystemButton)button).HoverBackColor = value;
        }

        internal static void SetSystemButtonHoverColor(object button, Color value)
        {
            ((SystemButton)button).HoverColor = value;
        }

        internal static void SetSystemButtonNormalColor(object button, Color value)
        {
            ((SystemButton)button).NormalColor = value;
        }

        internal static void SetSystemButtonPressBackColor(object button, Color value)
        {
            ((SystemButton)button).PressBackColor = value;
        }

        internal static void SetSystemButtonPressColor(object button, Color value)
        {
            ((SystemButton)button).PressColor = value;
        }

        /// <summary>
        /// Size here is the SystemButton's own property, reached through the SystemButton cast, not
        /// through Control.
        /// </summary>
        internal static void SetSystemButtonSize(object button, Size value)
        {
            ((SystemButton)button).Size = value;
        }

        internal static void SetSystemButtonToolTip(object button, object value)
        {
            ((SystemButton)button).ToolTip = (string)value;
        }

        internal static object GetControls(object control)
        {
            // Returns the Control.ControlCollection as object; adding to it parents a control to
            // the target.
            return ((Control)control).Controls;
        }

        internal static void SetFormDoubleClickMaximized(object form, bool value)
        {
            ((DSkinForm)form).DoubleClickMaximized = value;
        }

        internal static void SetFormDragChangeBackImage(object form, bool value)
        {
            ((DSkinForm)form).DragChangeBackImage = value;
        }

        internal static void SetFormDrawIcon(object form, bool value)
        {
            ((DSkinForm)form).DrawIcon = value;
        }

        internal static void SetFormEnableAnimation(object form, bool value)
        {
            ((DSkinForm)form).EnableAnimation = value;
        }

        internal static object GetFormMaxBox(object form)
        {
            return ((DSkinForm)form).MaxBox;
        }

        /// <summary>
        /// MaximizeBox is the standard Form flag, separate from the DSkinForm MaxBox object
        /// returned by GetFormMaxBox.
        /// </summary>
        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        internal static object GetFormMinBox(object form)
        {
            return ((DSkinForm)form).MinBox;
        }

        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        internal static void SetName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        internal static object GetFormNormalBox(object form)
        {
            return ((DSkinForm)form).NormalBox;
        }

        /// <summary>
        /// Radius and ShadowWidth are plain ints, passed through without bounds checks.
        /// </summary>
        internal static void SetFormRadius(object form, int value)
        {
            ((DSkinForm)form).Radius = value;
        }

        internal static void SetFormShadowWidth(object form, int value)
        {
            ((DSkinForm)form).ShadowWidth = value;
        }

        /// <summary>
        /// StartPosition is applied when the form is first shown, so it must be set before that to
        /// have an effect.
        /// </summary>
        internal static void SetStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        /// <summary>
        /// Load fires once before the form is first shown; a handler added after that point does
        /// not run for that display.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// ResumeLayout(false) ends a SuspendLayout without a layout pass; calling
        /// PerformControlLayout afterwards runs one pass that covers all pending changes.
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
        /// EndInit ends an initialization begun with ISupportInitialize.BeginInit; a component that
        /// does not implement the interface throws InvalidCastException.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Makes the same ResumeLayout call as ResumeControlLayout, also through a Control cast, so
        /// either helper accepts a form or a child control.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        #endregion
    }
}
