/*
 * Gives the import form static one-step helpers that take loosely typed object arguments, cast
 * them to a concrete WinForms, DSkin or project control type, and then read a property, set a
 * property, add a child, subscribe a handler or start a process. Callers pass controls, fonts,
 * images, strings and delegates as object, so a wrong runtime type fails as an
 * InvalidCastException inside the helper, not at the call site. Getter helpers such as
 * GetControls, GetDuiControls, GetDuiBackgroundRender and GetBorders return sub-objects as object.
 * Those results are handed back into the matching Add or setter helpers, so the usual sequence is
 * get first, then configure or add. Every helper is marked NoInlining, so the JIT keeps each as
 * its own call frame.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.BLL.BExam;
using SelnoVio.BLL.BGraduation;
using SelnoVio.BLL.BLearn;
using SelnoVio.BLL.BSchool;
using SelnoVio.BLL.BSystem;
using SelnoVio.BLL.B工具;
using SelnoVio.BLL.Model;
using SelnoVio.Common;
using SelnoVio.Common.CMath;
using SelnoVio.Common.Files;
using SelnoVio.Common.Helper;
using SelnoVio.Common.IOHelper;
using SelnoVio.Common.Json;
using SelnoVio.Common.Office;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
	public partial class FrmImport : FrmBase
	{
		/// <summary>
		/// Casts, then reads Length, so a string such as "abc" gives 3. A null argument passes the
		/// cast and then throws NullReferenceException, and any non-string object throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}

		/// <summary>
		/// Registers the text for that control on the ToolTip. Calling it again for the same
		/// control replaces the earlier text, and a null or empty string removes the tip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTip(object toolTip, object control, object text)
		{
			((ToolTip)toolTip).SetToolTip((Control)control, (string)text);
		}

		/// <summary>
		/// Starts a process or opens a document by file name and returns the Process as object. The
		/// result can be null when no new process is started, so callers must check it before
		/// casting it to Process.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StartProcess(object fileName)
		{
			return Process.Start((string)fileName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Layout logic stays suspended until a matching ResumeLayout call. While it is suspended,
		/// setting size, location, anchor and children does not relayout each time, which lets a
		/// batch of the setters below run cheaply.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		/// <summary>
		/// Makes the same SuspendLayout call as SuspendControlLayout. Suspensions nest, so each
		/// call needs its own ResumeLayout before layout runs again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendContainerLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		/// <summary>
		/// Anchor and Dock are mutually exclusive on Control, so setting an anchor here clears any
		/// Dock setting the control had.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object control, AnchorStyles value)
		{
			((Control)control).Anchor = value;
		}

		/// <summary>
		/// This setter and the DSkinButton setters that follow cast the target to DSkinButton.
		/// Passing a plain Button or a DuiButton throws InvalidCastException even where the
		/// property names match.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBaseColor(object button, Color value)
		{
			((DSkinButton)button).BaseColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBorderColor(object button, Color value)
		{
			((DSkinButton)button).ButtonBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonBorderWidth(object button, int value)
		{
			((DSkinButton)button).ButtonBorderWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonDialogResult(object button, DialogResult value)
		{
			((DSkinButton)button).DialogResult = value;
		}

		/// <summary>
		/// Child controls that have not set their own Font take this one through the ambient Font
		/// property, so setting it on a container also changes the look of its children.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object control, object font)
		{
			((Control)control).Font = (Font)font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonHoverColor(object button, Color value)
		{
			((DSkinButton)button).HoverColor = value;
		}

		/// <summary>
		/// The image is cast with (Image), so a null from GetResourceObject passes through and
		/// clears the image. A resource of another type, such as a string, throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonHoverImage(object button, object image)
		{
			((DSkinButton)button).HoverImage = (Image)image;
		}

		/// <summary>
		/// Location is relative to the parent's client area. For example, Point(10, 20) puts the
		/// control's top-left corner 10 pixels right of and 20 pixels below the parent's client
		/// origin.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object control, Point value)
		{
			((Control)control).Location = value;
		}

		/// <summary>
		/// The Name becomes the key used to find the control through its parent's
		/// ControlCollection, for example by Find or the string indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonNormalImage(object button, object image)
		{
			((DSkinButton)button).NormalImage = (Image)image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonPressColor(object button, Color value)
		{
			((DSkinButton)button).PressColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonPressedImage(object button, object image)
		{
			((DSkinButton)button).PressedImage = (Image)image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonRadius(object button, int value)
		{
			((DSkinButton)button).Radius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowButtonBorder(object button, bool value)
		{
			((DSkinButton)button).ShowButtonBorder = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object control, Size value)
		{
			((Control)control).Size = value;
		}

		/// <summary>
		/// Tab order is decided among controls with the same parent, lowest TabIndex first. Equal
		/// values fall back to z-order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object control, int value)
		{
			((Control)control).TabIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextAlign(object label, ContentAlignment value)
		{
			((DSkinLabel)label).TextAlign = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonTextPadding(object button, int value)
		{
			((DSkinButton)button).TextPadding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextRenderMode(object label, TextRenderingHint value)
		{
			((DSkinLabel)label).TextRenderMode = value;
		}

		/// <summary>
		/// Subscribes with +=, so passing the same delegate twice makes it run twice per click. The
		/// object argument must be exactly an EventHandler delegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object control, object handler)
		{
			((Control)control).Click += (EventHandler)handler;
		}

		/// <summary>
		/// Returns the colour as a Color value so it can go straight into the Color setters, for
		/// example GetWhite into SetBackColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhite()
		{
			return Color.White;
		}

		/// <summary>
		/// Its alpha is 0. Passing it to SetBackColor throws ArgumentException on a control that
		/// does not support a transparent back colour.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparent()
		{
			return Color.Transparent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object control, Color value)
		{
			((Control)control).BackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxBorderColor(object groupBox, Color value)
		{
			((DSkinGroupBox)groupBox).BorderColor = value;
		}

		/// <summary>
		/// Returns the control's live child collection as object. It is meant to be passed to
		/// AddControl, which casts it back to Control.ControlCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Adding a control that already has another parent moves it out of the old parent's
		/// collection, because a control has only one parent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		/// <summary>
		/// Looks up the named resource for the current UI culture, falling back to neutral
		/// resources. An unknown name returns null, which the image setters then pass on as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object resources, object name)
		{
			return ((ResourceManager)resources).GetObject((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelRightBottom(object panel, object image)
		{
			((DSkinPanel)panel).RightBottom = (Image)image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxTextRenderingHint(object groupBox, TextRenderingHint value)
		{
			((DSkinGroupBox)groupBox).TextRenderingHint = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object control, bool value)
		{
			((Control)control).AutoSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLinkColor(object linkLabel, Color value)
		{
			((LinkLabel)linkLabel).LinkColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLinkTabStop(object linkLabel, bool value)
		{
			((LinkLabel)linkLabel).TabStop = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLinkClickedHandler(object linkLabel, object handler)
		{
			((LinkLabel)linkLabel).LinkClicked += (LinkLabelLinkClickedEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStop(object control, bool value)
		{
			((Control)control).TabStop = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackgroundImageLayout(object control, ImageLayout value)
		{
			((Control)control).BackgroundImageLayout = value;
		}

		/// <summary>
		/// Returns the background render object as object. The SetRender* helpers cast it back to
		/// DuiBackgroundRender, so the pattern is to fetch it once here and then set border colour,
		/// width, radius and RenderBorders on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDuiBackgroundRender(object control)
		{
			return ((DSkinBaseControl)control).DuiBackgroundRender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderBorderColor(object render, Color value)
		{
			((DuiBackgroundRender)render).BorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderRadius(object render, int value)
		{
			((DuiBackgroundRender)render).Radius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderBorders(object render, bool value)
		{
			((DuiBackgroundRender)render).RenderBorders = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureImage(object pictureBox, object image)
		{
			((DSkinPictureBox)pictureBox).Image = (Image)image;
		}

		/// <summary>
		/// The cast to Image[] also accepts an array such as Bitmap[], through reference-type array
		/// covariance. An object[] throws InvalidCastException even if every element is an image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureImages(object pictureBox, object images)
		{
			((DSkinPictureBox)pictureBox).Images = (Image[])images;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureInterval(object pictureBox, int value)
		{
			((DSkinPictureBox)pictureBox).Interval = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureSizeMode(object pictureBox, PictureBoxSizeMode value)
		{
			((DSkinPictureBox)pictureBox).SizeMode = value;
		}

		/// <summary>
		/// Returns the control's Borders object as object, for use with the SetBorders*Color
		/// helpers below. Each of those helpers casts it back to Borders before setting one colour.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBorders(object control)
		{
			return ((DSkinBaseControl)control).Borders;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersAllColor(object borders, Color value)
		{
			((Borders)borders).AllColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersBottomColor(object borders, Color value)
		{
			((Borders)borders).BottomColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersLeftColor(object borders, Color value)
		{
			((Borders)borders).LeftColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersRightColor(object borders, Color value)
		{
			((Borders)borders).RightColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBordersTopColor(object borders, Color value)
		{
			((Borders)borders).TopColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBitmapCache(object userControl, bool value)
		{
			((DSkinUserControl)userControl).BitmapCache = value;
		}

		/// <summary>
		/// This setter and the UCRichTextBox setters that follow cast to that type. Pointing them
		/// at a UCTextBox throws InvalidCastException, so each text-box kind has its own set of
		/// helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextBorderColor(object richTextBox, Color value)
		{
			((UCRichTextBox)richTextBox).BorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextCounterVisible(object richTextBox, bool value)
		{
			((UCRichTextBox)richTextBox).CounterVisible = value;
		}

		/// <summary>
		/// Does the same job as GetDuiBackgroundRender but casts to DSkinUserControl instead of
		/// DSkinBaseControl. Its result also feeds the SetRender* helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUserControlBackgroundRender(object userControl)
		{
			return ((DSkinUserControl)userControl).DuiBackgroundRender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextFocusedBorderColor(object richTextBox, Color value)
		{
			((UCRichTextBox)richTextBox).FocusedBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextHoverBorderColor(object richTextBox, Color value)
		{
			((UCRichTextBox)richTextBox).HoverBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextLeaveBorderColor(object richTextBox, Color value)
		{
			((UCRichTextBox)richTextBox).LeaveBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextReadOnly(object richTextBox, bool value)
		{
			((UCRichTextBox)richTextBox).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextBackColor(object richTextBox, Color value)
		{
			((UCRichTextBox)richTextBox).RichTextBoxBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUserControlRightBottom(object userControl, object image)
		{
			((DSkinUserControl)userControl).RightBottom = (Image)image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRichTextWaterText(object richTextBox, object text)
		{
			((UCRichTextBox)richTextBox).WaterText = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRenderBorderWidth(object render, int value)
		{
			((DuiBackgroundRender)render).BorderWidth = value;
		}

		/// <summary>
		/// Returns the DUIControls collection as object. DUI children belong there, not in
		/// Control.Controls, so AddControl and AddDuiControl are not interchangeable: each casts to
		/// its own collection type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDuiControls(object control)
		{
			return ((DSkinBaseControl)control).DUIControls;
		}

		/// <summary>
		/// The cast requires a DuiBaseControl, so a WinForms Control handed here throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDuiControl(object controls, object control)
		{
			((DuiControlCollection)controls).Add((DuiBaseControl)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelTextInnerPadding(object label, Padding value)
		{
			((DSkinLabel)label).TextInnerPadding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetDodgerBlue()
		{
			return Color.DodgerBlue;
		}

		/// <summary>
		/// This setter and the other DuiButton setters cast to DuiButton, a different type from
		/// DSkinButton. A DSkin button and a DUI button therefore each need their own helper for
		/// the same property name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiButtonBaseColor(object button, Color value)
		{
			((DuiButton)button).BaseColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiButtonBorderWidth(object button, int value)
		{
			((DuiButton)button).ButtonBorderWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiDesignModeCanMove(object control, bool value)
		{
			((DuiBaseControl)control).DesignModeCanMove = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiDesignModeCanResize(object control, bool value)
		{
			((DuiBaseControl)control).DesignModeCanResize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiFont(object control, object font)
		{
			((DuiBaseControl)control).Font = (Font)font;
		}

		/// <summary>
		/// Sets the colour on a DuiBaseControl, not on a WinForms Control, so it applies to DUI
		/// children such as labels and buttons.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiForeColor(object control, Color value)
		{
			((DuiBaseControl)control).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiButtonHoverColor(object button, Color value)
		{
			((DuiButton)button).HoverColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiLocation(object control, Point value)
		{
			((DuiBaseControl)control).Location = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiName(object control, object name)
		{
			((DuiBaseControl)control).Name = (string)name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiButtonPressColor(object button, Color value)
		{
			((DuiButton)button).PressColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiButtonRadius(object button, int value)
		{
			((DuiButton)button).Radius = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiSize(object control, Size value)
		{
			((DuiBaseControl)control).Size = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiText(object control, object text)
		{
			((DuiBaseControl)control).Text = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiLabelTextAlign(object label, ContentAlignment value)
		{
			((DuiLabel)label).TextAlign = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiLabelTextInnerPadding(object label, Padding value)
		{
			((DuiLabel)label).TextInnerPadding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDuiLabelTextRenderMode(object label, TextRenderingHint value)
		{
			((DuiLabel)label).TextRenderMode = value;
		}

		/// <summary>
		/// This setter and the UCTextBox setters that follow cast to UCTextBox. They mirror the
		/// UCRichTextBox helpers but cannot be used on a rich text box.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxBorderColor(object textBox, Color value)
		{
			((UCTextBox)textBox).BorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxCounterText(object textBox, object text)
		{
			((UCTextBox)textBox).CounterText = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxFocusedBorderColor(object textBox, Color value)
		{
			((UCTextBox)textBox).FocusedBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxHoverBorderColor(object textBox, Color value)
		{
			((UCTextBox)textBox).HoverBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxLeaveBorderColor(object textBox, Color value)
		{
			((UCTextBox)textBox).LeaveBorderColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxReadOnly(object textBox, bool value)
		{
			((UCTextBox)textBox).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxShortcutsEnabled(object textBox, bool value)
		{
			((UCTextBox)textBox).ShortcutsEnabled = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxWaterText(object textBox, object text)
		{
			((UCTextBox)textBox).WaterText = (string)text;
		}

		/// <summary>
		/// The cast needs an actual Color[]. An object[] holding Color values throws
		/// InvalidCastException, because arrays of a value type have no array covariance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProgressForeColors(object progressBar, object colors)
		{
			((DSkinProgressBar)progressBar).ForeColors = (Color[])colors;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetProgressForeColorsAngle(object progressBar, float value)
		{
			((DSkinProgressBar)progressBar).ForeColorsAngle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelIsDrawText(object label, bool value)
		{
			((DSkinLabel)label).IsDrawText = value;
		}

		/// <summary>
		/// Subscribes with += like AddClickHandler, so a repeated call with the same delegate runs
		/// it twice per mouse entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseEnterHandler(object control, object handler)
		{
			((Control)control).MouseEnter += (EventHandler)handler;
		}

		/// <summary>
		/// With this false, a later ReportProgress call on the worker throws
		/// InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkerReportsProgress(object worker, bool value)
		{
			((BackgroundWorker)worker).WorkerReportsProgress = value;
		}

		/// <summary>
		/// With this false, a later CancelAsync call on the worker throws
		/// InvalidOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkerSupportsCancellation(object worker, bool value)
		{
			((BackgroundWorker)worker).WorkerSupportsCancellation = value;
		}

		/// <summary>
		/// The DoWork handler runs on a thread-pool thread, so it must not touch the form's
		/// controls directly. Subscribing the same delegate twice runs the work twice per
		/// RunWorkerAsync.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDoWorkHandler(object worker, object handler)
		{
			((BackgroundWorker)worker).DoWork += (DoWorkEventHandler)handler;
		}
	}
}
