/*
 * Static helpers for FrmFeedback, most of which take object arguments, cast them to a concrete
 * WinForms, DSkin, GDI+, stream or list type, and do one property set, read, call or event
 * subscription on the result; the rest return a fixed color, a system cursor or the shared user
 * name. None of them hold state, so every result comes straight from the cast object or the called
 * library. Callers chain them: GetControls feeds AddControl, ClearControls or GetElementCount, and
 * ReadFileStream feeds ImageFromStream and then CloseStream. An argument of the wrong runtime type
 * throws InvalidCastException at the cast, and a null reference passes the cast but then fails on
 * member access.
 */
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace SelnoVio.Base.Forms
{
    public partial class FrmFeedback : FrmBase
    {
        /// <summary>
        /// Reads ICommon.GUserName on every call, so a later change to that static member shows up
        /// on the next call.
        /// </summary>
        internal static object GetUserName()
        {
            return ICommon.GUserName;
        }

        /// <summary>
        /// A null text casts to a null string without error; only a non-string object makes the
        /// cast throw.
        /// </summary>
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// True once Dispose has run on the control, for example through DisposeObject; lets a
        /// caller skip work on a control that is already gone.
        /// </summary>
        internal static bool IsControlDisposed(object control)
        {
            return ((Control)control).IsDisposed;
        }

        /// <summary>
        /// WebBrowser.Navigate starts loading and returns at once; the page is not loaded yet when
        /// this helper returns.
        /// </summary>
        internal static void NavigateBrowser(object browser, object url)
        {
            ((WebBrowser)browser).Navigate((string)url);
        }

        /// <summary>
        /// Returns the Process boxed as object, or null when no new process is started, for example
        /// when the shell hands a document to a program that is already running.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }

        /// <summary>
        /// Alpha is fixed at 255, so the color is always opaque; each component must be 0 to 255 or
        /// Color.FromArgb throws ArgumentException, e.g. (255, 0, 0) gives opaque red.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetForeColor(object control, Color color)
        {
            ((Control)control).ForeColor = color;
        }

        internal static void SetButtonImage(object button, object image)
        {
            ((DSkinButton)button).Image = (Image)image;
        }

        /// <summary>
        /// Blocks until the form closes and returns its DialogResult. A form shown modally is not
        /// disposed when it closes, so its owner still has to dispose it, for instance with
        /// DisposeObject.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Accepts any IDisposable, not only controls, so it also releases forms, images and
        /// streams.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        internal static bool IsCheckBoxChecked(object checkBox)
        {
            return ((DSkinCheckBox)checkBox).Checked;
        }

        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Delegates to StringEx.IsEmpty, which holds the rule for what counts as empty.
        /// </summary>
        internal static bool IsEmptyValue(object value)
        {
            return StringEx.IsEmpty(value);
        }

        /// <summary>
        /// A null text throws NullReferenceException instead of giving 0.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        internal static void ZipFile(object source, object target)
        {
            ZipHelper.ZipFile((string)source, (string)target);
        }

        /// <summary>
        /// parts must be a string[]; null elements count as empty, so {"a", null, "b"} gives "ab",
        /// while a null array throws ArgumentNullException.
        /// </summary>
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// A null argument counts as empty, so ("log", null) yields "log".
        /// </summary>
        internal static object ConcatTwoStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Returns the control's live ControlCollection, not a snapshot, so AddControl or
        /// ClearControls on the result changes the control itself.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Takes any ArrangedElementCollection, which includes the Control.ControlCollection from
        /// GetControls; a panel with three child controls gives 3.
        /// </summary>
        internal static int GetElementCount(object collection)
        {
            return ((ArrangedElementCollection)collection).Count;
        }

        /// <summary>
        /// Hide sets Visible to false; ShowControl reverses it.
        /// </summary>
        internal static void HideControl(object control)
        {
            ((Control)control).Hide();
        }

        /// <summary>
        /// Only reads FileName from the capture object; whether that file exists is checked
        /// separately, for example with FileExists.
        /// </summary>
        internal static object GetCaptureFileName(object capture)
        {
            return ((Capture)capture).FileName;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Activate brings the form to the front and gives it focus when the application is active.
        /// </summary>
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        /// <summary>
        /// Returns false, without throwing, for a null or empty path and when the caller cannot
        /// read the location.
        /// </summary>
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        internal static object ReadFileStream(object path)
        {
            return FileEx.ReadStream((string)path);
        }

        /// <summary>
        /// GDI+ may keep reading from the stream for the whole life of the image, so closing it
        /// with CloseStream while the image is still drawn can make later drawing fail.
        /// </summary>
        internal static object ImageFromStream(object stream)
        {
            return Image.FromStream((Stream)stream);
        }

        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }

        internal static void SetPictureImage(object pictureBox, object image)
        {
            ((UCPictureBoxEx)pictureBox).Image = (Image)image;
        }

        internal static void SetPictureImageName(object pictureBox, object imageName)
        {
            ((UCPictureBoxEx)pictureBox).ImageName = (string)imageName;
        }

        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Docking overrides sizing along the docked edges, e.g. DockStyle.Fill ignores a Size set
        /// earlier with SetSize.
        /// </summary>
        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        /// <summary>
        /// controls must be a Control.ControlCollection such as the one from GetControls; adding a
        /// control that already has another parent moves it here.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// File.Delete does not throw when the file is absent, but throws IOException when the file
        /// is still held open, for example by a stream.
        /// </summary>
        internal static void DeleteFile(object path)
        {
            File.Delete((string)path);
        }

        /// <summary>
        /// The cast requires exactly List&lt;string&gt;; any other list type throws
        /// InvalidCastException.
        /// </summary>
        internal static int GetListCount(object list)
        {
            return ((List<string>)list).Count;
        }

        /// <summary>
        /// Clear removes the child controls from the collection without disposing them.
        /// </summary>
        internal static void ClearControls(object controls)
        {
            ((Control.ControlCollection)controls).Clear();
        }

        internal static void ClearList(object list)
        {
            ((List<string>)list).Clear();
        }

        /// <summary>
        /// Layout stays deferred until ResumeLayout is called on the same control; suspends nest,
        /// so each one needs its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Same body as SuspendControlLayout, so it accepts any Control, not only panels.
        /// </summary>
        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static object GetPanelBackgroundRender(object panel)
        {
            return ((DSkinPanel)panel).DuiBackgroundRender;
        }

        internal static void SetRenderBorderWidth(object render, int width)
        {
            ((DuiBackgroundRender)render).BorderWidth = width;
        }

        internal static void SetRenderRadius(object render, int radius)
        {
            ((DuiBackgroundRender)render).Radius = radius;
        }

        internal static void SetRenderBorders(object render, bool value)
        {
            ((DuiBackgroundRender)render).RenderBorders = value;
        }

        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name, and a null passed
        /// on to SetPanelRightBottom or SetButtonImage casts to a null Image.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetPanelRightBottom(object panel, object image)
        {
            ((DSkinPanel)panel).RightBottom = (Image)image;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        internal static void SetCheckAlign(object checkBox, ContentAlignment alignment)
        {
            ((DSkinCheckBox)checkBox).CheckAlign = alignment;
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((DSkinCheckBox)checkBox).Checked = value;
        }

        internal static void SetCheckFlagColor(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckFlagColor = color;
        }

        internal static Color GetGray()
        {
            // Returns a fixed named color with alpha 255, as do GetSilver, while GetTransparent
            // has alpha 0.
            return Color.Gray;
        }

        internal static void SetCheckFlagColorDisabled(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckFlagColorDisabled = color;
        }

        internal static Color GetSilver()
        {
            return Color.Silver;
        }

        internal static void SetCheckRectBackColorDisabled(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckRectBackColorDisabled = color;
        }

        internal static void SetCheckRectBackColorHighLight(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckRectBackColorHighLight = color;
        }

        internal static void SetCheckRectBackColorNormal(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckRectBackColorNormal = color;
        }

        internal static void SetCheckRectBackColorPressed(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckRectBackColorPressed = color;
        }

        internal static void SetCheckRectColor(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckRectColor = color;
        }

        internal static void SetCheckRectColorDisabled(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).CheckRectColorDisabled = color;
        }

        internal static void SetCheckRectWidth(object checkBox, int width)
        {
            ((DSkinCheckBox)checkBox).CheckRectWidth = width;
        }

        internal static void SetCheckState(object checkBox, CheckState state)
        {
            ((DSkinCheckBox)checkBox).CheckState = state;
        }

        internal static object GetDefaultCursor()
        {
            // Returns the shared system cursor object that Cursors hands out on each access, as
            // GetHandCursor does for the hand cursor.
            return Cursors.Default;
        }

        /// <summary>
        /// The cast is to DSkinBaseControl instead of Control, so only objects of that type are
        /// accepted here.
        /// </summary>
        internal static void SetSkinCursor(object control, object cursor)
        {
            ((DSkinBaseControl)control).Cursor = (Cursor)cursor;
        }

        internal static void SetInnerPaddingWidth(object checkBox, int width)
        {
            ((DSkinCheckBox)checkBox).InnerPaddingWidth = width;
        }

        internal static void SetInnerRectInflate(object checkBox, int inflate)
        {
            ((DSkinCheckBox)checkBox).InnerRectInflate = inflate;
        }

        internal static void SetSpaceBetweenCheckMarkAndText(object checkBox, int space)
        {
            ((DSkinCheckBox)checkBox).SpaceBetweenCheckMarkAndText = space;
        }

        internal static void SetCheckBoxTextColorDisabled(object checkBox, Color color)
        {
            ((DSkinCheckBox)checkBox).TextColorDisabled = color;
        }

        internal static void SetCheckBoxTextRenderingHint(object checkBox, TextRenderingHint hint)
        {
            ((DSkinCheckBox)checkBox).TextRenderingHint = hint;
        }

        internal static object GetPanelBorders(object panel)
        {
            return ((DSkinPanel)panel).Borders;
        }

        internal static void SetBordersTopColor(object borders, Color color)
        {
            ((Borders)borders).TopColor = color;
        }

        internal static void SetMargin(object control, Padding margin)
        {
            ((Control)control).Margin = margin;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetButtonBaseColor(object button, Color color)
        {
            ((DSkinButton)button).BaseColor = color;
        }

        internal static void SetButtonBorderColor(object button, Color color)
        {
            ((DSkinButton)button).ButtonBorderColor = color;
        }

        internal static void SetButtonBorderWidth(object button, int width)
        {
            ((DSkinButton)button).ButtonBorderWidth = width;
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((DSkinButton)button).DialogResult = result;
        }

        internal static Color GetTransparent()
        {
            // Alpha 0: a control given this color lets what is behind it show through where it
            // paints the color.
            return Color.Transparent;
        }

        internal static void SetButtonHoverColor(object button, Color color)
        {
            ((DSkinButton)button).HoverColor = color;
        }

        internal static void SetButtonHoverImage(object button, object image)
        {
            ((DSkinButton)button).HoverImage = (Image)image;
        }

        internal static void SetButtonImageAlign(object button, ContentAlignment alignment)
        {
            ((DSkinButton)button).ImageAlign = alignment;
        }

        internal static void SetButtonNormalImage(object button, object image)
        {
            ((DSkinButton)button).NormalImage = (Image)image;
        }

        internal static void SetButtonPressColor(object button, Color color)
        {
            ((DSkinButton)button).PressColor = color;
        }

        internal static void SetButtonPressedImage(object button, object image)
        {
            ((DSkinButton)button).PressedImage = (Image)image;
        }

        internal static void SetButtonRadius(object button, int radius)
        {
            ((DSkinButton)button).Radius = radius;
        }

        internal static void SetShowButtonBorder(object button, bool value)
        {
            ((DSkinButton)button).ShowButtonBorder = value;
        }

        internal static void SetLabelTextAlign(object label, ContentAlignment alignment)
        {
            ((DSkinLabel)label).TextAlign = alignment;
        }

        internal static void SetLabelTextInnerPadding(object label, Padding padding)
        {
            ((DSkinLabel)label).TextInnerPadding = padding;
        }

        internal static void SetButtonTextPadding(object button, int padding)
        {
            ((DSkinButton)button).TextPadding = padding;
        }

        internal static void SetLabelTextRenderMode(object label, TextRenderingHint hint)
        {
            ((DSkinLabel)label).TextRenderMode = hint;
        }

        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it run
        /// twice per click; handler must be an EventHandler.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Same subscription rule as AddClickHandler; a repeated call doubles the handler, and
        /// AddMouseLeaveHandler below works the same way for leaving.
        /// </summary>
        internal static void AddMouseEnterHandler(object control, object handler)
        {
            ((Control)control).MouseEnter += (EventHandler)handler;
        }

        internal static void AddMouseLeaveHandler(object control, object handler)
        {
            ((Control)control).MouseLeave += (EventHandler)handler;
        }

        internal static void SetPadding(object control, Padding padding)
        {
            ((Control)control).Padding = padding;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static void SetIconGraphicsUnit(object icon, GraphicsUnit unit)
        {
            ((DSkinIcon)icon).GraphicsUnit = unit;
        }

        /// <summary>
        /// iconChar is a FontAwesomeChars value chosen by the caller and assigned unchanged to the
        /// icon's Icon property.
        /// </summary>
        internal static void SetIconChar(object icon, FontAwesomeChars iconChar)
        {
            ((DSkinIcon)icon).Icon = iconChar;
        }

        /// <summary>
        /// size is a float, and it is read in whatever unit SetIconGraphicsUnit has set on the same
        /// icon.
        /// </summary>
        internal static void SetIconSize(object icon, float size)
        {
            ((DSkinIcon)icon).IconSize = size;
        }
    }
}
