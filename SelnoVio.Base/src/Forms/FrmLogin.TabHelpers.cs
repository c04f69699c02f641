/*
 * Provides static helpers that each take a WinForms or DSkin target as a plain object, cast it to
 * a concrete type, and then set one property, attach one event handler or return one value. Nested
 * objects take two steps. A getter such as GetBorders, GetPanelBackgroundRender or
 * GetUserControlBackgroundRender returns the sub-object, and the matching setters cast that result
 * back before writing. A caller must therefore pass the fetched sub-object to those setters, not
 * the owning control. No member keeps state, and a wrong argument type only shows up at run time
 * as an InvalidCastException.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

#endregion

namespace SelnoVio.Base.Forms
{
    public partial class FrmLogin : FrmBase
    {
        /// <summary>
        /// Returns the predefined transparent color (alpha 0), which any Color-typed setter below
        /// accepts.
        /// </summary>
        internal static Color TransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// Every Borders setter casts its first argument to Borders, so it expects the object
        /// returned by GetBorders; passing the control itself throws InvalidCastException.
        /// </summary>
        internal static void SetBordersBottomColor(object borders, Color value)
        {
            ((Borders) borders).BottomColor = value;
        }

        /// <summary>
        /// The three-argument FromArgb fixes alpha at 255, so (0, 122, 204) yields ARGB 255, 0,
        /// 122, 204; a component outside 0 to 255 makes it throw ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetBordersLeftColor(object borders, Color value)
        {
            ((Borders) borders).LeftColor = value;
        }

        /// <summary>
        /// The width is passed on unchecked, so the Borders type decides what zero or a negative
        /// value means.
        /// </summary>
        internal static void SetBordersLeftWidth(object borders, int value)
        {
            ((Borders) borders).LeftWidth = value;
        }

        internal static void SetBordersRightColor(object borders, Color value)
        {
            ((Borders) borders).RightColor = value;
        }

        internal static void SetBordersTopColor(object borders, Color value)
        {
            ((Borders) borders).TopColor = value;
        }

        /// <summary>
        /// A standard ControlCollection makes its owner the parent of the added control, so a
        /// control already parented elsewhere is moved rather than shared.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection) controls).Add((Control) control);
        }

        /// <summary>
        /// The DSkinTabControl setters need that exact type or a subclass; a plain TabControl fails
        /// the cast here, unlike SetTabSizeMode and AddSelectedIndexChanged.
        /// </summary>
        internal static void SetTabDividingLineColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).DividingLineColor = value;
        }

        /// <summary>
        /// Dock and Anchor override each other in WinForms, so whichever of SetDock or SetAnchor
        /// runs last decides the layout.
        /// </summary>
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control) control).Dock = value;
        }

        /// <summary>
        /// Font is an ambient property, so child controls without their own font pick up this one.
        /// </summary>
        internal static void SetFont(object control, object font)
        {
            ((Control) control).Font = (Font) font;
        }

        internal static void SetForeColor(object control, Color value)
        {
            ((Control) control).ForeColor = value;
        }

        /// <summary>
        /// The argument must really be a Color[]; passing a single boxed Color fails the cast.
        /// </summary>
        internal static void SetTabHoverBackColors(object tabControl, object colors)
        {
            ((DSkinTabControl) tabControl).HoverBackColors = (Color[]) colors;
        }

        /// <summary>
        /// Image casts let a null from GetResourceObject through unchanged, so a missing resource
        /// leaves the property null instead of throwing here.
        /// </summary>
        internal static void SetTabItemBackgroundImage(object tabControl, object image)
        {
            ((DSkinTabControl) tabControl).ItemBackgroundImage = (Image) image;
        }

        internal static void SetTabItemBackgroundImageHover(object tabControl, object image)
        {
            ((DSkinTabControl) tabControl).ItemBackgroundImageHover = (Image) image;
        }

        internal static void SetTabItemBackgroundImageSelected(object tabControl, object image)
        {
            ((DSkinTabControl) tabControl).ItemBackgroundImageSelected = (Image) image;
        }

        internal static void SetLocation(object control, Point value)
        {
            ((Control) control).Location = value;
        }

        /// <summary>
        /// The string cast throws if a resource object that is not a string is passed by mistake;
        /// null gets through the cast.
        /// </summary>
        internal static void SetName(object control, object name)
        {
            ((Control) control).Name = (string) name;
        }

        internal static void SetTabNormalBackColors(object tabControl, object colors)
        {
            ((DSkinTabControl) tabControl).NormalBackColors = (Color[]) colors;
        }

        /// <summary>
        /// These named-color factories return known colors, and == compares known-color identity as
        /// well as ARGB, so WhiteColor() is not equal to ColorFromRgb(255, 255, 255).
        /// </summary>
        internal static Color WhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// Sets the tab text color for the pressed state, alongside the hover and normal text
        /// setters.
        /// </summary>
        internal static void SetTabPageDownTxtColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).PageDownTxtColor = value;
        }

        internal static Color WhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static void SetTabPageHoverTxtColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).PageHoverTxtColor = value;
        }

        internal static void SetTabPageImagePosition(object tabControl, ePageImagePosition value)
        {
            ((DSkinTabControl) tabControl).PageImagePosition = value;
        }

        /// <summary>
        /// Sets the normal-state text color through the property spelled PageNormlTxtColor.
        /// </summary>
        internal static void SetTabPageNormalTxtColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).PageNormlTxtColor = value;
        }

        internal static Color DodgerBlueColor()
        {
            return Color.DodgerBlue;
        }

        /// <summary>
        /// Like the normal and hover setters, this takes the whole Color[] as one object argument.
        /// </summary>
        internal static void SetTabSelectedBackColors(object tabControl, object colors)
        {
            ((DSkinTabControl) tabControl).SelectedBackColors = (Color[]) colors;
        }

        internal static void SetTabSelectedBottomLineColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).SelectedBottomLineColor = value;
        }

        /// <summary>
        /// The height is unsigned, so a negative int cannot be passed without an explicit
        /// conversion at the call site.
        /// </summary>
        internal static void SetTabSelectedBottomLineHeight(object tabControl, uint value)
        {
            ((DSkinTabControl) tabControl).SelectedBottomLineHeight = value;
        }

        internal static void SetSize(object control, Size value)
        {
            ((Control) control).Size = value;
        }

        /// <summary>
        /// Casts only to TabControl, so any WinForms tab control works; TabSizeMode.Fixed sizes
        /// tabs from ItemSize instead of from their text.
        /// </summary>
        internal static void SetTabSizeMode(object tabControl, TabSizeMode value)
        {
            ((TabControl) tabControl).SizeMode = value;
        }

        /// <summary>
        /// With false, the control is skipped by Tab-key focus navigation but can still receive
        /// focus by click or code.
        /// </summary>
        internal static void SetTabStop(object control, bool value)
        {
            ((Control) control).TabStop = value;
        }

        /// <summary>
        /// Sets the GDI+ text rendering hint the tab control draws its captions with.
        /// </summary>
        internal static void SetTabTextRenderMode(object tabControl, TextRenderingHint value)
        {
            ((DSkinTabControl) tabControl).TextRenderMode = value;
        }

        internal static Color BlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// The up/down button setters each set one color of the tab control's scroll buttons: the
        /// arrow when idle or pressed, the background and the border.
        /// </summary>
        internal static void SetTabUpdownBtnArrowNormalColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnArrowNormalColor = value;
        }

        internal static Color GrayColor()
        {
            return Color.Gray;
        }

        internal static void SetTabUpdownBtnArrowPressColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnArrowPressColor = value;
        }

        internal static void SetTabUpdownBtnBackColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnBackColor = value;
        }

        internal static void SetTabUpdownBtnBorderColor(object tabControl, Color value)
        {
            ((DSkinTabControl) tabControl).UpdownBtnBorderColor = value;
        }

        /// <summary>
        /// Uses +=, so registering the same handler twice makes it run twice per change, and a null
        /// handler changes nothing.
        /// </summary>
        internal static void AddSelectedIndexChanged(object tabControl, object handler)
        {
            ((TabControl) tabControl).SelectedIndexChanged += (EventHandler) handler;
        }

        /// <summary>
        /// Control.BackColor rejects Color.Transparent unless the control's style allows
        /// transparent back colors, so pairing this with TransparentColor depends on the target
        /// control.
        /// </summary>
        internal static void SetBackColor(object control, Color value)
        {
            ((Control) control).BackColor = value;
        }

        /// <summary>
        /// Casts to TabPage rather than Control, so only tab pages are accepted here and by
        /// SetTabPageTabIndex.
        /// </summary>
        internal static void SetTabPageLocation(object tabPage, Point value)
        {
            ((TabPage) tabPage).Location = value;
        }

        internal static void SetTabPageTabIndex(object tabPage, int value)
        {
            ((TabPage) tabPage).TabIndex = value;
        }

        /// <summary>
        /// Needs a DSkinTabPage; a standard TabPage fails the cast.
        /// </summary>
        internal static void SetTabPageItemImage(object tabPage, object image)
        {
            ((DSkinTabPage) tabPage).TabItemImage = (Image) image;
        }

        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control) control).Anchor = value;
        }

        internal static void SetBackgroundImageLayout(object control, ImageLayout value)
        {
            ((Control) control).BackgroundImageLayout = value;
        }

        /// <summary>
        /// Returns the Borders sub-object typed as object, ready to pass to the SetBorders helpers.
        /// </summary>
        internal static object GetBorders(object control)
        {
            return ((DSkinBaseControl) control).Borders;
        }

        /// <summary>
        /// Writes AllColor on the Borders object; the per-side setters above write one edge each.
        /// </summary>
        internal static void SetBordersAllColor(object borders, Color value)
        {
            ((Borders) borders).AllColor = value;
        }

        /// <summary>
        /// Cursors.Hand is a shared system instance, so a control that receives it must not dispose
        /// it.
        /// </summary>
        internal static object HandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// Casts to DSkinBaseControl rather than Control, so plain WinForms controls are rejected
        /// here even though every control has a Cursor.
        /// </summary>
        internal static void SetCursor(object control, object cursor)
        {
            ((DSkinBaseControl) control).Cursor = (Cursor) cursor;
        }

        /// <summary>
        /// GetObject looks the name up for the current UI culture and returns null when nothing
        /// matches; the result stays untyped until a setter such as SetPictureImage casts it.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager) resources).GetObject((string) name);
        }

        internal static void SetPictureImage(object pictureBox, object image)
        {
            ((DSkinPictureBox) pictureBox).Image = (Image) image;
        }

        /// <summary>
        /// Expects an Image[]; passing a single Image fails the cast.
        /// </summary>
        internal static void SetPictureImages(object pictureBox, object images)
        {
            ((DSkinPictureBox) pictureBox).Images = (Image[]) images;
        }

        /// <summary>
        /// Margin is the space outside the control that layout containers honor, while SetPadding
        /// sets the space inside it.
        /// </summary>
        internal static void SetMargin(object control, Padding value)
        {
            ((Control) control).Margin = value;
        }

        /// <summary>
        /// Sets the size mode through DSkinPictureBox, so a standard PictureBox fails the cast.
        /// </summary>
        internal static void SetPictureSizeMode(object pictureBox, PictureBoxSizeMode value)
        {
            ((DSkinPictureBox) pictureBox).SizeMode = value;
        }

        internal static void SetVisible(object control, bool value)
        {
            ((Control) control).Visible = value;
        }

        /// <summary>
        /// Returns the panel's background renderer; the SetRender helpers cast it back to
        /// DuiBackgroundRender.
        /// </summary>
        internal static object GetPanelBackgroundRender(object panel)
        {
            return ((DSkinPanel) panel).DuiBackgroundRender;
        }

        internal static void SetRenderBorderColor(object render, Color value)
        {
            ((DuiBackgroundRender) render).BorderColor = value;
        }

        /// <summary>
        /// Sets the renderer's border width as given.
        /// </summary>
        internal static void SetRenderBorderWidth(object render, int value)
        {
            ((DuiBackgroundRender) render).BorderWidth = value;
        }

        /// <summary>
        /// Sets the renderer's corner radius as given.
        /// </summary>
        internal static void SetRenderRadius(object render, int value)
        {
            ((DuiBackgroundRender) render).Radius = value;
        }

        /// <summary>
        /// The border color and width setters write their values whatever this flag is.
        /// </summary>
        internal static void SetRenderBorders(object render, bool value)
        {
            ((DuiBackgroundRender) render).RenderBorders = value;
        }

        /// <summary>
        /// Returns the panel's DUI collection; AddDuiControl expects this object, not a
        /// Control.ControlCollection.
        /// </summary>
        internal static object GetPanelDuiControls(object panel)
        {
            return ((DSkinPanel) panel).DUIControls;
        }

        /// <summary>
        /// A WinForms control passed here fails the cast to DuiBaseControl, so only DUI elements
        /// can join this collection.
        /// </summary>
        internal static void AddDuiControl(object controls, object control)
        {
            ((DuiControlCollection) controls).Add((DuiBaseControl) control);
        }

        internal static void SetPadding(object control, Padding value)
        {
            ((Control) control).Padding = value;
        }

        /// <summary>
        /// The corner image is set through DSkinPanel; SetUserControlRightBottom is the counterpart
        /// for DSkinUserControl.
        /// </summary>
        internal static void SetPanelRightBottom(object panel, object image)
        {
            ((DSkinPanel) panel).RightBottom = (Image) image;
        }

        /// <summary>
        /// Sets the text hint on a DSkinLabel; the tab control and the check box each have their
        /// own hint setter.
        /// </summary>
        internal static void SetLabelTextRenderMode(object label, TextRenderingHint value)
        {
            ((DSkinLabel) label).TextRenderMode = value;
        }

        /// <summary>
        /// Like AddSelectedIndexChanged, this appends with +=, so repeated calls stack handlers.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control) control).Click += (EventHandler) handler;
        }

        /// <summary>
        /// The check box setters all cast to DSkinCheckBox, so they cannot be used on a standard
        /// CheckBox.
        /// </summary>
        internal static void SetCheckAlign(object checkBox, ContentAlignment value)
        {
            ((DSkinCheckBox) checkBox).CheckAlign = value;
        }

        internal static void SetCheckFlagColor(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckFlagColor = value;
        }

        internal static void SetCheckFlagColorDisabled(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckFlagColorDisabled = value;
        }

        /// <summary>
        /// Returns the predefined Silver known color.
        /// </summary>
        internal static Color SilverColor()
        {
            return Color.Silver;
        }

        internal static void SetCheckRectBackColorDisabled(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckRectBackColorDisabled = value;
        }

        internal static void SetCheckRectBackColorHighLight(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckRectBackColorHighLight = value;
        }

        internal static void SetCheckRectBackColorNormal(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckRectBackColorNormal = value;
        }

        internal static void SetCheckRectBackColorPressed(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckRectBackColorPressed = value;
        }

        internal static void SetCheckRectColor(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckRectColor = value;
        }

        internal static void SetCheckRectColorDisabled(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).CheckRectColorDisabled = value;
        }

        internal static void SetCheckRectWidth(object checkBox, int value)
        {
            ((DSkinCheckBox) checkBox).CheckRectWidth = value;
        }

        /// <summary>
        /// CheckState also allows Indeterminate, a third state besides Checked and Unchecked.
        /// </summary>
        internal static void SetCheckState(object checkBox, CheckState value)
        {
            ((DSkinCheckBox) checkBox).CheckState = value;
        }

        internal static void SetCheckInnerPaddingWidth(object checkBox, int value)
        {
            ((DSkinCheckBox) checkBox).InnerPaddingWidth = value;
        }

        internal static void SetCheckInnerRectInflate(object checkBox, int value)
        {
            ((DSkinCheckBox) checkBox).InnerRectInflate = value;
        }

        /// <summary>
        /// Sets the gap between the check mark and the caption, with the offset applied separately
        /// by SetCheckTextOffset.
        /// </summary>
        internal static void SetCheckSpaceBetweenCheckMarkAndText(object checkBox, int value)
        {
            ((DSkinCheckBox) checkBox).SpaceBetweenCheckMarkAndText = value;
        }

        internal static void SetCheckTextColorDisabled(object checkBox, Color value)
        {
            ((DSkinCheckBox) checkBox).TextColorDisabled = value;
        }

        internal static void SetCheckTextOffset(object checkBox, Point value)
        {
            ((DSkinCheckBox) checkBox).TextOffset = value;
        }

        internal static void SetCheckTextRenderingHint(object checkBox, TextRenderingHint value)
        {
            ((DSkinCheckBox) checkBox).TextRenderingHint = value;
        }

        /// <summary>
        /// Sets the bitmap cache flag on a DSkinUserControl.
        /// </summary>
        internal static void SetUserControlBitmapCache(object userControl, bool value)
        {
            ((DSkinUserControl) userControl).BitmapCache = value;
        }

        /// <summary>
        /// The UCTextBox setters cast to the project's own text box type, so DSkin or standard text
        /// boxes fail here.
        /// </summary>
        internal static void SetTextBoxCounterText(object textBox, object text)
        {
            ((UCTextBox) textBox).CounterText = (string) text;
        }

        /// <summary>
        /// The user control's renderer is also a DuiBackgroundRender, so the same SetRender helpers
        /// used for panels apply to it.
        /// </summary>
        internal static object GetUserControlBackgroundRender(object userControl)
        {
            return ((DSkinUserControl) userControl).DuiBackgroundRender;
        }

        /// <summary>
        /// Sets the input method editor mode on any Control.
        /// </summary>
        internal static void SetImeMode(object control, ImeMode value)
        {
            ((Control) control).ImeMode = value;
        }

        /// <summary>
        /// The maximum length is passed to UCTextBox unchanged.
        /// </summary>
        internal static void SetTextBoxMaxLength(object textBox, int value)
        {
            ((UCTextBox) textBox).MaxLength = value;
        }

        internal static void SetUserControlRightBottom(object userControl, object image)
        {
            ((DSkinUserControl) userControl).RightBottom = (Image) image;
        }

        internal static void SetTextBoxWaterText(object textBox, object text)
        {
            ((UCTextBox) textBox).WaterText = (string) text;
        }

        /// <summary>
        /// Subscribes to UCTextBox's own TextExChanged event, not Control.TextChanged; repeated
        /// calls stack handlers.
        /// </summary>
        internal static void AddTextExChanged(object textBox, object handler)
        {
            ((UCTextBox) textBox).TextExChanged += (EventHandler) handler;
        }

        /// <summary>
        /// The button setters all cast to DSkinButton, so a standard Button fails the cast.
        /// </summary>
        internal static void SetButtonBaseColor(object button, Color value)
        {
            ((DSkinButton) button).BaseColor = value;
        }

        internal static void SetButtonBorderColor(object button, Color value)
        {
            ((DSkinButton) button).ButtonBorderColor = value;
        }

        internal static void SetButtonBorderWidth(object button, int value)
        {
            ((DSkinButton) button).ButtonBorderWidth = value;
        }

        /// <summary>
        /// Sets the DialogResult on the DSkinButton.
        /// </summary>
        internal static void SetButtonDialogResult(object button, DialogResult value)
        {
            ((DSkinButton) button).DialogResult = value;
        }

        internal static void SetButtonHoverColor(object button, Color value)
        {
            ((DSkinButton) button).HoverColor = value;
        }

        /// <summary>
        /// Images are cast with (Image), so a null resource result clears the hover, normal or
        /// pressed image instead of throwing.
        /// </summary>
        internal static void SetButtonHoverImage(object button, object image)
        {
            ((DSkinButton) button).HoverImage = (Image) image;
        }

        internal static void SetButtonNormalImage(object button, object image)
        {
            ((DSkinButton) button).NormalImage = (Image) image;
        }

        internal static void SetButtonPressColor(object button, Color value)
        {
            ((DSkinButton) button).PressColor = value;
        }

        internal static void SetButtonPressedImage(object button, object image)
        {
            ((DSkinButton) button).PressedImage = (Image) image;
        }

        /// <summary>
        /// Sets the button's corner radius as given.
        /// </summary>
        internal static void SetButtonRadius(object button, int value)
        {
            ((DSkinButton) button).Radius = value;
        }
    }
}
