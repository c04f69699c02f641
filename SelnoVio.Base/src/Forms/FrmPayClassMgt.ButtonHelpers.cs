/*
 * Wraps single WinForms, DSkin and business-layer operations as static methods on FrmPayClassMgt
 * that take loosely typed object arguments and cast them to the real type at the point of use.
 * Each helper does one cast and then one property read or write, event subscription, or method
 * call, and passes the result back boxed as object or as a value type. The form's other partial
 * parts are the callers. They pass controls, BLL instances and strings into these helpers, chain
 * their outputs (such as a background render object or a resolved type handle) into later helpers,
 * and own the order of calls. No helper keeps state, so a wrong argument type fails only at its
 * own cast, with an InvalidCastException.
 */
using DSkin.Controls;
using ICommon;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmPayClassMgt : FrmBase
    {
        /// <summary>
        /// Runs once, before the first instance of FrmPayClassMgt is created or any of its static
        /// members is used, and calls eQu7IVj2RByeXE0mruHb at that moment.
        /// </summary>
        static FrmPayClassMgt()
        {
            eQu7IVj2RByeXE0mruHb();
        }

        internal static void RuntimeInit()
        {
            // Takes no arguments and returns nothing; it only forwards to pQUVxj6zj1e74, so any
            // effect depends wholly on that call.
            fw8c6R1rviPVs3r5Ky.GRpdWlp7okO02EkKI7.pQUVxj6zj1e74();
        }

        internal static object GetNewLine()
        {
            // Returns Environment.NewLine boxed as object, which is "\r\n" on Windows, so callers
            // can join it into text without a platform check.
            return Environment.NewLine;
        }

        internal static void SetToolStripItemText(object a, object c)
        {
            ((ToolStripItem)a).Text = (string)c;
        }

        /// <summary>
        /// Returns a constant, letting a caller get a fixed condition through a method call instead
        /// of a literal.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        internal static object CombineDelegates(object a, object c)
        {
            // Delegate.Combine returns the other argument when one is null and null when both are,
            // and throws ArgumentException if the two delegates differ in type.
            return Delegate.Combine((Delegate)a, (Delegate)c);
        }

        internal static object RemoveDelegate(object a, object c)
        {
            // Delegate.Remove drops the last occurrence of c's invocation list from a, returns a
            // unchanged if c is absent, and returns null once nothing is left.
            return Delegate.Remove((Delegate)a, (Delegate)c);
        }

        internal static int GetRowCount(object a)
        {
            // Reads Count straight from the row collection, so a count of 0 means the collection
            // is empty, not that it is missing; a null argument throws.
            return ((DSkin.Common.Collection<DSkinGridListRow>)a).Count;
        }

        internal static void SetToolStripItemEnabled(object a, bool c)
        {
            ((ToolStripItem)a).Enabled = c;
        }

        internal static void CopyGridTextToClipboard(object a)
        {
            ((GridListEx)a).SetTextToClipboard();
        }

        internal static object GetStringById(int a)
        {
            // Maps an integer id to an object through bGKUWPViCY and returns the result as object
            // without any cast, so callers must cast it themselves.
            return pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(a);
        }

        internal static object GetSelectedItem(object a)
        {
            return ((DSkinGridList)a).SelectedItem;
        }

        internal static object GetCellValue(object a)
        {
            return ((DSkinGridListCell)a).Value;
        }

        /// <summary>
        /// string.Concat over the array treats null elements as empty strings but throws
        /// ArgumentNullException if the array itself is null; for example, {"a", null, "b"} gives
        /// "ab".
        /// </summary>
        internal static object ConcatStrings(object a)
        {
            return string.Concat((string[])a);
        }

        internal static DialogResult AskQuestion(object a, object c)
        {
            // Returns the DialogResult chosen in MsgBoxHelper.Question, so the caller decides what
            // to do from the button the user pressed.
            return MsgBoxHelper.Question((string)a, (string)c);
        }

        internal static bool IsPrimaryClassUsed(object a, object c)
        {
            // Only asks whether the code is in use. DeletePrimaryClass does not call this check
            // itself, so any guard before a delete has to be made by the caller.
            return ((PayclassDictBLL)a).PayPrimaryClassIsUsed((string)c);
        }

        internal static object ConcatThreeStrings(object a, object c, object e)
        {
            // Null arguments are concatenated as empty strings, so ("x", null, "y") yields "xy".
            return string.Concat((string)a, (string)c, (string)e);
        }

        internal static void ShowMessage(object a, object c)
        {
            MsgBoxHelper.Show((string)a, (string)c);
        }

        internal static bool DeletePrimaryClass(object a, object c)
        {
            // Returns the bool from DelPayPrimaryClass unchanged. Nothing is shown or logged here
            // when it returns false.
            return ((PayclassDictBLL)a).DelPayPrimaryClass((string)c);
        }

        internal static void SetControlText(object a, object c)
        {
            ((Control)a).Text = (string)c;
        }

        /// <summary>
        /// Casting null succeeds, but the Invoke then throws NullReferenceException, so callers
        /// must pass a non-null handler.
        /// </summary>
        internal static void InvokeAction(object a)
        {
            ((ActionEventHandler)a).Invoke();
        }

        /// <summary>
        /// Second-level counterpart of IsPrimaryClassUsed. It goes through PayproDictBLL rather
        /// than PayclassDictBLL.
        /// </summary>
        internal static bool IsSecondClassUsed(object a, object c)
        {
            return ((PayproDictBLL)a).PaySecondClassIsUsed((string)c);
        }

        internal static bool DeleteSecondClass(object a, object c)
        {
            return ((PayproDictBLL)a).DelPaySecondClass((string)c);
        }

        /// <summary>
        /// Sends the same primary-class code to PayproDictBLL that DeletePrimaryClass sends to
        /// PayclassDictBLL, so the two BLL objects each get their own call.
        /// </summary>
        internal static bool SyncDeletePrimaryClass(object a, object c)
        {
            return ((PayproDictBLL)a).SyncDelPayPrimaryClass((string)c);
        }

        internal static object GetPayproData(object a)
        {
            return ((PayproDictBLL)a).GetPayproData();
        }

        /// <summary>
        /// Assigns whatever object GetPayproData or SearchClassPro returned straight to DataSource;
        /// no conversion happens here.
        /// </summary>
        internal static void SetGridDataSource(object a, object c)
        {
            ((DSkinGridList)a).DataSource = c;
        }

        internal static void SetControlVisible(object a, bool c)
        {
            ((Control)a).Visible = c;
        }

        internal static object GetControlText(object a)
        {
            return ((Control)a).Text;
        }

        internal static object TrimString(object a)
        {
            // A null value passes the string cast, then Trim throws NullReferenceException. For
            // example, "  ab " becomes "ab".
            return ((string)a).Trim();
        }

        internal static bool IsEmptyValue(object a)
        {
            // Unlike the other helpers, it passes the argument to StringEx.IsEmpty without a cast,
            // so a value of any type reaches that check.
            return StringEx.IsEmpty(a);
        }

        /// <summary>
        /// Passes c and e through in the same order, so the caller's argument order decides which
        /// string becomes which parameter of UpdatePayclassData.
        /// </summary>
        internal static bool UpdatePayclassData(object a, object c, object e)
        {
            return ((PayclassDictBLL)a).UpdatePayclassData((string)c, (string)e);
        }

        internal static bool UpdatePayproData(object a, object c, object e)
        {
            return ((PayproDictBLL)a).UpdatePayproData((string)c, (string)e);
        }

        /// <summary>
        /// The class-level insert takes one string, while InsertPayproData below takes two.
        /// </summary>
        internal static bool InsertPayclassData(object a, object c)
        {
            return ((PayclassDictBLL)a).InsertPayclassData((string)c);
        }

        internal static bool InsertPayproData(object a, object c, object e)
        {
            return ((PayproDictBLL)a).InsertPayProData((string)c, (string)e);
        }

        /// <summary>
        /// Returns the grid's InnerListBox so that SetListBoxScrollValue can take it as its first
        /// argument.
        /// </summary>
        internal static object GetInnerListBox(object a)
        {
            return ((DSkinGridList)a).InnerListBox;
        }

        /// <summary>
        /// Writes the double to the list box's Value property with no clamping or range check here.
        /// </summary>
        internal static void SetListBoxScrollValue(object a, double c)
        {
            ((DSkin.DirectUI.DuiListBox)a).Value = c;
        }

        /// <summary>
        /// Returns the search result as object; callers usually hand it on to SetGridDataSource.
        /// </summary>
        internal static object SearchClassPro(object a, object c)
        {
            return ((PayproDictBLL)a).SearchClassPro((string)c);
        }

        internal static void DisposeObject(object a)
        {
            ((IDisposable)a).Dispose();
        }

        /// <summary>
        /// Turns an integer token into a RuntimeTypeHandle through jJaVxjRbiy5EH. It is meant to be
        /// paired with GetTypeFromHandle to get a Type.
        /// </summary>
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return y1xed8dqlCLp8tgopg.tyMhDMe1tTbIMbA5ak.jJaVxjRbiy5EH(token);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle a)
        {
            // Type.GetTypeFromHandle returns null for a default (empty) handle instead of
            // throwing.
            return Type.GetTypeFromHandle(a);
        }

        /// <summary>
        /// SuspendLayout must be balanced by a later ResumeLayout on the same control. No helper
        /// here resumes layout, so that call has to come from elsewhere.
        /// </summary>
        internal static void SuspendControlLayout(object a)
        {
            ((Control)a).SuspendLayout();
        }

        /// <summary>
        /// BeginInit needs a matching EndInit on the same component before its initialization is
        /// treated as finished.
        /// </summary>
        internal static void BeginInitComponent(object a)
        {
            ((ISupportInitialize)a).BeginInit();
        }

        /// <summary>
        /// Does the same as SuspendControlLayout; both call SuspendLayout on the cast Control.
        /// </summary>
        internal static void SuspendPanelLayout(object a)
        {
            ((Control)a).SuspendLayout();
        }

        /// <summary>
        /// Color.FromArgb with three components sets alpha to 255, and each component must be 0 to
        /// 255 or an ArgumentException is thrown; for example, (255, 255, 255) gives opaque white.
        /// </summary>
        internal static Color ColorFromRgb(int a, int c, int e)
        {
            return Color.FromArgb(a, c, e);
        }

        internal static void SetButtonBaseColor(object a, Color c)
        {
            ((DSkinButton)a).BaseColor = c;
        }

        internal static void SetButtonBorderColor(object a, Color c)
        {
            ((DSkinButton)a).ButtonBorderColor = c;
        }

        internal static void SetButtonBorderWidth(object a, int c)
        {
            ((DSkinButton)a).ButtonBorderWidth = c;
        }

        internal static void SetButtonDialogResult(object a, DialogResult c)
        {
            ((DSkinButton)a).DialogResult = c;
        }

        internal static void SetControlFont(object a, object c)
        {
            ((Control)a).Font = (Font)c;
        }

        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetControlForeColor(object a, Color c)
        {
            ((Control)a).ForeColor = c;
        }

        internal static void SetButtonHoverColor(object a, Color c)
        {
            ((DSkinButton)a).HoverColor = c;
        }

        internal static void SetButtonHoverImage(object a, object c)
        {
            ((DSkinButton)a).HoverImage = (Image)c;
        }

        internal static void SetControlLocation(object a, Point c)
        {
            ((Control)a).Location = c;
        }

        internal static void SetControlName(object a, object c)
        {
            ((Control)a).Name = (string)c;
        }

        internal static void SetButtonNormalImage(object a, object c)
        {
            ((DSkinButton)a).NormalImage = (Image)c;
        }

        internal static void SetButtonPressColor(object a, Color c)
        {
            ((DSkinButton)a).PressColor = c;
        }

        internal static void SetButtonPressedImage(object a, object c)
        {
            ((DSkinButton)a).PressedImage = (Image)c;
        }

        internal static void SetButtonRadius(object a, int c)
        {
            ((DSkinButton)a).Radius = c;
        }

        internal static void SetButtonShowBorder(object a, bool c)
        {
            ((DSkinButton)a).ShowButtonBorder = c;
        }

        internal static void SetControlSize(object a, Size c)
        {
            ((Control)a).Size = c;
        }

        internal static void SetControlTabIndex(object a, int c)
        {
            ((Control)a).TabIndex = c;
        }

        internal static void SetLabelTextAlign(object a, ContentAlignment c)
        {
            ((DSkinLabel)a).TextAlign = c;
        }

        internal static void SetButtonTextPadding(object a, int c)
        {
            ((DSkinButton)a).TextPadding = c;
        }

        internal static void SetLabelTextRenderMode(object a, System.Drawing.Text.TextRenderingHint c)
        {
            ((DSkinLabel)a).TextRenderMode = c;
        }

        /// <summary>
        /// Uses += to add a handler, so calling it twice with the same handler runs that handler
        /// twice on each click.
        /// </summary>
        internal static void AddClickHandler(object a, object c)
        {
            ((Control)a).Click += (EventHandler)c;
        }

        internal static void SetControlAnchor(object a, AnchorStyles c)
        {
            ((Control)a).Anchor = c;
        }

        internal static void SetControlBackColor(object a, Color c)
        {
            ((Control)a).BackColor = c;
        }

        /// <summary>
        /// Returns the control's ControlCollection so that AddControl can add children to it.
        /// </summary>
        internal static object GetControls(object a)
        {
            return ((Control)a).Controls;
        }

        internal static void AddControl(object a, object c)
        {
            ((Control.ControlCollection)a).Add((Control)c);
        }

        /// <summary>
        /// Returns the panel's DuiBackgroundRender so that the SetRender* helpers can change its
        /// border and radius.
        /// </summary>
        internal static object GetPanelBackgroundRender(object a)
        {
            return ((DSkinPanel)a).DuiBackgroundRender;
        }

        internal static void SetRenderBorderWidth(object a, int c)
        {
            ((DSkin.DirectUI.DuiBackgroundRender)a).BorderWidth = c;
        }

        internal static void SetRenderRadius(object a, int c)
        {
            ((DSkin.DirectUI.DuiBackgroundRender)a).Radius = c;
        }

        internal static void SetRenderBorders(object a, bool c)
        {
            ((DSkin.DirectUI.DuiBackgroundRender)a).RenderBorders = c;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when the name is not found. A null then passes
        /// the Image cast in setters such as SetPanelRightBottom.
        /// </summary>
        internal static object GetResourceObject(object a, object c)
        {
            return ((System.Resources.ResourceManager)a).GetObject((string)c);
        }

        internal static void SetPanelRightBottom(object a, object c)
        {
            ((DSkinPanel)a).RightBottom = (Image)c;
        }

        internal static void SetBackgroundImageLayout(object a, ImageLayout c)
        {
            ((Control)a).BackgroundImageLayout = c;
        }

        internal static void SetUserControlBitmapCache(object a, bool c)
        {
            ((DSkinUserControl)a).BitmapCache = c;
        }

        /// <summary>
        /// Same role as GetPanelBackgroundRender, but for a DSkinUserControl.
        /// </summary>
        internal static object GetUserControlBackgroundRender(object a)
        {
            return ((DSkinUserControl)a).DuiBackgroundRender;
        }

        internal static void SetRenderBorderColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiBackgroundRender)a).BorderColor = c;
        }

        internal static void SetSearchIconLocation(object a, Point value)
        {
            ((UCSearchTextBox)a).IconSearchLocation = value;
        }

        internal static void SetControlImeMode(object a, ImeMode c)
        {
            ((Control)a).ImeMode = c;
        }

        internal static void SetSearchMaxLength(object a, int value)
        {
            ((UCSearchTextBox)a).MaxLength = value;
        }

        internal static void SetUserControlRightBottom(object a, object c)
        {
            ((DSkinUserControl)a).RightBottom = (Image)c;
        }

        internal static void SetSearchWaterText(object a, object c)
        {
            ((UCSearchTextBox)a).WaterText = (string)c;
        }

        internal static void SetSearchWaterTextOffset(object a, Point value)
        {
            ((UCSearchTextBox)a).WaterTextOffset = value;
        }

        /// <summary>
        /// Adds a handler to UCSearchTextBoxChanged; repeated calls add it again each time.
        /// </summary>
        internal static void AddSearchTextChangedHandler(object a, object c)
        {
            ((UCSearchTextBox)a).UCSearchTextBoxChanged += (EventHandler)c;
        }

        internal static void AddSearchIconClickHandler(object a, object c)
        {
            ((UCSearchTextBox)a).IconSearchMouseClick += (EventHandler)c;
        }

        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }

        internal static void SetButtonImage(object a, object c)
        {
            ((DSkinButton)a).Image = (Image)c;
        }

        internal static void SetButtonImageOffset(object a, Point c)
        {
            ((DSkinButton)a).ImageOffset = c;
        }

        internal static void SetControlTabStop(object a, bool c)
        {
            ((Control)a).TabStop = c;
        }

        /// <summary>
        /// Returns the grid's BackPageButton so that later helpers can style it through their own
        /// casts.
        /// </summary>
        internal static object GetBackPageButton(object a)
        {
            return ((DSkinGridList)a).BackPageButton;
        }

        internal static void SetDuiButtonAdaptImage(object a, bool c)
        {
            ((DSkin.DirectUI.DuiButton)a).AdaptImage = c;
        }

        /// <summary>
        /// Counterpart of SetControlBackColor for DuiBaseControl. It casts to that type instead of
        /// to Control.
        /// </summary>
        internal static void SetDuiBackColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).BackColor = c;
        }

        internal static void SetDuiButtonBaseColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiButton)a).BaseColor = c;
        }

        internal static void SetDuiButtonBorderColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiButton)a).ButtonBorderColor = c;
        }

        internal static void SetDuiFont(object a, object c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Font = (Font)c;
        }

        internal static void SetDuiForeColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).ForeColor = c;
        }

        internal static void SetDuiButtonHoverColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiButton)a).HoverColor = c;
        }

        internal static void SetDuiLocation(object a, Point c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Location = c;
        }

        internal static void SetDuiName(object a, object c)
        {
            ((DSkin.DirectUI.DuiBaseControl)a).Name = (string)c;
        }

        internal static void SetDuiButtonPressColor(object a, Color c)
        {
            ((DSkin.DirectUI.DuiButton)a).PressColor = c;
        }

        internal static void SetDuiButtonRadius(object a, int c)
        {
            ((DSkin.DirectUI.DuiButton)a).Radius = c;
        }
    }
}
