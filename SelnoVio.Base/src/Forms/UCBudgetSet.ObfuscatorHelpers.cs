/*
 * Gives the user control a set of static one-step accessors. Each one takes its target as object,
 * casts it to one concrete WinForms or DSkin type, and then reads or writes one property, attaches
 * one handler or calls one method. The getters return sub-objects as object: control and DUI
 * collections, border sets and a combo box's drop-down. They also return shared values: the hand
 * cursor and the transparent and dark gray colors. The matching setters take those values as their
 * first or second argument. Every method is marked NoInlining, so the JIT keeps each one as a
 * separate call instead of merging its body into callers. None of them check their inputs: a
 * target of the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException at the member access.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetSet : UserControlEx
    {
        /// <summary>
        /// Returns Control.Controls typed as object, so a caller must cast it back to
        /// Control.ControlCollection before adding or enumerating children.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object a)
        {
            return ((Control)a).Controls;
        }

        /// <summary>
        /// The name argument is cast with (string), so a non-string value throws
        /// InvalidCastException, while a null value passes the cast and reaches the Name setter as
        /// it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object a, object c)
        {
            ((Control)a).Name = (string)c;
        }

        /// <summary>
        /// Size is a struct passed by value, so no cast is applied to it; only the target's type is
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object a, Size c)
        {
            ((Control)a).Size = c;
        }

        /// <summary>
        /// The handler is attached to UserControl.Load, which WinForms raises before the control is
        /// first shown; c must be an EventHandler or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object a, object c)
        {
            ((UserControl)a).Load += (EventHandler)c;
        }

        /// <summary>
        /// Forwards c to ResumeLayout: true carries out pending layout requests at once, while
        /// false leaves them for a later PerformLayout or layout trigger. Each call should match an
        /// earlier SuspendLayout on the same control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object a, bool c)
        {
            ((Control)a).ResumeLayout(c);
        }

        /// <summary>
        /// Same body as ResumeControlLayout, so both behave identically for the same arguments; c
        /// again chooses between immediate and deferred layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayoutFinal(object a, bool c)
        {
            ((Control)a).ResumeLayout(c);
        }

        /// <summary>
        /// Forces a layout pass now; after ResumeLayout(false), this call applies the layout that
        /// was deferred.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object a)
        {
            ((Control)a).PerformLayout();
        }

        /// <summary>
        /// The cast is to the ISupportInitialize interface rather than a class, so any component
        /// implementing it works; EndInit closes the initialization phase opened by that object's
        /// BeginInit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object a)
        {
            ((System.ComponentModel.ISupportInitialize)a).EndInit();
        }

        /// <summary>
        /// The target must be a UCTextBox, not just any Control, because KeyBoardVisible is
        /// declared on that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetKeyBoardVisible(object a, bool value)
        {
            ((UCTextBox)a).KeyBoardVisible = value;
        }

        /// <summary>
        /// The target is cast to DSkinUserControl and c to Image; a null c passes the cast and is
        /// stored as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRightBottom(object a, object c)
        {
            ((DSkinUserControl)a).RightBottom = (Image)c;
        }

        /// <summary>
        /// Writes TextBoxFont on a UCTextBox; c must be a Font or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFont(object a, object c)
        {
            ((UCTextBox)a).TextBoxFont = (Font)c;
        }

        /// <summary>
        /// Writes WaterFont on a UCTextBox, a property separate from TextBoxFont; c must be a Font
        /// or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxWaterFont(object a, object c)
        {
            ((UCTextBox)a).WaterFont = (Font)c;
        }

        /// <summary>
        /// Writes WaterText on a UCTextBox; the string is passed through without trimming or
        /// checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxWaterText(object a, object c)
        {
            ((UCTextBox)a).WaterText = (string)c;
        }

        /// <summary>
        /// Color is a struct, so only the target is cast; a non-DSkinButton target throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonBaseColor(object a, Color c)
        {
            ((DSkinButton)a).BaseColor = c;
        }

        /// <summary>
        /// Returns DSkinBaseControl.Borders as object. The SetBorders* helpers below cast their
        /// first argument to DSkin.DirectUI.Borders, so a value read here can be passed to them
        /// when it is of that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorders(object a)
        {
            return ((DSkinBaseControl)a).Borders;
        }

        /// <summary>
        /// AllColor covers the whole border set; the Bottom, Left, Right and Top helpers below each
        /// write one side property of the same Borders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersAllColor(object a, Color c)
        {
            ((DSkin.DirectUI.Borders)a).AllColor = c;
        }

        /// <summary>
        /// The width is an int passed straight through; no range check is made here, so zero or
        /// negative values reach DSkin unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersAllWidth(object a, int c)
        {
            ((DSkin.DirectUI.Borders)a).AllWidth = c;
        }

        /// <summary>
        /// Writes only BottomColor on the Borders object; the other sides keep their values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersBottomColor(object a, Color c)
        {
            ((DSkin.DirectUI.Borders)a).BottomColor = c;
        }

        /// <summary>
        /// Writes only BottomWidth; like the other width setters, it passes any int through
        /// unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersBottomWidth(object a, int c)
        {
            ((DSkin.DirectUI.Borders)a).BottomWidth = c;
        }

        /// <summary>
        /// Writes only LeftColor on the Borders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersLeftColor(object a, Color c)
        {
            ((DSkin.DirectUI.Borders)a).LeftColor = c;
        }

        /// <summary>
        /// Writes only LeftWidth on the Borders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersLeftWidth(object a, int c)
        {
            ((DSkin.DirectUI.Borders)a).LeftWidth = c;
        }

        /// <summary>
        /// Writes only RightColor on the Borders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersRightColor(object a, Color c)
        {
            ((DSkin.DirectUI.Borders)a).RightColor = c;
        }

        /// <summary>
        /// Writes only RightWidth on the Borders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersRightWidth(object a, int c)
        {
            ((DSkin.DirectUI.Borders)a).RightWidth = c;
        }

        /// <summary>
        /// Writes only TopColor on the Borders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersTopColor(object a, Color c)
        {
            ((DSkin.DirectUI.Borders)a).TopColor = c;
        }

        /// <summary>
        /// Writes only TopWidth on the Borders object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBordersTopWidth(object a, int c)
        {
            ((DSkin.DirectUI.Borders)a).TopWidth = c;
        }

        /// <summary>
        /// ButtonBorderColor is a property of DSkinButton itself, separate from the Borders object
        /// reached through GetBorders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonBorderColor(object a, Color c)
        {
            ((DSkinButton)a).ButtonBorderColor = c;
        }

        /// <summary>
        /// Writes the button's own border width; SetShowButtonBorder is a separate switch on the
        /// same button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonBorderWidth(object a, int c)
        {
            ((DSkinButton)a).ButtonBorderWidth = c;
        }

        /// <summary>
        /// Cursors.Hand is a shared WinForms cursor object; it is returned as object so it can be
        /// handed to SetControlCursor or SetDuiCursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// The cast is to DSkinBaseControl, not Control, so a target that is only a plain WinForms
        /// control throws here even though Control has its own Cursor property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object a, object c)
        {
            ((DSkinBaseControl)a).Cursor = (Cursor)c;
        }

        /// <summary>
        /// DialogResult is an enum value passed by value, so only the button target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object a, DialogResult c)
        {
            ((DSkinButton)a).DialogResult = c;
        }

        /// <summary>
        /// Returns DUIControls as object; AddDuiControl casts its first argument to
        /// DuiControlCollection, so a value from here can be used as that argument when it is of
        /// that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDuiControls(object a)
        {
            return ((DSkinBaseControl)a).DUIControls;
        }

        /// <summary>
        /// Both arguments are cast: a must be a DuiControlCollection and c a DuiBaseControl; a null
        /// c passes the cast and is handed to Add unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDuiControl(object a, object c)
        {
            ((DSkin.DirectUI.DuiControlCollection)a).Add((DSkin.DirectUI.DuiBaseControl)c);
        }

        /// <summary>
        /// Color.Transparent is the named color with alpha zero, returned by value for the color
        /// setters in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Writes HoverColor on a DSkinButton; only the target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonHoverColor(object a, Color c)
        {
            ((DSkinButton)a).HoverColor = c;
        }

        /// <summary>
        /// c is cast to Image, so a non-image object throws, while null passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonHoverImage(object a, object c)
        {
            ((DSkinButton)a).HoverImage = (Image)c;
        }

        /// <summary>
        /// Point is a struct passed by value; only the button target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImageOffset(object a, Point c)
        {
            ((DSkinButton)a).ImageOffset = c;
        }

        /// <summary>
        /// Writes NormalImage; c must be an Image or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonNormalImage(object a, object c)
        {
            ((DSkinButton)a).NormalImage = (Image)c;
        }

        /// <summary>
        /// Writes PressColor on a DSkinButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonPressColor(object a, Color c)
        {
            ((DSkinButton)a).PressColor = c;
        }

        /// <summary>
        /// Writes PressedImage; c must be an Image or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonPressedImage(object a, object c)
        {
            ((DSkinButton)a).PressedImage = (Image)c;
        }

        /// <summary>
        /// The radius is an int passed through without a range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonRadius(object a, int c)
        {
            ((DSkinButton)a).Radius = c;
        }

        /// <summary>
        /// Turns the button's own border on or off; the border's color and width come from the two
        /// ButtonBorder setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowButtonBorder(object a, bool c)
        {
            ((DSkinButton)a).ShowButtonBorder = c;
        }

        /// <summary>
        /// TextPadding is an int passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTextPadding(object a, int c)
        {
            ((DSkinButton)a).TextPadding = c;
        }

        /// <summary>
        /// The target only needs to be a Control, so this works on DSkin and plain WinForms
        /// controls alike; c must be an EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object a, object c)
        {
            ((Control)a).Click += (EventHandler)c;
        }

        /// <summary>
        /// Attaches a MouseEnter handler; handlers added here are not removed by anything in this
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseEnterHandler(object a, object c)
        {
            ((Control)a).MouseEnter += (EventHandler)c;
        }

        /// <summary>
        /// Attaches a MouseLeave handler; it is the counterpart of the MouseEnter helper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseLeaveHandler(object a, object c)
        {
            ((Control)a).MouseLeave += (EventHandler)c;
        }

        /// <summary>
        /// The DUI helpers below cast directly to DuiBaseControl or one of its subtypes, so their
        /// targets are DUI elements such as those held in a DUIControls collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiBackColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).BackColor = c;
        }

        /// <summary>
        /// Takes the cursor as object, for example a value from GetHandCursor, and casts it to
        /// Cursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiCursor(object a, object c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Cursor = (Cursor)c;
        }

        /// <summary>
        /// DesignModeCanMove, DesignModeCanResize and DesignModeCanSelect are three separate flags;
        /// each helper writes only one of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiDesignModeCanMove(object a, bool c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).DesignModeCanMove = c;
        }

        /// <summary>
        /// Writes only DesignModeCanResize on the DUI element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiDesignModeCanResize(object a, bool c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).DesignModeCanResize = c;
        }

        /// <summary>
        /// Writes only DesignModeCanSelect on the DUI element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiDesignModeCanSelect(object a, bool c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).DesignModeCanSelect = c;
        }

        /// <summary>
        /// The target must be a DuiIcon; GraphicsUnit is a System.Drawing enum passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIconGraphicsUnit(object a, GraphicsUnit c)
        {
            ((DSkin.DirectUI.DuiIcon)a).GraphicsUnit = c;
        }

        /// <summary>
        /// FontAwesomeChars is an enum passed by value; only the DuiIcon target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIcon(object a, DSkin.Common.FontAwesomeChars c)
        {
            ((DSkin.DirectUI.DuiIcon)a).Icon = c;
        }

        /// <summary>
        /// IconSize is a float passed through without a range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIconSize(object a, float c)
        {
            ((DSkin.DirectUI.DuiIcon)a).IconSize = c;
        }

        /// <summary>
        /// Point is a struct passed by value; only the DUI target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiLocation(object a, Point c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Location = c;
        }

        /// <summary>
        /// c is cast to string, so null passes the cast and reaches the Name setter as it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiName(object a, object c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Name = (string)c;
        }

        /// <summary>
        /// Size is passed by value to the DUI element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDuiSize(object a, Size c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Size = c;
        }

        /// <summary>
        /// The target must be a DuiLabel; ContentAlignment comes from System.Drawing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object a, ContentAlignment c)
        {
            ((DSkin.DirectUI.DuiLabel)a).TextAlign = c;
        }

        /// <summary>
        /// TextRenderingHint comes from System.Drawing.Text and is written to the label's
        /// TextRenderMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextRenderMode(object a, System.Drawing.Text.TextRenderingHint c)
        {
            ((DSkin.DirectUI.DuiLabel)a).TextRenderMode = c;
        }

        /// <summary>
        /// The UCRichTextBox helpers below all cast to that type; CounterText takes a string or
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRichTextCounterText(object a, object c)
        {
            ((UCRichTextBox)a).CounterText = (string)c;
        }

        /// <summary>
        /// MaxLength is an int passed through unchanged, with no check for zero or negative values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRichTextMaxLength(object a, int value)
        {
            ((UCRichTextBox)a).MaxLength = value;
        }

        /// <summary>
        /// Writes RichTextBoxBackColor on a UCRichTextBox; Color is passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRichTextBoxBackColor(object a, Color value)
        {
            ((UCRichTextBox)a).RichTextBoxBackColor = value;
        }

        /// <summary>
        /// Writes RichTextBoxFont; c must be a Font or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRichTextBoxFont(object a, object c)
        {
            ((UCRichTextBox)a).RichTextBoxFont = (Font)c;
        }

        /// <summary>
        /// Writes WaterFont on a UCRichTextBox; this is a different cast target from the UCTextBox
        /// helper of the same property name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRichTextWaterFont(object a, object c)
        {
            ((UCRichTextBox)a).WaterFont = (Font)c;
        }

        /// <summary>
        /// Writes WaterText on a UCRichTextBox; the string is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRichTextWaterText(object a, object c)
        {
            ((UCRichTextBox)a).WaterText = (string)c;
        }

        /// <summary>
        /// The target must be a DSkinComboBox; the property name is used as declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboAutoDrawSelecedItem(object a, bool c)
        {
            ((DSkinComboBox)a).AutoDrawSelecedItem = c;
        }

        /// <summary>
        /// Casts to DSkinListBox instead of DSkinBaseControl as GetBorders does, then returns that
        /// list box's Borders as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListBoxBorders(object a)
        {
            return ((DSkinListBox)a).Borders;
        }

        /// <summary>
        /// ScrollBarWidth is an int passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListBoxScrollBarWidth(object a, int c)
        {
            ((DSkinListBox)a).ScrollBarWidth = c;
        }

        /// <summary>
        /// Value is a double passed through without a range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListBoxValue(object a, double c)
        {
            ((DSkinListBox)a).Value = c;
        }

        /// <summary>
        /// The target must be a DSkinLabel; IsDrawText is a bool flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelIsDrawText(object a, bool c)
        {
            ((DSkinLabel)a).IsDrawText = c;
        }

        /// <summary>
        /// Writes ItemHoverBackColor on a DSkinComboBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboItemHoverBackColor(object a, Color c)
        {
            ((DSkinComboBox)a).ItemHoverBackColor = c;
        }

        /// <summary>
        /// PaddingLeft is an int passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboPaddingLeft(object a, int c)
        {
            ((DSkinComboBox)a).PaddingLeft = c;
        }

        /// <summary>
        /// ShowArrow is a bool flag on the combo box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboShowArrow(object a, bool c)
        {
            ((DSkinComboBox)a).ShowArrow = c;
        }

        /// <summary>
        /// The string is assigned whole to StringToItems; no splitting or checking happens here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboStringToItems(object a, object c)
        {
            ((DSkinComboBox)a).StringToItems = (string)c;
        }

        /// <summary>
        /// Returns the combo box's ToolStripDropDown as object. The helpers below cast it to
        /// ToolStrip, ToolStripDropDown or DSkinToolStripDropDown, depending on which type declares
        /// the property being set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboDropDown(object a)
        {
            return ((DSkinComboBox)a).ToolStripDropDown;
        }

        /// <summary>
        /// In WinForms, ToolStripDropDown derives from ToolStrip, so a drop-down object passes this
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripBackColor(object a, Color c)
        {
            ((ToolStrip)a).BackColor = c;
        }

        /// <summary>
        /// Color.DarkGray is returned by value, for example as a border or grid color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetDarkGrayColor()
        {
            return Color.DarkGray;
        }

        /// <summary>
        /// BorderColor is declared on DSkinToolStripDropDown, so a plain ToolStripDropDown target
        /// throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownBorderColor(object a, Color c)
        {
            ((DSkinToolStripDropDown)a).BorderColor = c;
        }

        /// <summary>
        /// DropShadowEnabled is a WinForms ToolStripDropDown property, so this cast accepts any
        /// ToolStripDropDown, DSkin or not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropShadowEnabled(object a, bool c)
        {
            ((ToolStripDropDown)a).DropShadowEnabled = c;
        }

        /// <summary>
        /// ImageScalingSize is a ToolStrip property and is set through the base type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageScalingSize(object a, Size c)
        {
            ((ToolStrip)a).ImageScalingSize = c;
        }

        /// <summary>
        /// LayoutStyle is a WinForms enum passed by value; only the ToolStrip target is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripLayoutStyle(object a, ToolStripLayoutStyle c)
        {
            ((ToolStrip)a).LayoutStyle = c;
        }

        /// <summary>
        /// In WinForms, setting MinimumSize also grows a control that is currently smaller than
        /// that size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlMinimumSize(object a, Size c)
        {
            ((Control)a).MinimumSize = c;
        }

        /// <summary>
        /// Padding is a struct passed by value to any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlPadding(object a, Padding c)
        {
            ((Control)a).Padding = c;
        }

        /// <summary>
        /// Resizable and the three ResizeGrid setters that follow all cast to
        /// DSkinToolStripDropDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownResizable(object a, bool c)
        {
            ((DSkinToolStripDropDown)a).Resizable = c;
        }

        /// <summary>
        /// Writes ResizeGridColor on the drop-down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownResizeGridColor(object a, Color c)
        {
            ((DSkinToolStripDropDown)a).ResizeGridColor = c;
        }

        /// <summary>
        /// Size is passed by value as ResizeGridSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownResizeGridSize(object a, Size c)
        {
            ((DSkinToolStripDropDown)a).ResizeGridSize = c;
        }

        /// <summary>
        /// ResizeGridLocation is an enum passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDropDownWhereIsResizeGrid(object a, DSkin.ResizeGridLocation c)
        {
            ((DSkinToolStripDropDown)a).WhereIsResizeGrid = c;
        }

        /// <summary>
        /// Attaches to SelectedValueChanged on a DSkinComboBox; c must be an EventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedValueChangedHandler(object a, object c)
        {
            ((DSkinComboBox)a).SelectedValueChanged += (EventHandler)c;
        }

        /// <summary>
        /// SmoothScroll is a bool flag on a DSkinListBox.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetListBoxSmoothScroll(object a, bool c)
        {
            ((DSkinListBox)a).SmoothScroll = c;
        }

        /// <summary>
        /// Attaches to SelectedIndexChanged, a separate event from SelectedValueChanged on the same
        /// combo box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object a, object c)
        {
            ((DSkinComboBox)a).SelectedIndexChanged += (EventHandler)c;
        }

        /// <summary>
        /// AutoScaleMode is declared on ContainerControl, so the target must derive from it;
        /// UserControl and Form both do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object a, AutoScaleMode c)
        {
            ((ContainerControl)a).AutoScaleMode = c;
        }
    }
}
