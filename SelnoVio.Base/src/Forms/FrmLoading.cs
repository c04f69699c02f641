/*
 * Shows a semi-transparent loading overlay modally over a parent control while a caller's action
 * runs on a background task, and then closes it. One shared form instance is created lazily. A
 * FormClosing handler cancels every close until CloseDialog sets the static flag that allows it.
 * ShowDialog queues the modal display on the UI thread, runs the action on the task thread,
 * reports any exception in a message box on the UI thread, and closes the overlay at the end. When
 * the overlay has an owner that is not maximized, dragging the overlay moves the owner with it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Forms;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 加载窗口
    /// </summary>
    public partial class FrmLoading : FrmLoadBase
    {
        /// <summary>
        /// 模态窗口是否自己关闭
        /// </summary>
        private static bool _isSelfClose = false;

        /// <summary>
        /// 全局唯一实例
        /// </summary>
        static FrmLoading _frm;

        /// <summary>
        /// 显示消息
        /// </summary>
        private static string msg = string.Empty;

        /// <summary>
        /// 是否允许窗体拖动
        /// </summary>
        private bool _mouseIsDown = false;

        private System.ComponentModel.IContainer components = null;

        private SelnoVio.Base.Controls.LabelEx labLoadingTip;

        /// <summary>
        /// 唯一实例
        /// </summary>
        private static FrmLoading _instance
        {
            get
            {
                // A new form is built on first use and again after CloseDialog clears _frm or the
                // form is disposed. The static msg is read only here, so it must be set before the
                // first access.
                if (_frm == null || _frm.IsDisposed)
                {
                    _frm = new FrmLoading(msg);
                    _frm.FormClosing += new FormClosingEventHandler((sender, e) =>
                    {
                        // This blocks any close, including one started by the user, until
                        // CloseDialog sets _isSelfClose to true.
                        e.Cancel = !_isSelfClose;
                    });
                }

                return _frm;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="msginfo">提示信息; empty keeps the default text</param>
        public FrmLoading(string msginfo)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(msginfo))
            {
                labLoadingTip.Text = msginfo;
            }
            MouseDown += FrmLoading_MouseDown;
            MouseUp += FrmLoading_MouseUp;
            LocationChanged += FrmLoading_LocationChanged;
            labLoadingTip.MouseDown += labLoadingTip_MouseDown;
            labLoadingTip.MouseUp += FrmLoading_MouseUp;
        }

        /// <summary>
        /// 模态显示
        /// </summary>
        /// <param name="action">等待的代码段</param>
        /// <param name="control">模态父类控件</param>
        /// <param name="msginfo">提示信息</param>
        public static void ShowDialog(Action action, System.Windows.Forms.Control control = null, string msginfo = null)
        {
            msg = msginfo;

            if (control == null)
            {
                // With no parent given, the overlay is shown over the process's main window.
                control = Control.FromHandle(Process.GetCurrentProcess().MainWindowHandle);
            }

            Task task = new Task(() =>
            {
                try
                {
                    // BeginInvoke returns at once, so the action runs on this task thread while
                    // the UI thread sits in the modal loop of ShowDialog.
                    control.BeginInvoke(new Action(() => { _instance.ShowDialog(control); }));

                    if (action != null) action();
                }
                catch (Exception ex)
                {
                    // Invoke waits until the message box is dismissed, so the overlay stays up
                    // behind the error until the user acknowledges it.
                    control.Invoke(new Action(() => {
                        MsgBoxHelper.Show(ex.Message, Lan.ERROR);
                    }));
                }
                finally
                {
                    // Runs whether the action succeeded or threw, so the overlay always closes
                    // when the work ends. The overlay is looked up on the UI thread, after the
                    // queued ShowDialog: looking here would build a new form on this thread when
                    // the UI thread has not yet shown it.
                    CloseDialog(true, control);
                }
            });
            task.Start();
        }

        /// <summary>
        /// 关闭模态窗口
        /// </summary>
        /// <param name="isSelfClose">允许自己关闭</param>
        /// <param name="control">模态父类</param>
        private static void CloseDialog(bool isSelfClose, Control control = null)
        {
            // This is set before Close so that the FormClosing handler lets the close through.
            _isSelfClose = isSelfClose;//允许自己关闭

            if (control == null) control = Control.FromHandle(Process.GetCurrentProcess().MainWindowHandle);

            // Invoke runs Close on the UI thread, which owns the form, and waits for it before
            // _frm is cleared.
            control.Invoke(new Action(() =>
            {
                _instance.Close();
            }));

            //关闭
            _frm = null;
        }

        /// <summary>
        /// 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLoading_Load(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                // With an owner, the overlay covers the owner's exact bounds. Without one, it
                // keeps its own size and gets rounded corners.
                this.Size = this.Owner.Size;
                this.Location = this.Owner.Location;
            }
            else
            {
                this.Radius = 20;
            }

            this.BackColor = Color.FromArgb(37, 40, 46);

            // This centres the label. For example, a form width of 383 and a label width of 377
            // give x = 191 − 188 = 3.
            labLoadingTip.Location = new Point((this.Width / 2) - (labLoadingTip.Width / 2), (this.Height / 2) - (labLoadingTip.Height / 2));
        }

        /// <summary>
        /// 底层释放资源方法
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 实例化控件

        /// <summary>
        /// FrmLoading
        /// </summary>
        private void InitializeComponent()
        {
            this.labLoadingTip = new SelnoVio.Base.Controls.LabelEx();
            this.SuspendLayout();
            // 
            // labLoadingTip
            // 
            this.labLoadingTip.AutoSize = false;
            this.labLoadingTip.Font = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.labLoadingTip.ForeColor = Color.FromArgb(151, 176, 199);
            this.labLoadingTip.Location = new Point(3, 110);
            this.labLoadingTip.Name = "labLoadingTip";
            this.labLoadingTip.Size = new Size(377, 50);
            this.labLoadingTip.TabIndex = 2;
            this.labLoadingTip.Text = Lan.PROMPT_INFO;
            this.labLoadingTip.TextAlign = ContentAlignment.MiddleCenter;
            this.labLoadingTip.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmLoading
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(31, 33, 38);
            this.CaptionBackColors = new Color[0];
            this.ClientSize = new Size(383, 271);
            this.ControlBox = false;
            this.Controls.Add(this.labLoadingTip);
            this.HaloSize = 0;
            this.Name = "FrmLoading";
            this.Opacity = 0.8;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(FrmLoading_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void FrmLoading_MouseDown(object sender, MouseEventArgs e)
        {
            // Moving is allowed only when an owner exists and is not maximized. In every other
            // case both the move mode and the drag flag are reset.
            if (this.Owner == null)
            {
                this.MoveMode = MoveModes.None;
                _mouseIsDown = false;
                return;
            }

            if (this.Owner.WindowState != System.Windows.Forms.FormWindowState.Maximized)
            {
                this.MoveMode = MoveModes.Whole;
                _mouseIsDown = true;
                return;
            }

            this.MoveMode = MoveModes.None;
            _mouseIsDown = false;
        }

        private void FrmLoading_LocationChanged(object sender, EventArgs e)
        {
            // The drag flag limits this to user drags, so the Location set in the Load handler
            // does not move the owner.
            if (_mouseIsDown && this.Owner != null)
            {
                this.Owner.Location = this.Location;
            }
        }

        private void FrmLoading_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseIsDown = false;
        }

        private void labLoadingTip_MouseDown(object sender, MouseEventArgs e)
        {
            FrmLoading_MouseDown(sender, e);

            // A press on the label runs the same owner and maximize check, and calls MoveForm only
            // when that check allowed moving.
            if (_mouseIsDown) this.MoveForm();
        }
    }
}
