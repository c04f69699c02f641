using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 关于: the program's name, version and copyright, read from the attributes of the program's
    /// assembly
    /// </summary>
    public class AboutBox : FrmBase
    {
        private DSkinLabel lblProductName;
        private DSkinLabel lblVersion;
        private DSkinLabel lblCopyright;
        private DSkinButton btnOK;

        public AboutBox()
        {
            InitializeComponent();
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            // If the attribute is missing, the label text becomes null and the label shows
            // nothing.
            lblProductName.Text = program.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
            lblVersion.Text = "当前版本: " + program.GetName().Version;
            lblCopyright.Text = program.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        }

        private void InitializeComponent()
        {
            lblProductName = new DSkinLabel();
            lblVersion = new DSkinLabel();
            lblCopyright = new DSkinLabel();
            btnOK = new DSkinButton();
            SuspendLayout();

            lblProductName.ForeColor = Color.White;
            lblProductName.Location = new Point(30, 85);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new Size(300, 24);

            lblVersion.ForeColor = Color.FromArgb(151, 176, 199);
            lblVersion.Location = new Point(30, 115);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(300, 24);

            lblCopyright.ForeColor = Color.FromArgb(151, 176, 199);
            lblCopyright.Location = new Point(30, 145);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new Size(300, 24);

            btnOK.BaseColor = Color.FromArgb(57, 155, 255);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(230, 185);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(100, 34);
            btnOK.TabIndex = 0;
            btnOK.Text = "确定";

            AcceptButton = btnOK;
            CancelButton = btnOK;
            ClientSize = new Size(360, 240);
            Controls.Add(lblProductName);
            Controls.Add(lblVersion);
            Controls.Add(lblCopyright);
            Controls.Add(btnOK);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "关于";
            ResumeLayout(false);
        }
    }
}
