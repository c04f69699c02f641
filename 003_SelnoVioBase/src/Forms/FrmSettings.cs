using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Skin;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Helper;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public partial class FrmSettings : FrmBase
    {
        private static FrmSettings _instance;

        private readonly FolderBrowserDialog _fbd;

        private static readonly WebDAVModel WebDavModel;

        private readonly WebDAVHelper _webdav;

        private IContainer components;
        private DSkinTabBar tabBarSettings;
        private DSkinTabControl tabControlSettings;
        private DSkinTabPage tabPage1;
        private DSkinButton dSkinButton1;
        private DSkinTabPage tabPage2;
        private DSkinTabPage tabPage3;
        private DSkinTabPage tabPage4;
        private LabelEx labelEx1;
        private DSkinTabItem tabItem1;
        private DSkinTabItem tabItem2;
        private DSkinTabItem tabItem4;
        private DSkinTabItem tabItem5;
        private DSkinButton dSkinButton2;
        private DSkinButton dSkinButton3;
        private LabelEx labelEx2;
        private CheckBoxEx checkBoxEx1;
        private CheckBoxEx checkBoxEx2;
        private RadioButtonEx radioButtonEx1;
        private RadioButtonEx radioButtonEx2;
        private RadioButtonEx radioButtonEx3;
        private RadioButtonEx radioButtonEx4;
        private LabelEx labelEx3;
        private DSkinPanelEx panelEx1;
        private LabelEx labelEx4;
        private GroupBoxEx groupBoxEx1;
        private GroupBoxEx groupBoxEx2;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private DSkinPanelEx panelEx2;
        private LabelEx labelEx7;
        private GroupBoxEx groupBoxEx3;
        private RadioButtonEx radioButtonEx5;
        private RadioButtonEx radioButtonEx6;
        private UCTextBox ucTextBox1;
        private LabelEx labelEx8;
        private LabelEx labelEx9;
        private DSkinButton dSkinButton4;
        private ButtonSkin buttonSkin1;
        private ButtonSkin buttonSkin2;
        private DSkinPanelEx panelEx3;
        private GroupBoxEx groupBoxEx4;
        private RadioButtonEx radioButtonEx7;
        private RadioButtonEx radioButtonEx8;
        private LabelEx labelEx10;
        private CheckPictureEx checkPictureEx1;
        private UCTextBox ucTextBox2;
        private LabelEx labelEx11;
        private CheckPictureEx checkPictureEx2;
        private CheckPictureEx checkPictureEx3;
        private UCTextBox ucTextBox3;
        private LabelEx labelEx12;
        private SwitchButton switchButton1;
        private CheckBoxEx checkBoxEx3;
        private LabelEx labelEx13;
        private UCTextBox ucTextBox4;
        private DSkinButton dSkinButton5;
        private LabelEx labelEx14;
        private NumericUpDownEx numericUpDownEx1;
        private LabelEx labelEx15;
        private LabelEx labelEx16;
        private DSkinButton dSkinButton6;
        private DSkinButton dSkinButton7;
        private DSkinButton dSkinButton8;
        private DSkinPanelEx panelEx4;
        private GridListEx gridBackupFiles;
        private CheckBoxEx checkBoxEx4;
        private UCTextBox ucTextBox5;
        private LabelEx labelEx17;
        private UCTextBox ucTextBox6;
        private LabelEx labelEx18;
        private CheckPictureEx checkPictureEx4;
        private CheckPictureEx checkPictureEx5;
        private LabelEx labelEx19;
        private LabelEx labelEx20;
        private LabelEx labelEx21;
        private UCTextBox txtWebDavUrl;
        private UCTextBox txtWebDavUser;
        private UCTextBox txtWebDavPassword;
        private LabelEx labelEx22;
        private SwitchButton switchButton2;
        private LabelEx labelEx23;
        private DSkinButton dSkinButton9;
        private DSkinButton dSkinButton10;
        private DSkinButton dSkinButton11;
        private DSkinPanelEx panelEx5;
        private GridListEx gridWebDavFiles;
        private LabelEx labelEx24;
        private DSkinButton dSkinButton12;
        private DSkinButton dSkinButton13;
        private DSkinButton dSkinButton14;
        private SwitchButton switchButton3;
        private LabelEx labelEx25;
        private ContextMenuStripEx contextMenuStripEx1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private DSkinTabPage tabPage5;
        private LabelEx labelEx26;
        private DSkinTabItem tabItem3;
        private CheckBoxEx checkBoxEx5;
        private CheckBoxEx checkBoxEx6;
        private CheckBoxEx checkBoxEx7;
        private CheckBoxEx checkBoxEx8;
        private CheckBoxEx checkBoxEx9;
        private LabelEx labelEx27;
        private CheckBoxEx checkBoxEx10;
        private CheckBoxEx checkBoxEx11;
        private DSkinPanelEx panelEx6;
        private DSkinPanelEx panelEx7;
        private DSkinPanelEx panelEx8;
        private DSkinPanelEx panelEx9;
        private LabelEx labelEx28;
        private LabelEx labelEx29;
        private LabelEx labelEx30;
        private LabelEx labelEx31;
        private CheckBoxEx checkBoxEx12;
        private CheckBoxEx checkBoxEx13;
        private CheckBoxEx checkBoxEx14;
        private CheckBoxEx checkBoxEx15;
        private CheckBoxEx checkBoxEx16;
        private CheckBoxEx checkBoxEx17;
        private CheckBoxEx checkBoxEx18;
        private CheckBoxEx checkBoxEx19;
        private CheckBoxEx checkBoxEx20;
        private CheckBoxEx checkBoxEx21;
        private CheckBoxEx checkBoxEx22;
        private CheckBoxEx checkBoxEx23;
        private CheckBoxEx checkBoxEx24;
        private CheckBoxEx checkBoxEx25;
        private CheckBoxEx checkBoxEx26;
        private LabelEx labelEx32;
        private SwitchButton switchButton4;
        private LabelEx labelEx33;
        private CheckBoxEx checkBoxEx27;
        private CheckBoxEx checkBoxEx28;

        /// <summary>
        /// Returns the one shared window, creating a new one when none exists yet or the last one
        /// has been disposed, since a disposed form cannot be shown again.
        /// </summary>
        public static FrmSettings GetSingtonInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new FrmSettings();
            }
            return _instance;
        }

        private void FrmSettings_Load(object sender, EventArgs e)
        {
            InitSettings();
            BindFileList(gridBackupFiles, ICommon.BackupFile(false));
            gridBackupFiles.SetGridListFormat(null);
            // The WebDAV details are read from the text boxes only after InitSettings has run and
            // before the remote listing is requested. Trim means leading or trailing spaces never
            // reach the model, and an empty box gives an empty string.
            WebDavModel.Password = txtWebDavPassword.Text.Trim();
            WebDavModel.UserName = txtWebDavUser.Text.Trim();
            WebDavModel.Url = txtWebDavUrl.Text.Trim();
            // The remote grid is bound only when the store is usable. Otherwise it stays unbound,
            // but line 190 still formats it.
            if (ICommon.IsWebDAVEnabled())
            {
                BindFileList(gridWebDavFiles, Program.ImportFile());
            }
            gridWebDavFiles.SetGridListFormat(null);
            InitOptions();
        }

        private void LogOptionStates()
        {
            // Only direct children of tabPage5 are visited, so check boxes placed inside a panel
            // on that page are not logged.
            foreach (Control control in tabPage5.Controls)
            {
                if (!(control is CheckBoxEx))
                {
                    continue;
                }
                // Cannot be null here, because the type was checked just above.
                CheckBoxEx checkBox = control as CheckBoxEx;
                // Hidden options are left out of the log.
                if (!checkBox.Visible)
                {
                    continue;
                }
                string text = checkBox.Text;
                bool isChecked = checkBox.Checked;
                string value = isChecked.ToString();
                // Text and state are joined with no separator. A checked box labelled "Sync" logs
                // "SyncTrue".
                LogHelper.Instance.Info(string.Concat(text, value));
            }
        }

        /// <summary>
        /// Styles the given item as the only selected tab. Every item, including the selected one,
        /// is reset first. Styling the selection before the loop would have it overwritten.
        /// </summary>
        private void SelectTabItem(DSkinTabItem selectedItem)
        {
            foreach (DSkinTabItem item in tabBarSettings.Items)
            {
                // Unselected items keep a 1-pixel bottom border but make it transparent.
                item.ForeColor = Color.FromArgb(200, 200, 200);
                item.Checked = false;
                item.Borders.BottomWidth = 1;
                item.Borders.BottomColor = Color.Transparent;
            }
            selectedItem.ForeColor = Color.FromArgb(24, 161, 251);
            selectedItem.Checked = true;
            // The selected tab is marked by a 3-pixel bottom border in the same blue as its text.
            selectedItem.Borders.BottomWidth = 3;
            selectedItem.Borders.BottomColor = Color.FromArgb(24, 161, 251);
        }

        private void tabBarSettings_ItemClick(object sender, DSkinTabBarEventArgs e)
        {
            int selectedIndex = tabBarSettings.SelectedIndex;
            // Maps the bar's selected index 0 to 4 onto tabItem1 to tabItem5 in order. Any other
            // index, such as -1 when nothing is selected, leaves the current highlight unchanged.
            switch (selectedIndex)
            {
                case 0:
                    SelectTabItem(tabItem1);
                    break;
                case 1:
                    SelectTabItem(tabItem2);
                    break;
                case 2:
                    SelectTabItem(tabItem3);
                    break;
                case 3:
                    SelectTabItem(tabItem4);
                    break;
                case 4:
                    SelectTabItem(tabItem5);
                    break;
            }
        }
    }
}
