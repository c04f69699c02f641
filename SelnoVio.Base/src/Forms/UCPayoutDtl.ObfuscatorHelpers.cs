/*
 * Most static helpers of UCPayoutDtl take a target typed as object, cast it to one WinForms or
 * DSkin control type, and then set one property, subscribe one handler, call one layout or
 * initialization method, or read one property back. Others return a fixed color or a Resources
 * value, or forward one call with no arguments. Getters return object, so their result can be
 * handed straight to another helper that casts it back, for example a background render or
 * drop-down taken from a control and then configured. The nested class x holds a DataTable, a file
 * name and the owning control. Its dh method runs ExportToExcel on that control's thread, which
 * writes the file and reports the outcome through message strings looked up by integer key.
 */
namespace SelnoVio.Base.Forms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    using DSkin.DirectUI;
    using SelnoVio.Base.Controls;
    using SelnoVio.BLL;
    using SelnoVio.Model;
    using SelnoVio.Common;
    using DSkin.Controls;
    using DSkin;
    using SelnoVio.Base.Properties;

    public partial class UCPayoutDtl : UserControlEx
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this body into its caller, so every helper stays a
        /// separate call. If a is not a DuiIcon, the cast throws InvalidCastException, and a null a
        /// throws NullReferenceException on the property set; the same holds for every cast-and-set
        /// helper below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void vZ5V7iueKT9XsgwsCAMu(object a, float c)
        {
            ((DuiIcon)a).IconSize = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Q4taZhue5q03GIQ960I0(object a, FontStyle c)
        {
            ((DuiIcon)a).IconStyle = c;
        }

        /// <summary>
        /// Tag accepts any object, so c is stored without a cast, unlike the string-typed setters,
        /// which cast c and throw InvalidCastException on a non-string value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void C8EVIUueJBwj4BxRFWTN(object a, object c)
        {
            ((DuiBaseControl)a).Tag = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void YjqYbpueYQ76jD6TJQ3p(object a, Padding c)
        {
            ((DuiLabel)a).TextInnerPadding = c;
        }

        /// <summary>
        /// The string cast lets a null c through as a null ToolTip, while any other non-string
        /// value fails at the cast before the property is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void sdiNOkue77QwjxKQ25Ej(object a, object c)
        {
            ((DuiBaseControl)a).ToolTip = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void hwDxtsuehVXg2jfnRsIG(object a, bool c)
        {
            ((Control)a).AutoSize = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void gnmxTtueOuDTLbnp4wxK(object a, bool c)
        {
            ((DSkinBaseControl)a).DrawFocusRectangle = c;
        }

        /// <summary>
        /// The render is returned as object so it can be passed to D9aqV1ueRpOfISiUrDxa, which
        /// casts it back to DuiBackgroundRender to switch its border rendering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object XcghPyuetyTAefn3uvUS(object a)
        {
            return ((DSkinBaseControl)a).DuiBackgroundRender;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void D9aqV1ueRpOfISiUrDxa(object a, bool c)
        {
            ((DuiBackgroundRender)a).RenderBorders = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void McGtAeueMFLb4QkfUclb(object a, object c)
        {
            ((DSkinNewDatetimePicker)a).Format = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Tl4X3Lue65MDW0NZEAts(object a, System.Drawing.Point value)
        {
            ((DatetimePickerEx)a).IconLocation = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NIYVRdueGUYCWqQRLm5W(object a, Color c)
        {
            ((DSkinNewDatetimePicker)a).SelectBackColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void sj3jFsueHWDI4tkcJ1Mj(object a, Padding c)
        {
            ((DSkinLabel)a).TextInnerPadding = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QJVBIsuenpXsLXxbAXrY(object a, Color c)
        {
            ((DSkinGroupBox)a).BorderColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void xX7cDdueD0wlLReV74Dk(object a, System.Drawing.Text.TextRenderingHint c)
        {
            ((DSkinGroupBox)a).TextRenderingHint = c;
        }

        /// <summary>
        /// The color getters below return fixed System.Drawing colors, so callers can take a color
        /// value through a method call rather than a direct property read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void xd5mgBuepHJqEFDsUOT4(object a, Color c)
        {
            ((DSkinButton)a).ButtonBorderColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color DfhwU5ueLIYPGja9Khvh()
        {
            return Color.White;
        }

        /// <summary>
        /// Each of the three Resources getters returns whatever the named Resources member yields,
        /// typed as object, so the caller must cast it to the type it expects, such as the Image
        /// that TIRcA0ueXI27WiOfV95t casts to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object mDn6DhueUh1f4H3WhLTI()
        {
            return Resources.TAs2k9POYv();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object zBqQt8uespqZ4e63q7TL()
        {
            return Resources.Qj42NZQMPX();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object M7MA4pueabXrbGqdTfjB()
        {
            return Resources.VFk2wZ3jjE();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void HkTEDHuePO35JTxnufEx(object a, ImageLayout c)
        {
            ((Control)a).BackgroundImageLayout = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void kdslEoueijOGuxjB7EsI(object a, bool c)
        {
            ((DSkinUserControl)a).BitmapCache = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ltgYTxuewA9dKnlF9EC9(object a, object c)
        {
            ((UCTextBox)a).CounterText = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void lxn9JHueF9DHFnC9X4yu(object a, bool value)
        {
            ((UCTextBox)a).DigitalMoney = value;
        }

        /// <summary>
        /// Same as XcghPyuetyTAefn3uvUS but typed for a DSkinUserControl target, so the returned
        /// render can also be passed to D9aqV1ueRpOfISiUrDxa.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PltAypuer4qJt40p1GWg(object a)
        {
            return ((DSkinUserControl)a).DuiBackgroundRender;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void c0DJVEueg1vFKBvnHq0A(object a, ImeMode c)
        {
            ((Control)a).ImeMode = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void jALo0Eue9T29Z093tpYV(object a, bool value)
        {
            ((UCTextBox)a).KeyBoardVisible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void TIRcA0ueXI27WiOfV95t(object a, object c)
        {
            ((DSkinUserControl)a).RightBottom = (Image)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QeKMRNueTmwRrBmnmUct(object a, object c)
        {
            ((UCTextBox)a).WaterText = (string)c;
        }

        /// <summary>
        /// The event helpers cast c to the exact delegate type of the event; a delegate of any
        /// other type throws InvalidCastException before anything is subscribed. Each call adds one
        /// more subscription, so calling twice with the same handler makes it run twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void z39Y1uueknQmWBaRTsLV(object a, object c)
        {
            ((Control)a).Validated += (EventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void lv9w3Due3yJWkmV4o17Q(object a, object c)
        {
            ((UCTextBox)a).TextExChanged += (EventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void hjBtYiuelqGv4i5XppxI(object a, bool c)
        {
            ((DSkinComboBox)a).AutoDrawSelecedItem = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void wihHCuueoIH4BMONimB6(object a, object c)
        {
            ((DSkinComboBox)a).DisplayMember = (string)c;
        }

        /// <summary>
        /// Borders comes back as object, so callers can only configure it by casting it to its real
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ION7wwueNeBasfFYgw5k(object a)
        {
            return ((DSkinListBox)a).Borders;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void xxKvpIuexrN9hNZl0N7X(object a, int c)
        {
            ((DSkinListBox)a).ScrollBarWidth = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void V2yAplueZDPTfRFVpDos(object a, double c)
        {
            ((DSkinListBox)a).Value = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EGC6eiueEre49ON8rKiQ(object a, bool c)
        {
            ((DSkinLabel)a).IsDrawText = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void dMfv8rueerrJAAD8J4SE(object a, Color c)
        {
            ((DSkinComboBox)a).ItemHoverBackColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void qWgSBjue1xJ8lDji9bsj(object a, int c)
        {
            ((DSkinComboBox)a).PaddingLeft = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void sPfe42ued6EhfwbyBPop(object a, bool c)
        {
            ((DSkinComboBox)a).ShowArrow = c;
        }

        /// <summary>
        /// The drop-down is returned as object and then configured by the helpers below that cast
        /// it to DSkinToolStripDropDown, ToolStrip or ToolStripDropDown; each of those casts must
        /// match the object's real type or throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object oT8XYhueIwjSdWiOsFnX(object a)
        {
            return ((DSkinComboBox)a).ToolStripDropDown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color TCTBJpueQDrUke5XsQlL()
        {
            return Color.DarkGray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void IRvjSpueziJM2OCm4y1x(object a, Color c)
        {
            ((DSkinToolStripDropDown)a).BorderColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void p6xI4Mu1cqjmmqMb1k61(object a, ToolStripLayoutStyle c)
        {
            ((System.Windows.Forms.ToolStrip)a).LayoutStyle = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void X4oRMWu1jtuMkRYobR6I(object a, Size c)
        {
            ((Control)a).MinimumSize = c;
        }

        /// <summary>
        /// Has the same effect as GV8n02u1sGwkOHFoDT8A: both set Control.Padding.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void oryvBbu1uB7PuLxxrWNL(object a, Padding c)
        {
            ((Control)a).Padding = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void JtPNSQu1WSYN4tGpTDAE(object a, bool c)
        {
            ((DSkinToolStripDropDown)a).Resizable = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void eRAZDlu1yiV2rcoOT4al(object a, Color c)
        {
            ((DSkinToolStripDropDown)a).ResizeGridColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PPMEWQu1BOAFl8iVJgKa(object a, Size c)
        {
            ((DSkinToolStripDropDown)a).ResizeGridSize = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DegUhSu10wOZOvyufcLo(object a, ResizeGridLocation c)
        {
            ((DSkinToolStripDropDown)a).WhereIsResizeGrid = c;
        }

        /// <summary>
        /// The handler is cast to ToolStripDropDownClosedEventHandler, so it receives
        /// ToolStripDropDownClosedEventArgs, which carry the reason the drop-down closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void qZmKDqu1b2eHuKk6QQOl(object a, object c)
        {
            ((ToolStripDropDown)a).Closed += (ToolStripDropDownClosedEventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ruN6W3u18aebddABSJ1b(object a, object c)
        {
            ((DSkinComboBox)a).ValueMember = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void cvHMqhu12mK13XWwNMRW(object a, object c)
        {
            ((DSkinComboBox)a).SelectedValueChanged += (EventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void JHgYFxu1VynfJaJTkbcU(object a, ContentAlignment c)
        {
            ((DSkinCheckBox)a).CheckAlign = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void qNPHyju1SljRoF4pPbxA(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckFlagColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color wtQZLUu1vXvbJaZCeIyJ()
        {
            return Color.Gray;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void jgS7eNu1Ab7x356EUjLY(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckFlagColorDisabled = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color X0y2tou1fhjnYGo2VNIS()
        {
            return Color.Silver;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void JvcyQiu14KKFTspywXp3(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckRectBackColorDisabled = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NmmSvUu1CjFyDwaviYBS(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckRectBackColorHighLight = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void oIRQPsu1mYD2yrZYOOpl(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckRectBackColorNormal = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void bsUidNu1qBRhIHMxrYlr(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckRectBackColorPressed = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void B8AaIiu1KKtnLAKKC139(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckRectColor = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void lmylXfu15RUZ1wU5prw7(object a, Color c)
        {
            ((DSkinCheckBox)a).CheckRectColorDisabled = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Ii4llGu1J7GsSJ5py2eE(object a, int c)
        {
            ((DSkinCheckBox)a).CheckRectWidth = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QDniauu1YwnFrrCTcqy1(object a, System.Windows.Forms.CheckState c)
        {
            ((DSkinCheckBox)a).CheckState = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FcKDfZu17hFLQfyi3TiB(object a, int c)
        {
            ((DSkinCheckBox)a).InnerPaddingWidth = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void oAgtYsu1hbBCe3hdsW7w(object a, int c)
        {
            ((DSkinCheckBox)a).InnerRectInflate = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FOX4Feu1O0nBAOVsyrPS(object a, int c)
        {
            ((DSkinCheckBox)a).SpaceBetweenCheckMarkAndText = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void u7YhiDu1t8oRNVUK5dpF(object a, Color c)
        {
            ((DSkinCheckBox)a).TextColorDisabled = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ufE3Vxu1RZ14khbvaWYf(object a, System.Drawing.Text.TextRenderingHint c)
        {
            ((DSkinCheckBox)a).TextRenderingHint = c;
        }

        /// <summary>
        /// The PageControl setters pass values straight through with no range checks, so any limits
        /// on PageCount, SelectedIndex or TotalCount are enforced by PageControl itself, if at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void McmGOQu1MwjmWirHLRqa(object a, int value)
        {
            ((PageControl)a).PageCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void wjrnP5u16WcTYv0V6v1A(object a, int value)
        {
            ((PageControl)a).PageDisplayNum = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Rs5rmmu1GMeRw3092t4K(object a, object c)
        {
            ((PageControl)a).PageGoNum = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Tt8gW3u1H6gtpdFuqC8v(object a, int value)
        {
            ((PageControl)a).SelectedIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void xRPQnTu1nvoMW34eLrgP(object a, int value)
        {
            ((PageControl)a).TotalCount = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void xQRJgUu1Drw1GNbiLAjM(object a, object c)
        {
            ((PageControl)a).CmbPageSizeSelectedIndexChanged += (EventHandler)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RItIeWu1pKNvOu677jY2(object a, AutoScaleMode c)
        {
            ((ContainerControl)a).AutoScaleMode = c;
        }

        /// <summary>
        /// The collection is returned as object, so a caller must cast it back to
        /// Control.ControlCollection before adding child controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UyLPe5u1LB9ijDlFj1sh(object a)
        {
            return ((Control)a).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WVDQsdu1UaTvKPqBnF0a(object a, object c)
        {
            ((Control)a).Name = (string)c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GV8n02u1sGwkOHFoDT8A(object a, Padding c)
        {
            ((Control)a).Padding = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AWQ0Nau1a0I0tqsgoMBZ(object a, Size c)
        {
            ((Control)a).Size = c;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void pRGYtEu1PhmIQR9CAikD(object a, object c)
        {
            ((UserControl)a).Load += (EventHandler)c;
        }

        /// <summary>
        /// Passing true makes pending layout requests run at once; false only lifts the suspension.
        /// This has the same effect as k7qcgBu1rSrCQ09aqngL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void dj8AjBu1illbfyYw4so2(object a, bool c)
        {
            ((Control)a).ResumeLayout(c);
        }

        /// <summary>
        /// EndInit closes an initialization begun with BeginInit on an ISupportInitialize
        /// component; any target that does not implement that interface fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void fFVj9du1w30cdsJDaf45(object a)
        {
            ((ISupportInitialize)a).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void zlWmXFu1FBfiiCKjUG9v(object a)
        {
            ((Control)a).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void k7qcgBu1rSrCQ09aqngL(object a, bool c)
        {
            ((Control)a).ResumeLayout(c);
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect comes from the static member it
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SwP2ZOu1g5A00fF72dkC()
        {
            moHnwjEdNH4y9MhI6U.R5cnY42XSxjBrf0Ayh.kLjw4iIsCLsZtxc4lksN0j();
        }
        private sealed partial class x
        {
            /// <summary>
            /// Control whose thread ExportToExcel is marshalled onto by dh; it must be set before
            /// dh is called.
            /// </summary>
            public UCPayoutDtl df;
            /// <summary>
            /// Path passed as the file name to WriteToExcel.
            /// </summary>
            public string filename;
            /// <summary>
            /// Table whose contents WriteToExcel writes to filename.
            /// </summary>
            public DataTable dt;
            /// <summary>
            /// Holds the ExportToExcel delegate once dh first creates it, so later calls reuse the
            /// same instance.
            /// </summary>
            public Action exportAction;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public x()
            {
                // InitializeRuntime runs before NNvQgRW3pilNm2bfQ9TS receives this, so the
                // instance is handed over only after that static call has completed.
                InitializeRuntime();
                NNvQgRW3pilNm2bfQ9TS(this);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void dh()
            {
                // Control.Invoke runs the delegate synchronously on the thread that owns df's
                // window handle and blocks the calling thread until it returns, so an exception
                // thrown inside ExportToExcel surfaces here. The handle must already exist for
                // Invoke to work.
                InvokeOnControl(df, exportAction ?? (exportAction = new System.Action(ExportToExcel)));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExportToExcel()
            {
                // WriteToExcel reports success as a bool, with a third looked-up string as its
                // last argument. On false, one message pair is passed to Y8d1GIW3wduLe49QcucE and
                // the method returns early, skipping the SoundPlayer steps. Key 12342 is the
                // second argument in both the failure and the success call.
                if (!WriteToExcel(dt, filename, IJR0sUW3UUwWWPUNxbGo(75444)))
                {
                    Y8d1GIW3wduLe49QcucE(IJR0sUW3UUwWWPUNxbGo(75348), IJR0sUW3UUwWWPUNxbGo(12342));
                    return;
                }
                // Only after a successful write is a SoundPlayer created; it is set up with the
                // value from cOPtpkW3axC4ZrmL4Reo and then passed to gZxav3W3iCrNtYW4CnnA.
                System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                alDft5W3PPZxJOINxWKg(player, cOPtpkW3axC4ZrmL4Reo());
                // The finally block hands the player to NxUvK8W3FcfRbmImaYUh even if either call
                // in the try block throws, so that step is not skipped on failure.
                try
                {
                    gZxav3W3iCrNtYW4CnnA(player);
                    Y8d1GIW3wduLe49QcucE(IJR0sUW3UUwWWPUNxbGo(75316), IJR0sUW3UUwWWPUNxbGo(12342));
                }
                finally
                {
                    if (player != null)
                    {
                        NxUvK8W3FcfRbmImaYUh(player);
                    }
                }
            }


            /// <summary>
            /// The static constructor runs aDcYZ6W3rl9wl8LclJ58 once, before the first instance of
            /// x is created or any static member of x is used.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            static x()
            {
                aDcYZ6W3rl9wl8LclJ58();
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void InitializeRuntime()
            {
                fw8c6R1rviPVs3r5Ky.GRpdWlp7okO02EkKI7.pQUVxj6zj1e74();
            }

            /// <summary>
            /// The cast requires a Control target and a Delegate argument, and the delegate's
            /// return value is passed back as object. ExportToExcel returns nothing, so dh gets
            /// null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object InvokeOnControl(object a, object c)
            {
                return ((System.Windows.Forms.Control)a).Invoke((System.Delegate)c);
            }

            /// <summary>
            /// Returns the value that bGKUWPViCY yields for the integer key, typed as object.
            /// ExportToExcel passes the results on as message arguments and as the last
            /// WriteToExcel argument, and WriteToExcel casts its copy to string.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static object IJR0sUW3UUwWWPUNxbGo(int a)
            {
                return pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(a);
            }

            /// <summary>
            /// Casts throw InvalidCastException if a is not a DataTable; c and e must be strings or
            /// null. The bool result comes straight from Common.ExcelHelper.WriteToExcel.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool WriteToExcel(object a, object c, object e)
            {
                return Common.ExcelHelper.WriteToExcel((DataTable)a, (string)c, (string)e);
            }
        }
    }
}
