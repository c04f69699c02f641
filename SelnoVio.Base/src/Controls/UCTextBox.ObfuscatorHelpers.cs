/*
 * Static pass-through helpers for the UCTextBox partial class. Most of them take their target as
 * object, cast it to the WinForms or DSkin type whose member they wrap, and then read, set, call
 * or subscribe to that one member. They cover text-box editing and clipboard work, text-box
 * options such as alignment and autocomplete, DUI child controls and their background render, and
 * the styling and items of a context menu. They keep no state of their own. Because the arguments
 * are untyped, a wrong argument type throws InvalidCastException at the cast, and a null target
 * throws NullReferenceException at the member access.
 */
namespace SelnoVio.Base.Controls
{
    using DSkin.DirectUI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    [DefaultEvent("TextExChanged")]
    public partial class UCTextBox : UserControlEx
    {
        /// <summary>
        /// The cast is to TextBox, not TextBoxBase, because PasswordChar is declared on TextBox. A
        /// RichTextBox argument would therefore throw InvalidCastException. A result of '\0' means
        /// the text is shown unmasked.
        /// </summary>
        internal static char GetPasswordChar(object a)
        {
            return ((TextBox) a).PasswordChar;
        }

        /// <summary>
        /// A non-zero char is drawn in place of every displayed character, while Text still holds
        /// the real characters. Passing '\0' turns masking off.
        /// </summary>
        internal static void SetPasswordChar(object a, char c)
        {
            ((TextBox) a).PasswordChar = c;
        }

        /// <summary>
        /// Undo reverts the last edit the text box recorded. GetCanUndo reports whether such an
        /// edit exists. After ClearUndoText empties the buffer, Undo has nothing left to revert.
        /// </summary>
        internal static void UndoText(object a)
        {
            ((TextBoxBase) a).Undo();
        }

        internal static void ClearUndoText(object a)
        {
            ((TextBoxBase) a).ClearUndo();
        }

        /// <summary>
        /// Cut copies the current selection to the clipboard and removes it from the text.
        /// </summary>
        internal static void CutText(object a)
        {
            ((TextBoxBase) a).Cut();
        }

        /// <summary>
        /// The string comes back typed as object. It is an empty string when nothing is selected.
        /// </summary>
        internal static object GetSelectedText(object a)
        {
            return ((TextBoxBase) a).SelectedText;
        }

        /// <summary>
        /// Clipboard calls require an STA thread and otherwise throw ThreadStateException. A null
        /// argument throws ArgumentNullException.
        /// </summary>
        internal static void SetClipboardData(object a)
        {
            Clipboard.SetDataObject(a);
        }

        /// <summary>
        /// The returned IDataObject is meant as the first argument of HasClipboardFormat, which
        /// casts it back to IDataObject.
        /// </summary>
        internal static object GetClipboardData()
        {
            return Clipboard.GetDataObject();
        }

        /// <summary>
        /// c must be a format-name string, such as DataFormats.Text. The check also reports true
        /// when the stored data can be converted to that format, not only when it is stored in it.
        /// </summary>
        internal static bool HasClipboardFormat(object a, object c)
        {
            return ((IDataObject) a).GetDataPresent((string) c);
        }

        /// <summary>
        /// Paste replaces the current selection with the clipboard text, or inserts it at the caret
        /// when nothing is selected.
        /// </summary>
        internal static void PasteText(object a)
        {
            ((TextBoxBase) a).Paste();
        }

        internal static bool GetReadOnly(object a)
        {
            return ((TextBoxBase) a).ReadOnly;
        }

        /// <summary>
        /// The assignment replaces the selection with c, or inserts c at the caret when nothing is
        /// selected. c must be a string or null, or the cast throws.
        /// </summary>
        internal static void SetSelectedText(object a, object c)
        {
            ((TextBoxBase) a).SelectedText = (string) c;
        }

        internal static void SelectAllText(object a)
        {
            ((TextBoxBase) a).SelectAll();
        }

        /// <summary>
        /// Stays true only while the undo buffer holds an operation, so it can gate enabling an
        /// Undo menu item through SetItemEnabled.
        /// </summary>
        internal static bool GetCanUndo(object a)
        {
            return ((TextBoxBase) a).CanUndo;
        }

        /// <summary>
        /// A disabled ToolStripItem is drawn greyed out and does not raise Click.
        /// </summary>
        internal static void SetItemEnabled(object a, bool c)
        {
            ((ToolStripItem) a).Enabled = c;
        }

        /// <summary>
        /// When ShortcutsEnabled is false, the text box ignores its built-in keyboard shortcuts
        /// such as Ctrl+C and Ctrl+V.
        /// </summary>
        internal static bool GetShortcutsEnabled(object a)
        {
            return ((TextBoxBase) a).ShortcutsEnabled;
        }

        internal static void SetShortcutsEnabled(object a, bool c)
        {
            ((TextBoxBase) a).ShortcutsEnabled = c;
        }

        /// <summary>
        /// A null c removes the assigned menu. Any object that is not a ContextMenuStrip throws at
        /// the cast.
        /// </summary>
        internal static void SetContextMenuStrip(object a, object c)
        {
            ((Control) a).ContextMenuStrip = (ContextMenuStrip) c;
        }

        /// <summary>
        /// A value of 0 means no limit beyond the system maximum, and a negative value throws
        /// ArgumentOutOfRangeException. The limit only restricts typed or pasted input, not text
        /// assigned through Text.
        /// </summary>
        internal static void SetMaxLength(object a, int c)
        {
            ((TextBoxBase) a).MaxLength = c;
        }

        internal static void SetReadOnly(object a, bool c)
        {
            ((TextBoxBase) a).ReadOnly = c;
        }

        /// <summary>
        /// Returns the collection of DUI children hosted by the DSkin text box. Pass it as the
        /// first argument of AddDuiControl.
        /// </summary>
        internal static object GetDuiControls(object a)
        {
            return ((DSkin.Controls.DSkinTextBox) a).DUIControls;
        }

        internal static object GetDuiText(object a)
        {
            return ((DuiBaseControl) a).Text;
        }

        /// <summary>
        /// c must be a string or null, or the cast throws.
        /// </summary>
        internal static void SetDuiText(object a, object c)
        {
            ((DuiBaseControl) a).Text = (string) c;
        }

        internal static bool GetDuiVisible(object a)
        {
            return ((DuiBaseControl) a).Visible;
        }

        internal static void SetDuiVisible(object a, bool c)
        {
            ((DuiBaseControl) a).Visible = c;
        }

        /// <summary>
        /// Like PasswordChar, TextAlign lives on TextBox, so the cast rejects other TextBoxBase
        /// types.
        /// </summary>
        internal static HorizontalAlignment GetTextAlign(object a)
        {
            return ((TextBox) a).TextAlign;
        }

        internal static void SetTextAlign(object a, HorizontalAlignment c)
        {
            ((TextBox) a).TextAlign = c;
        }

        /// <summary>
        /// A negative value throws ArgumentOutOfRangeException. A value past the end places the
        /// caret at the end; for example, with text "abc", passing 10 puts the caret after 'c'.
        /// </summary>
        internal static void SetSelectionStart(object a, int c)
        {
            ((TextBoxBase) a).SelectionStart = c;
        }

        /// <summary>
        /// Autocomplete has no effect while the text box is Multiline.
        /// </summary>
        internal static AutoCompleteMode GetAutoCompleteMode(object a)
        {
            return ((TextBox) a).AutoCompleteMode;
        }

        internal static void SetAutoCompleteMode(object a, AutoCompleteMode c)
        {
            ((TextBox) a).AutoCompleteMode = c;
        }

        internal static AutoCompleteSource GetAutoCompleteSource(object a)
        {
            return ((TextBox) a).AutoCompleteSource;
        }

        /// <summary>
        /// With AutoCompleteSource.CustomSource, suggestions come from the collection set through
        /// SetAutoCompleteCustomSource.
        /// </summary>
        internal static void SetAutoCompleteSource(object a, AutoCompleteSource c)
        {
            ((TextBox) a).AutoCompleteSource = c;
        }

        internal static object GetAutoCompleteCustomSource(object a)
        {
            return ((TextBox) a).AutoCompleteCustomSource;
        }

        internal static void SetAutoCompleteCustomSource(object a, object c)
        {
            ((TextBox) a).AutoCompleteCustomSource = (AutoCompleteStringCollection) c;
        }

        /// <summary>
        /// Any IDisposable is accepted. Using the object after disposal can throw
        /// ObjectDisposedException.
        /// </summary>
        internal static void DisposeObject(object a)
        {
            ((IDisposable) a).Dispose();
        }

        /// <summary>
        /// Turns a runtime type handle into its System.Type object.
        /// </summary>
        internal static Type GetTypeFromTypeHandle(RuntimeTypeHandle a)
        {
            return Type.GetTypeFromHandle(a);
        }

        /// <summary>
        /// SuspendLayout calls are counted. Each one needs a matching ResumeLayout before layout
        /// logic runs again for that control.
        /// </summary>
        internal static void SuspendControlLayout(object a)
        {
            ((Control) a).SuspendLayout();
        }

        internal static void SuspendChildLayout(object a)
        {
            ((Control) a).SuspendLayout();
        }

        /// <summary>
        /// Cursors.IBeam returns a shared cursor instance, so it must not be disposed by callers.
        /// </summary>
        internal static object GetIBeamCursor()
        {
            return Cursors.IBeam;
        }

        internal static void SetPanelCursor(object a, object c)
        {
            ((DSkin.Controls.DSkinPanel) a).Cursor = (Cursor) c;
        }

        internal static void SetRenderRadius(object a, int c)
        {
            ((DuiBackgroundRender) a).Radius = c;
        }

        internal static void SetRenderBorders(object a, bool c)
        {
            ((DuiBackgroundRender) a).RenderBorders = c;
        }

        internal static void SetControlLocation(object a, Point c)
        {
            ((Control) a).Location = c;
        }

        internal static void SetControlMargin(object a, Padding c)
        {
            ((Control) a).Margin = c;
        }

        internal static void SetControlName(object a, object c)
        {
            ((Control) a).Name = (string) c;
        }

        /// <summary>
        /// c is the resource name. GetObject returns null when no resource of that name exists, and
        /// the later casts in the setters pass that null through.
        /// </summary>
        internal static object GetResourceObject(object a, object c)
        {
            return ((ResourceManager) a).GetObject((string) c);
        }

        internal static void SetPanelRightBottom(object a, object c)
        {
            ((DSkin.Controls.DSkinPanel) a).RightBottom = (Image) c;
        }

        internal static void SetControlTabIndex(object a, int c)
        {
            ((Control) a).TabIndex = c;
        }

        /// <summary>
        /// Used as the color argument for the context-menu color setters that follow.
        /// </summary>
        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        /// <summary>
        /// This setter and the following DSkinContextMenuStrip setters each assign one styling
        /// property. A plain ContextMenuStrip throws at the cast, but SetMenuBackColor and
        /// SetMenuImageScalingSize accept any ToolStrip.
        /// </summary>
        internal static void SetMenuArrow(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).Arrow = c;
        }

        internal static void SetMenuBack(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).Back = c;
        }

        internal static void SetMenuBackColor(object a, Color c)
        {
            ((ToolStrip) a).BackColor = c;
        }

        internal static void SetMenuBackRadius(object a, int c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).BackRadius = c;
        }

        internal static void SetMenuBase(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).Base = c;
        }

        internal static void SetMenuCheckedImage(object a, object c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).CheckedImage = (Image) c;
        }

        internal static void SetMenuDropDownImageSeparator(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).DropDownImageSeparator = c;
        }

        internal static void SetMenuFore(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).Fore = c;
        }

        internal static void SetMenuHoverFore(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).HoverFore = c;
        }

        internal static void SetMenuImageScalingSize(object a, Size c)
        {
            ((ToolStrip) a).ImageScalingSize = c;
        }

        internal static void SetMenuItemAnamorphosis(object a, bool c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemAnamorphosis = c;
        }

        internal static void SetMenuItemBorder(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemBorder = c;
        }

        internal static void SetMenuItemBorderShow(object a, bool c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemBorderShow = c;
        }

        internal static void SetMenuItemHover(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemHover = c;
        }

        internal static void SetMenuItemPressed(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemPressed = c;
        }

        internal static void SetMenuItemRadius(object a, int c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemRadius = c;
        }

        internal static void SetMenuItemRadiusStyle(object a, DSkin.Common.RoundStyle c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemRadiusStyle = c;
        }

        /// <summary>
        /// The returned ToolStripItemCollection is the first argument AddMenuItems expects.
        /// </summary>
        internal static object GetMenuItems(object a)
        {
            return ((ToolStrip) a).Items;
        }

        /// <summary>
        /// c must be a ToolStripItem array. Items are appended after any existing ones, in array
        /// order.
        /// </summary>
        internal static void AddMenuItems(object a, object c)
        {
            ((ToolStripItemCollection) a).AddRange((ToolStripItem[]) c);
        }

        internal static void SetMenuItemSplitter(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemSplitter = c;
        }

        /// <summary>
        /// ControlLightLight follows the current Windows color scheme rather than a fixed value.
        /// </summary>
        internal static Color GetControlLightLightColor()
        {
            return SystemColors.ControlLightLight;
        }

        internal static void SetMenuItemSplitterShadowColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).ItemSplitterShadowColor = c;
        }

        internal static void SetMenuRadiusStyle(object a, DSkin.Common.RoundStyle c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).RadiusStyle = c;
        }

        internal static void SetMenuSkinAllColor(object a, bool c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).SkinAllColor = c;
        }

        internal static void SetMenuTextRenderMode(object a, System.Drawing.Text.TextRenderingHint c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).TextRenderMode = c;
        }

        internal static void SetMenuTitleAnamorphosis(object a, bool c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).TitleAnamorphosis = c;
        }

        internal static void SetMenuTitleColor(object a, Color c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).TitleColor = c;
        }

        internal static void SetMenuTitleRadius(object a, int c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).TitleRadius = c;
        }

        internal static void SetMenuTitleRadiusStyle(object a, DSkin.Common.RoundStyle c)
        {
            ((DSkin.Controls.DSkinContextMenuStrip) a).TitleRadiusStyle = c;
        }

        /// <summary>
        /// c must be a CancelEventHandler. A handler can set Cancel to true to keep the menu from
        /// showing. Each call adds another subscription, so calling it twice runs the handler twice
        /// per opening.
        /// </summary>
        internal static void AddMenuOpening(object a, object c)
        {
            ((ToolStripDropDown) a).Opening += (CancelEventHandler) c;
        }

        internal static void SetItemImageScaling(object a, ToolStripItemImageScaling c)
        {
            ((ToolStripItem) a).ImageScaling = c;
        }

        internal static void SetItemName(object a, object c)
        {
            ((ToolStripItem) a).Name = (string) c;
        }

        internal static void SetItemSize(object a, Size c)
        {
            ((ToolStripItem) a).Size = c;
        }

        internal static void SetItemText(object a, object c)
        {
            ((ToolStripItem) a).Text = (string) c;
        }

        /// <summary>
        /// Each call adds another Click subscription. A disabled item does not raise the event.
        /// </summary>
        internal static void AddItemClick(object a, object c)
        {
            ((ToolStripItem) a).Click += (EventHandler) c;
        }

        internal static void SetItemVisible(object a, bool c)
        {
            ((ToolStripItem) a).Visible = c;
        }

        internal static void SetControlAnchor(object a, AnchorStyles c)
        {
            ((Control) a).Anchor = c;
        }

        internal static void SetTextBoxBitmapCache(object a, bool c)
        {
            ((DSkin.Controls.DSkinTextBox) a).BitmapCache = c;
        }

        internal static void SetTextBoxBorderStyle(object a, BorderStyle c)
        {
            ((TextBoxBase) a).BorderStyle = c;
        }

        /// <summary>
        /// Returns the text box's background render, which is the target of SetRenderRadius,
        /// SetRenderBorders and SetRenderBorderWidth.
        /// </summary>
        internal static object GetTextBoxBackgroundRender(object a)
        {
            return ((DSkin.Controls.DSkinTextBox) a).DuiBackgroundRender;
        }

        internal static void SetRenderBorderWidth(object a, int c)
        {
            ((DuiBackgroundRender) a).BorderWidth = c;
        }

        /// <summary>
        /// a must be the collection from GetDuiControls, and c must be a DuiBaseControl.
        /// </summary>
        internal static void AddDuiControl(object a, object c)
        {
            ((DuiControlCollection) a).Add((DuiBaseControl) c);
        }

        internal static void SetTextBoxTransparencyKey(object a, Color c)
        {
            ((DSkin.Controls.DSkinTextBox) a).TransparencyKey = c;
        }

        internal static void SetTextBoxWaterTextRenderMode(object a, System.Drawing.Text.TextRenderingHint c)
        {
            ((DSkin.Controls.DSkinTextBox) a).WaterTextTextRenderMode = c;
        }

        internal static void SetTextBoxWordWrap(object a, bool c)
        {
            ((TextBoxBase) a).WordWrap = c;
        }

        internal static void SetDuiAutoSize(object a, bool c)
        {
            ((DuiBaseControl) a).AutoSize = c;
        }

        internal static void SetDuiCursor(object a, object c)
        {
            ((DuiBaseControl) a).Cursor = (Cursor) c;
        }

        internal static void SetDuiDesignModeCanMove(object a, bool c)
        {
            ((DuiBaseControl) a).DesignModeCanMove = c;
        }

        internal static void SetDuiDesignModeCanResize(object a, bool c)
        {
            ((DuiBaseControl) a).DesignModeCanResize = c;
        }

        /// <summary>
        /// Docking lays the DUI control out against its host's edges, as DockStyle does for
        /// WinForms controls.
        /// </summary>
        internal static void SetDuiDock(object a, DockStyle c)
        {
            ((DuiBaseControl) a).Dock = c;
        }

        internal static void SetDuiFont(object a, object c)
        {
            ((DuiBaseControl) a).Font = (Font) c;
        }

        internal static void SetDuiLocation(object a, Point c)
        {
            ((DuiBaseControl) a).Location = c;
        }

        /// <summary>
        /// c must be a string or null, or the cast throws.
        /// </summary>
        internal static void SetDuiName(object a, object c)
        {
            ((DuiBaseControl) a).Name = (string) c;
        }
    }
}
