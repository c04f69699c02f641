/*
 * Tests the tools menu: the speech window's key test and playback against a speech server that
 * cannot be reached, and the start of calculator and notepad by executable name. Modal windows are
 * caught with Ui.Modal, which hands each new one to a callback.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The tools menu (常用工具): speech (语音合成), whose server can't be had, and Windows'
    /// calculator and notepad, started as FrmMain starts them.
    /// </summary>
    public class ToolTests : IDisposable
    {
        public ToolTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void Testing_the_speech_keys_asks_for_a_missing_key_then_shows_the_speech_SDKs_error_and_keeps_the_keys()
        {
            var tts = FrmTts.GetSingtonInstance();
            tts.Show();
            // An empty API key ends the test with a tip and no modal box, so shown stays null.
            Ui.Field<UCTextBox>(tts, "tbBaiduApiKey").Text = "";
            Ui.Field<UCTextBox>(tts, "tbBaiduSecretKey").Text = "secret-key";
            string shown = null;
            Ui.Modal(() => Ui.Press(tts, "btnTest_Click"), box => shown = box.Text);
            Assert.Null(shown);

            Ui.Field<UCTextBox>(tts, "tbBaiduApiKey").Text = "api-key";
            // The handler is called directly rather than through Press because the SDK's error
            // arrives in a modal box, not a tip.
            Ui.Modal(() => Ui.Call(tts, "btnTest_Click", null, EventArgs.Empty), box =>
            {
                // The text is read from the box's msgbox_text field, and the box is closed by
                // hand.
                shown = Ui.Field<string>(box, "msgbox_text");
                box.Close();
            });
            Assert.StartsWith("Failed to request token", shown);
            // The keys are saved to the settings even though the test failed.
            Assert.Equal("api-key", Base.Properties.Settings.Default.BaiduApiKey);
            Assert.Equal("secret-key", Base.Properties.Settings.Default.BaiduSecretKey);
        }

        [Fact]
        public void Playing_a_text_shows_the_speech_servers_error_then_goes_on_without_a_sound_device()
        {
            var tts = FrmTts.GetSingtonInstance();
            tts.Show();
            Ui.Field<UCTextBox>(tts, "tbBaiduApiKey").Text = "api-key";
            Ui.Field<UCTextBox>(tts, "tbBaiduSecretKey").Text = "secret-key";
            Ui.Field<Control>(tts, "rtTextTest").Text = "今天的支出一共一百二十元";
            bool told = false;
            // Each MessageBox window that the play raises is answered OK, and told records that
            // one appeared.
            Ui.Modal(() => Ui.Call(tts, "btnPlay_Click", null, EventArgs.Empty), f => f.GetType().DeclaringType == typeof(MessageBox), f => told = true, DialogResult.OK);
            Assert.True(told);
            Ui.Call(tts, "btnStop_Click", null, EventArgs.Empty);
            // Stopping without a sound device must leave the window open.
            Assert.True(tts.Visible);
        }

        [Fact]
        public void The_calculator_and_the_notepad_start_from_the_path_where_another_windows_program_is_not_found()
        {
            foreach (string tool in new[] { "calc.exe", "notepad.exe" })
            {
                using (Process started = Process.Start(tool))
                {
                    // A tool still running after 1.5 s counts as started; it is then killed and
                    // waited on for up to 5 s.
                    Assert.False(started.WaitForExit(1500), tool + " has not stayed open");
                    started.Kill();
                    started.WaitForExit(5000);
                }
            }
            // Starting mspaint.exe by name must throw Win32Exception.
            Assert.Throws<Win32Exception>(() => Process.Start("mspaint.exe"));
        }
    }
}
