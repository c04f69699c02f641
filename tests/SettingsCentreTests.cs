using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common.Properties;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The settings centre (系统管理 > 设置中心): its options go to the settings and come back, and
    /// "back up bills now" copies the bills into the chosen folder, keeping no more than the count.
    /// </summary>
    public class SettingsCentreTests : IDisposable
    {
        public SettingsCentreTests()
        {
            TestDatabase.Ready();
            // The main window's global hot keys, which saving registers again.
            ICommon.MainShowHideHotKey = new DSkinHotKey();
            ICommon.MainLockHotKey = new DSkinHotKey();
            ICommon.MainLogoutHotKey = new DSkinHotKey();
            ICommon.MainCloseSidebarHotKey = new DSkinHotKey();
            ICommon.MainOpenSidebarHotKey = new DSkinHotKey();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static T Get<T>(UCSettings centre, string name)
        {
            return Ui.Field<T>(centre, name);
        }

        [Fact]
        public void The_options_and_hot_keys_are_saved_and_read_back_and_the_defaults_come_back()
        {
            var centre = Ui.Shown(UCSettings.GetSingtonInstance());
            bool powerBoot = !Settings.Default.PowerBoot;
            bool dayReport = !Settings.Default.EnableDayReport;
            Get<CheckBoxEx>(centre, "ckxPowerBoot").Checked = powerBoot;
            var daySwitch = Get<SwitchButton>(centre, "SwitchButton4EnableDayReport");
            // A click on the knob turns the switch over.
            Ui.Click(daySwitch.SliderButton);
            Assert.Equal(dayReport, daySwitch.Open);
            Get<NumericUpDownEx>(centre, "CNumberTxt4MaxFileCount").Value = 3;
            var lockKey = Get<UCTextBox>(centre, "txtShortcut_Lock");
            // The key combination pressed in the box, as its inner text box raises it.
            Ui.Call(Ui.Field<TextBox>(lockKey, "txtText"), "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Alt | Keys.K));
            string typed = lockKey.Text;
            Assert.NotEqual("Alt+S", typed);

            centre.Parent.Dispose();
            Assert.Equal(powerBoot, Settings.Default.PowerBoot);
            Assert.Equal(dayReport, Settings.Default.EnableDayReport);
            Assert.Equal(3, Settings.Default.MaxFileCount);
            Assert.Equal(typed, Settings.Default.LockHotKey);
            Assert.Equal(Keys.K, ICommon.MainLockHotKey.Key);

            centre = Ui.Shown(UCSettings.GetSingtonInstance());
            Assert.Equal(powerBoot, Get<CheckBoxEx>(centre, "ckxPowerBoot").Checked);
            Assert.Equal(dayReport, Get<SwitchButton>(centre, "SwitchButton4EnableDayReport").Open);
            Assert.Equal(typed, Get<UCTextBox>(centre, "txtShortcut_Lock").Text);

            Ui.Call(centre, "btnigShortcut_Recover_Click", null, EventArgs.Empty);
            centre.Parent.Dispose();
            Assert.Equal("Alt+S", Settings.Default.LockHotKey);
            Assert.Equal("Shift+Ctrl+W", Settings.Default.CloseSidebarHotKey);
            Settings.Default.MaxFileCount = 5;
            Settings.Default.Save();
        }

        [Fact]
        public void Back_up_bills_now_asks_for_a_folder_then_copies_the_bills_keeping_the_newest_up_to_the_count()
        {
            string folder = Path.Combine(Path.GetDirectoryName(TestDatabase.File), "bills-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Three older backups, named as the program names them, and a file of the user's own.
            var old = new List<string>();
            for (int i = 1; i <= 4; i++)
            {
                string name = Path.Combine(folder, i == 4 ? "notes.txt" : DateTime.Now.AddDays(-i).ToString("yyyy-MM-dd H.mm.ss") + ICommon.GUserName + ".db");
                old.Add(name);
                File.WriteAllText(name, "old");
                File.SetCreationTime(name, DateTime.Now.AddDays(-i));
                // Mono on Linux reads the creation time from the last write.
                File.SetLastWriteTime(name, DateTime.Now.AddDays(-i));
            }
            var centre = Ui.Shown(UCSettings.GetSingtonInstance());
            var directory = Get<UCTextBox>(centre, "txtBackupDirectory");
            Get<NumericUpDownEx>(centre, "CNumberTxt4MaxFileCount").Value = 2;
            try
            {
                directory.Text = "";
                Ui.Answer(DialogResult.OK, () => Ui.Call(centre, "btnAutoBackupBillNow_Click", null, EventArgs.Empty));
                Assert.Equal(4, Directory.GetFiles(folder).Length);

                // A press on the folder box opens the chooser, here at the folder, and OK takes it.
                Get<FolderBrowserDialog>(centre, "fbdBackupDirectory").SelectedPath = folder;
                Ui.Modal(() => Ui.Call(Ui.Field<TextBox>(directory, "txtText"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)),
                    f => f.Modal, f => f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                Assert.Equal(folder, directory.Text);
                long bills = new FileInfo(TestDatabase.File).Length;
                Ui.Answer(DialogResult.OK, () => Ui.Call(centre, "btnAutoBackupBillNow_Click", null, EventArgs.Empty));
                // The two newest backups stay, and so does the user's own file.
                string[] kept = Directory.GetFiles(folder);
                Assert.Equal(new[] { old[0], old[3] }, kept.Intersect(old).OrderBy(f => f).ToArray());
                string backup = Assert.Single(kept.Except(old));
                Assert.Equal(bills, new FileInfo(backup).Length);
                Assert.Equal(folder, Settings.Default.BackupDirectory);
            }
            finally
            {
                Get<NumericUpDownEx>(centre, "CNumberTxt4MaxFileCount").Value = 5;
                centre.Parent.Dispose();
            }
        }
    }
}
