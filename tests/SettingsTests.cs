/*
 * Tests the settings window's backups from end to end. A WebDAV server started inside each WebDAV
 * test receives, lists, restores and deletes uploads, and local backups are made, listed, pruned
 * and restored. Each test opens the window through its singleton accessor, fills its text boxes by
 * field name and runs its click handlers through Ui, answering message boxes with Ui.Answer. A pay
 * mode inserted after a backup is taken serves as a marker: if it is gone after a restore, the
 * database was replaced by that backup. The constructor readies the shared test database, and
 * Dispose closes the windows and fails the test if a handler threw.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Properties;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The system settings window (tray 设置, menu board 系统设置): local backups of the database and
    /// the WebDAV backups, against a WebDAV server that the test starts.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        public SettingsTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static string NewPayMode()
        {
            // The first 8 hex characters of a new GUID make the name unique per call, so a restore
            // test can tell its own row from rows that earlier tests left in the shared database.
            string name = "方式" + Guid.NewGuid().ToString("N").Substring(0, 8);
            new PayModeBLL().InsertPayModeData(name);
            return name;
        }

        private static bool PayModeExists(string name)
        {
            // Any row returned by the BLL search for the name counts as the pay mode existing.
            return new PayModeBLL().SearchPayMode(name).Rows.Count > 0;
        }

        [Fact]
        public void WebDAV_refuses_a_wrong_password_then_saves_the_account_uploads_lists_restores_and_deletes_a_backup()
        {
            using (var server = new WebDavServer())
            {
                // Shown pumps the message loop, so the window's load handlers run before its
                // fields are read.
                var settings = Ui.Shown(FrmSettings.GetSingtonInstance());
                Ui.Field<UCTextBox>(settings, "txtWebDavUrl").Text = server.Url;
                Ui.Field<UCTextBox>(settings, "txtWebDavUser").Text = WebDavServer.User;
                Ui.Field<UCTextBox>(settings, "txtWebDavPassword").Text = "wrong";
                // With a wrong password, the connection test must still show a tip, which Press
                // checks by default.
                Ui.Press(settings, "btnTest_Click");
                // Every message box the copy raises is answered Yes, yet no file may reach the
                // server; the check passes whether or not the backup folder exists yet.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(settings, "btnCopy_Click"));
                Assert.False(Directory.Exists(server.Backups) && Directory.GetFiles(server.Backups).Any());

                Ui.Field<UCTextBox>(settings, "txtWebDavPassword").Text = WebDavServer.Password;
                Ui.Press(settings, "btnTest_Click");
                // After a passing test, Save stores the account in the settings, with the password
                // kept DES-encrypted, as the decrypting assert below shows.
                Ui.Press(settings, "btnSave_Click");
                Assert.Equal(server.Url, Settings.Default.WebDAVFolder);
                Assert.Equal(WebDavServer.User, Settings.Default.WebDAVAccount);
                Assert.Equal(WebDavServer.Password, DESHelper.Decrypt(Settings.Default.WebDAVPassWord));
                Assert.True(ICommon.IsWebDAVEnabled());

                Ui.Answer(DialogResult.Yes, () => Ui.Press(settings, "btnCopy_Click"));
                // Assert.Single proves that exactly one file, the upload, is on the server; its
                // name must equal ICommon.GenCloudFileName.
                string backup = Assert.Single(Directory.GetFiles(server.Backups));
                Assert.Equal(ICommon.GenCloudFileName, Path.GetFileName(backup));
                var grid = Ui.Field<GridListEx>(settings, "gridWebDavFiles");
                // The grid is refreshed after the upload and shows that one file in its first
                // cell.
                Assert.Equal(Path.GetFileName(backup), Assert.Single(grid.Rows).Cells[0].Value);

                // The marker is added after the upload, so it is not in the uploaded database, and
                // restoring the upload must remove it.
                string added = NewPayMode();
                Ui.Answer(DialogResult.Yes, () => Ui.Press(settings, "btnRestore_Click"));
                Assert.False(PayModeExists(added));

                // Deleting must remove the file from both the server and the grid.
                Ui.Answer(DialogResult.Yes, () => Ui.Press(settings, "btnDelete_Click"));
                Assert.Empty(Directory.GetFiles(server.Backups));
                Assert.Empty(grid.Rows);
            }
        }

        [Fact]
        public void An_upload_keeps_the_newest_backups_on_the_server_up_to_the_models_count()
        {
            using (var server = new WebDavServer())
            {
                Directory.CreateDirectory(server.Backups);
                // Six old backups are written before any upload, so the upload has to prune among
                // seven files.
                for (int i = 1; i <= 6; i++)
                {
                    string old = Path.Combine(server.Backups, "old" + i + ".db");
                    File.WriteAllText(old, "old");
                    // The last write time orders them: old1 is 1 day back and is the newest, while
                    // old6 is 6 days back and is the oldest.
                    File.SetLastWriteTime(old, DateTime.Now.AddDays(-i));
                }
                var settings = Ui.Shown(FrmSettings.GetSingtonInstance());
                Ui.Field<UCTextBox>(settings, "txtWebDavUrl").Text = server.Url;
                Ui.Field<UCTextBox>(settings, "txtWebDavUser").Text = WebDavServer.User;
                Ui.Field<UCTextBox>(settings, "txtWebDavPassword").Text = WebDavServer.Password;
                Ui.Press(settings, "btnTest_Click");
                Ui.Answer(DialogResult.Yes, () => Ui.Press(settings, "btnCopy_Click"));

                // Both sides are sorted by name, so the assert ignores the order in which files
                // are listed.
                string[] kept = Directory.GetFiles(server.Backups).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                // Five files remain: the new upload and old1 to old4. The two oldest, old5 and
                // old6, are removed.
                Assert.Equal(new[] { ICommon.GenCloudFileName, "old1.db", "old2.db", "old3.db", "old4.db" }.OrderBy(n => n), kept);
            }
        }

        [Fact]
        public void A_local_backup_is_listed_and_restoring_it_after_a_no_gives_back_the_data_it_holds()
        {
            var settings = Ui.Shown(FrmSettings.GetSingtonInstance());
            // Backup writes a file to Settings.Default.BackupDirectory and lists it, and grid row
            // 0 is taken as the newest.
            Ui.Press(settings, "btnBackup_Click");
            var grid = Ui.Field<GridListEx>(settings, "gridBackupFiles");
            string newest = grid.Rows[0].Cells[0].Value.ToString();
            Assert.True(File.Exists(Path.Combine(Settings.Default.BackupDirectory, newest)));

            string added = NewPayMode();
            // Answered No, the restore shows no tip and changes nothing, so the marker stays.
            // Answered Yes, it restores a backup taken before the marker existed.
            Ui.Answer(DialogResult.No, () => Ui.Press(settings, "btnRestoreFile_Click", false));
            Assert.True(PayModeExists(added));
            Ui.Answer(DialogResult.Yes, () => Ui.Press(settings, "btnRestoreFile_Click"));
            Assert.False(PayModeExists(added));
        }

        [Fact]
        public void A_backup_keeps_the_newest_files_up_to_the_count()
        {
            // The count is lowered for this test only; the finally block puts it back to 5 even
            // when an assert fails.
            Settings.Default.MaxFileCount = 2;
            try
            {
                // A first backup makes sure the folder exists and holds a backup before it is
                // emptied below.
                ICommon.BackupFile(true);
                string folder = Settings.Default.BackupDirectory;
                foreach (string file in Directory.GetFiles(folder, "*.db"))
                {
                    File.Delete(file);
                }
                // Three old files dated 1, 2 and 3 days back, plus the new backup, make four; a
                // count of 2 must leave two on disk.
                for (int i = 1; i <= 3; i++)
                {
                    string old = Path.Combine(folder, "old" + i + ".db");
                    File.WriteAllText(old, "old");
                    File.SetCreationTime(old, DateTime.Now.AddDays(-i));
                    // Mono on Linux reads the creation time from the last write.
                    File.SetLastWriteTime(old, DateTime.Now.AddDays(-i));
                }

                // BackupFile returns a table of the files it kept, with the new Backup_ file as
                // row 0.
                var kept = ICommon.BackupFile(true);
                Assert.Equal(2, kept.Rows.Count);
                Assert.StartsWith("Backup_", kept.Rows[0][0].ToString());
                Assert.Equal(2, Directory.GetFiles(folder, "*.db").Length);
                Assert.True(File.Exists(Path.Combine(folder, kept.Rows[0][0].ToString())));
            }
            finally
            {
                Settings.Default.MaxFileCount = 5;
            }
        }
    }
}
