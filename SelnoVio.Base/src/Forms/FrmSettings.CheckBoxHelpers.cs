/*
 * Static helpers that each take a control or helper object typed as object, cast it to one
 * concrete WinForms, DSkin or project control type, and then set one property, add one event
 * handler, or return one sub-object. Callers chain them: a getter such as
 * GetPanelBackgroundRender, GetBorders, GetBackPageButton or GetResourceObject returns an object
 * that later calls pass as a target or value, so each getter has to run before the setters that
 * use its result. Colors, cursors and images come from small factory helpers or object-typed
 * parameters, and the casts turn them back into their real types. No helper keeps any state, so
 * any of them can be called in any order once its inputs exist. A target or value of the wrong
 * type throws InvalidCastException at the cast, before any property is assigned.
 */
namespace SelnoVio.Base.Forms
{
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Controls;
    using DSkin.Controls;
    using DSkin.DirectUI;

    public partial class FrmSettings : FrmBase
    {
        /// <summary>
        /// Casts to the WinForms TabControl, so any TabControl or subclass is accepted; a null
        /// target gets through the cast and then throws NullReferenceException on the assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSize(object target, Size value)
        {
            ((TabControl) target).ItemSize = value;
        }

        /// <summary>
        /// Casts to Control, the broadest target type in this group, so it accepts any WinForms
        /// control; Padding is a struct and is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMargin(object target, Padding value)
        {
            ((Control) target).Margin = value;
        }

        /// <summary>
        /// With true, WinForms wraps tab headers onto extra rows when they do not fit, instead of
        /// showing scroll arrows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiline(object target, bool value)
        {
            ((TabControl) target).Multiline = value;
        }

        /// <summary>
        /// Each component must lie between 0 and 255, or Color.FromArgb throws ArgumentException;
        /// for example, (255, 0, 0, 0) gives opaque black, (0, 0, 0, 0) gives a fully transparent
        /// color, and a red of 256 throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromArgb(int alpha, int red, int green, int blue)
        {
            return Color.FromArgb(alpha, red, green, blue);
        }

        /// <summary>
        /// The value must be a Color[] or null; an object[] holding colors still fails the cast,
        /// because arrays of a struct element type are not covariant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNormalBackColors(object target, object value)
        {
            ((DSkinTabControl) target).NormalBackColors = (Color[]) value;
        }

        /// <summary>
        /// The ePageImagePosition enum arrives already typed, so only the target needs a cast here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageImagePosition(object target, ePageImagePosition value)
        {
            ((DSkinTabControl) target).PageImagePosition = value;
        }

        /// <summary>
        /// Takes the same kind of Color[] as SetNormalBackColors, passed in as object and cast back
        /// here, with the same array rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedBackColors(object target, object value)
        {
            ((DSkinTabControl) target).SelectedBackColors = (Color[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedBottomLineColor(object target, Color value)
        {
            ((DSkinTabControl) target).SelectedBottomLineColor = value;
        }

        /// <summary>
        /// The parameter is uint, so a caller holding an int has to convert it; an unchecked
        /// conversion of -1 wraps to 4294967295 rather than failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedBottomLineHeight(object target, uint value)
        {
            ((DSkinTabControl) target).SelectedBottomLineHeight = value;
        }

        /// <summary>
        /// Casts to the base WinForms TabControl; with TabSizeMode.Fixed, the tab headers take the
        /// size given through SetItemSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabSizeMode(object target, TabSizeMode value)
        {
            ((TabControl) target).SizeMode = value;
        }

        /// <summary>
        /// The hint values come from System.Drawing.Text, for example AntiAlias or
        /// ClearTypeGridFit; the group box, check box and DuiLabel helpers below take the same
        /// enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabTextRenderMode(object target, TextRenderingHint value)
        {
            ((DSkinTabControl) target).TextRenderMode = value;
        }

        /// <summary>
        /// Returns the predefined Color.Black, which is opaque with ARGB 255, 0, 0, 0, so callers
        /// can pass it to any of the Color-typed setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlack()
        {
            return Color.Black;
        }

        /// <summary>
        /// One of four up-down button setters, all of which cast to DSkinTabControl; a plain
        /// WinForms TabControl is accepted only by the TabControl-cast helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUpdownBtnArrowNormalColor(object target, Color value)
        {
            ((DSkinTabControl) target).UpdownBtnArrowNormalColor = value;
        }

        /// <summary>
        /// Returns the predefined Color.Gray, which is opaque with RGB 128, 128, 128.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetGray()
        {
            return Color.Gray;
        }

        /// <summary>
        /// Sets the arrow color for the pressed state, the counterpart of
        /// SetUpdownBtnArrowNormalColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUpdownBtnArrowPressColor(object target, Color value)
        {
            ((DSkinTabControl) target).UpdownBtnArrowPressColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUpdownBtnBackColor(object target, Color value)
        {
            ((DSkinTabControl) target).UpdownBtnBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUpdownBtnBorderColor(object target, Color value)
        {
            ((DSkinTabControl) target).UpdownBtnBorderColor = value;
        }

        /// <summary>
        /// Casts to the WinForms Control; elements handled through SetDuiBackColor are a separate
        /// target type and go through that helper instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, Color value)
        {
            ((Control) target).BackColor = value;
        }

        /// <summary>
        /// DockStyle.Fill makes the control take up all of its parent's remaining client area, and
        /// docking overrides the position that Location would give.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, DockStyle value)
        {
            ((Control) target).Dock = value;
        }

        /// <summary>
        /// Casts only to TabPage, so any TabPage works here, while SetTabItemImage needs the
        /// narrower DSkinTabPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageLocation(object target, Point value)
        {
            ((TabPage) target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageTabIndex(object target, int value)
        {
            ((TabPage) target).TabIndex = value;
        }

        /// <summary>
        /// The value must be an Image or null; a null value passes the cast and is assigned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemImage(object target, object value)
        {
            ((DSkinTabPage) target).TabItemImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabPageVisible(object target, bool value)
        {
            ((TabPage) target).Visible = value;
        }

        /// <summary>
        /// Returns the panel's DuiBackgroundRender typed as object, so it can be passed as the
        /// target of SetRenderBorderWidth, SetRenderRadius, SetRenderBorderColor and
        /// SetRenderBorders, which cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelBackgroundRender(object target)
        {
            return ((DSkinPanel) target).DuiBackgroundRender;
        }

        /// <summary>
        /// The target is the render object returned by one of the background-render getters, not
        /// the control that owns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderBorderWidth(object target, int value)
        {
            ((DuiBackgroundRender) target).BorderWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderRadius(object target, int value)
        {
            ((DuiBackgroundRender) target).Radius = value;
        }

        /// <summary>
        /// The value is cast to Image, so a null result from GetResourceObject can be passed
        /// straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelRightBottom(object target, object value)
        {
            ((DSkinPanel) target).RightBottom = (Image) value;
        }

        /// <summary>
        /// The first of the DSkinGroupBox helpers; each one casts the target to that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxBorderColor(object target, Color value)
        {
            ((DSkinGroupBox) target).BorderColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTextRenderingHint(object target, TextRenderingHint value)
        {
            ((DSkinGroupBox) target).TextRenderingHint = value;
        }

        /// <summary>
        /// ContentAlignment places the check mark within the control's bounds, for example
        /// MiddleLeft or TopRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckAlign(object target, ContentAlignment value)
        {
            ((DSkinCheckBox) target).CheckAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckFlagColor(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckFlagColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckFlagColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckFlagColorDisabled = value;
        }

        /// <summary>
        /// Returns the predefined Color.Silver, which is opaque with RGB 192, 192, 192.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetSilver()
        {
            return Color.Silver;
        }

        /// <summary>
        /// The CheckRectBackColor setters cover the disabled, highlight, normal and pressed states
        /// of the check box, one property each; all of them cast to DSkinCheckBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckRectBackColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckRectBackColorDisabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckRectBackColorHighLight(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckRectBackColorHighLight = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckRectBackColorNormal(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckRectBackColorNormal = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckRectBackColorPressed(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckRectBackColorPressed = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckRectColor(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckRectColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckRectColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox) target).CheckRectColorDisabled = value;
        }

        /// <summary>
        /// The width is a plain int and is passed through without any range check in this helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckRectWidth(object target, int value)
        {
            ((DSkinCheckBox) target).CheckRectWidth = value;
        }

        /// <summary>
        /// CheckState also allows Indeterminate, in addition to Checked and Unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckState(object target, CheckState value)
        {
            ((DSkinCheckBox) target).CheckState = value;
        }

        /// <summary>
        /// Returns the Cursors.Hand cursor typed as object, to match SetCursor's object-typed value
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// Casts the target to DSkinBaseControl and the value to Cursor; a value of any other type
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCursor(object target, object value)
        {
            ((DSkinBaseControl) target).Cursor = (Cursor) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInnerPaddingWidth(object target, int value)
        {
            ((DSkinCheckBox) target).InnerPaddingWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInnerRectInflate(object target, int value)
        {
            ((DSkinCheckBox) target).InnerRectInflate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSpaceBetweenCheckMarkAndText(object target, int value)
        {
            ((DSkinCheckBox) target).SpaceBetweenCheckMarkAndText = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxTextColorDisabled(object target, Color value)
        {
            ((DSkinCheckBox) target).TextColorDisabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxTextRenderingHint(object target, TextRenderingHint value)
        {
            ((DSkinCheckBox) target).TextRenderingHint = value;
        }

        /// <summary>
        /// The handler has to be an EventHandler delegate at runtime; a delegate of another type
        /// with the same signature, such as Action&lt;object, EventArgs&gt;, fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object target, object handler)
        {
            ((DSkinCheckBox) target).CheckedChanged += (EventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxTextOffset(object target, Point value)
        {
            ((DSkinCheckBox) target).TextOffset = value;
        }

        /// <summary>
        /// Casts to DSkinLabel, so this is the only helper here that accepts that label type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsDrawText(object target, bool value)
        {
            ((DSkinLabel) target).IsDrawText = value;
        }

        /// <summary>
        /// One of six SwitchButton helpers, each of which casts to that project control type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchOrientation(object target, Orientation value)
        {
            ((SwitchButton) target).Orientation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSliderSpeed(object target, int value)
        {
            ((SwitchButton) target).SliderSpeed = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchButtonCloseBackColor(object target, Color value)
        {
            ((SwitchButton) target).SwitchButtonCloseBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchButtonOpenBackColor(object target, Color value)
        {
            ((SwitchButton) target).SwitchButtonOpenBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchViewStrockHoverColor(object target, Color value)
        {
            ((SwitchButton) target).SwitchViewStrockHoverColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchViewStrockPressColor(object target, Color value)
        {
            ((SwitchButton) target).SwitchViewStrockPressColor = value;
        }

        /// <summary>
        /// Casts to the WinForms Control and sets how its BackgroundImage is laid out, for example
        /// Tile, Stretch or Zoom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImageLayout(object target, ImageLayout value)
        {
            ((Control) target).BackgroundImageLayout = value;
        }

        /// <summary>
        /// Returns the control's Borders object typed as object; the four SetBorders setters below
        /// take that object as their target, not the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBorders(object target)
        {
            return ((DSkinBaseControl) target).Borders;
        }

        /// <summary>
        /// The target must be the object returned by GetBorders; the same goes for the bottom,
        /// right and top setters that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersAllColor(object target, Color value)
        {
            ((Borders) target).AllColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersBottomColor(object target, Color value)
        {
            ((Borders) target).BottomColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersRightColor(object target, Color value)
        {
            ((Borders) target).RightColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBordersTopColor(object target, Color value)
        {
            ((Borders) target).TopColor = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name, so a missing
        /// image flows into setters like SetPictureImage as null instead of throwing; a name that
        /// is not a string fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager) resources).GetObject((string) name);
        }

        /// <summary>
        /// The value is cast to Image, so null is allowed and anything else throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureImage(object target, object value)
        {
            ((DSkinPictureBox) target).Image = (Image) value;
        }

        /// <summary>
        /// The value must be an Image[] or null; an object[] holding images fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureImages(object target, object value)
        {
            ((DSkinPictureBox) target).Images = (Image[]) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureSizeMode(object target, PictureBoxSizeMode value)
        {
            ((DSkinPictureBox) target).SizeMode = value;
        }

        /// <summary>
        /// Casts to DSkinUserControl, the same target type used by GetUserControlBackgroundRender
        /// and SetUserControlRightBottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBitmapCache(object target, bool value)
        {
            ((DSkinUserControl) target).BitmapCache = value;
        }

        /// <summary>
        /// A null value passes the string cast unchanged; the setters for UCTextBox, a project
        /// control, are grouped from here to AddTextExKeyUp.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCounterText(object target, object value)
        {
            ((UCTextBox) target).CounterText = (string) value;
        }

        /// <summary>
        /// Plays the same role as GetPanelBackgroundRender but for a DSkinUserControl, and its
        /// result feeds the same SetRender setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUserControlBackgroundRender(object target)
        {
            return ((DSkinUserControl) target).DuiBackgroundRender;
        }

        /// <summary>
        /// Like the other SetRender setters, this one takes the render object, not the control, as
        /// its target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderBorderColor(object target, Color value)
        {
            ((DuiBackgroundRender) target).BorderColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRenderBorders(object target, bool value)
        {
            ((DuiBackgroundRender) target).RenderBorders = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusedBorderColor(object target, Color value)
        {
            ((UCTextBox) target).FocusedBorderColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHoverBorderColor(object target, Color value)
        {
            ((UCTextBox) target).HoverBorderColor = value;
        }

        /// <summary>
        /// The int is passed through without any check in this helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object target, int value)
        {
            ((UCTextBox) target).MaxLength = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object target, bool value)
        {
            ((UCTextBox) target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUserControlRightBottom(object target, object value)
        {
            ((DSkinUserControl) target).RightBottom = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShortcutsEnabled(object target, bool value)
        {
            ((UCTextBox) target).ShortcutsEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxTextAlign(object target, HorizontalAlignment value)
        {
            ((UCTextBox) target).TextAlign = value;
        }

        /// <summary>
        /// TextBoxFont and WaterFont are separate properties, each cast from object to Font; null
        /// passes either cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxFont(object target, object value)
        {
            ((UCTextBox) target).TextBoxFont = (Font) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWaterFont(object target, object value)
        {
            ((UCTextBox) target).WaterFont = (Font) value;
        }

        /// <summary>
        /// The value is cast to string, and null is allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWaterText(object target, object value)
        {
            ((UCTextBox) target).WaterText = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWaterTextOffset(object target, Point value)
        {
            ((UCTextBox) target).WaterTextOffset = value;
        }

        /// <summary>
        /// Only TextExChanged takes a plain EventHandler; the two key helpers below need a
        /// KeyEventHandler, so passing an EventHandler to them throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextExChanged(object target, object handler)
        {
            ((UCTextBox) target).TextExChanged += (EventHandler) handler;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler, which receives KeyEventArgs with the key data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextExKeyDown(object target, object handler)
        {
            ((UCTextBox) target).TextExKeyDown += (KeyEventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextExKeyUp(object target, object handler)
        {
            ((UCTextBox) target).TextExKeyUp += (KeyEventHandler) handler;
        }

        /// <summary>
        /// Returns the grid list's BackPageButton typed as object; the Dui setters below can take
        /// it as their target only if it has the type they cast to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackPageButton(object target)
        {
            return ((DSkinGridList) target).BackPageButton;
        }

        /// <summary>
        /// Casts to DuiButton; the setters for base color, border, hover, press and radius use the
        /// same cast, while the DuiBaseControl helpers accept wider targets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdaptImage(object target, bool value)
        {
            ((DuiButton) target).AdaptImage = value;
        }

        /// <summary>
        /// Targets DuiBaseControl rather than the WinForms Control, so this helper and SetBackColor
        /// are not interchangeable unless an object is of both types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiBackColor(object target, Color value)
        {
            ((DuiBaseControl) target).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiBaseColor(object target, Color value)
        {
            ((DuiButton) target).BaseColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiButtonBorderColor(object target, Color value)
        {
            ((DuiButton) target).ButtonBorderColor = value;
        }

        /// <summary>
        /// The value must be a Font or null, and it is cast here from object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiFont(object target, object value)
        {
            ((DuiBaseControl) target).Font = (Font) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiHoverColor(object target, Color value)
        {
            ((DuiButton) target).HoverColor = value;
        }

        /// <summary>
        /// Point and Size are structs passed by value; the Dui location and size helpers cast only
        /// the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiLocation(object target, Point value)
        {
            ((DuiBaseControl) target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiName(object target, object value)
        {
            ((DuiBaseControl) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiPressColor(object target, Color value)
        {
            ((DuiButton) target).PressColor = value;
        }

        /// <summary>
        /// The radius is a plain int, and this helper does not check its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiRadius(object target, int value)
        {
            ((DuiButton) target).Radius = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiSize(object target, Size value)
        {
            ((DuiBaseControl) target).Size = value;
        }

        /// <summary>
        /// The value is cast to string, and null is allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiText(object target, object value)
        {
            ((DuiBaseControl) target).Text = (string) value;
        }

        /// <summary>
        /// Casts to DuiLabel, as does SetDuiLabelTextRenderMode, which takes the same
        /// TextRenderingHint enum as the other rendering-hint helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiLabelTextAlign(object target, ContentAlignment value)
        {
            ((DuiLabel) target).TextAlign = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDuiLabelTextRenderMode(object target, TextRenderingHint value)
        {
            ((DuiLabel) target).TextRenderMode = value;
        }
    }
}
