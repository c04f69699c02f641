using Baidu.Aip.Speech;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 百度语音合成
    /// </summary>
    public partial class FrmTts : FrmBase
    {
        private string voiceName;
        private string audioFormat;
        private static FrmTts Instance;
        private IContainer components;
        private UCRichTextBox rtTextTest;
        private DSkinButton btnPlay;
        private DSkinButton btnStop;
        private DSkinButton btnSave;
        private GroupBoxEx groupBoxParam;
        private DSkinLabel lblSecretKey;
        private UCTextBox tbBaiduSecretKey;
        private DSkinLabel lblApiKey;
        private UCTextBox tbBaiduApiKey;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel dSkinLabel2;
        private DSkinLabel dSkinLabel3;
        private DSkinTrackBar trackBarVoice;
        private DSkinTrackBar trackBarPit;
        private DSkinTrackBar trackBar3;
        private DSkinLabel lableValueVoice;
        private DSkinLabel lableValuePit;
        private DSkinLabel lableValueSpeed;
        private RadioButtonEx rbVoice1;
        private RadioButtonEx rbVoice2;
        private RadioButtonEx rbVoiceDefault;
        private RadioButtonEx rbVoice3;
        private DSkinLabel dSkinLabel4;
        private DSkinLabel dSkinLabel5;
        private UCTextBox tbFileName;
        private DSkinLabel dSkinLabel6;
        private RadioButtonEx rbFormat1;
        private RadioButtonEx rbFormatDefault;
        private GroupBoxEx groupBoxVoice;
        private DSkinButton btnTest;
        private DSkinButton btnUpdate;
        private DSkinButton dSkinButton1;
        private RadioButtonEx rbFormat2;

        /// <summary>
        /// Returns the one shared window, making a new one once the previous instance was closed
        /// and disposed.
        /// </summary>
        public static FrmTts GetSingtonInstance()
        {
            if (Instance == null || Instance.IsDisposed)
            {
                Instance = new FrmTts();
            }
            return Instance;
        }


        #region "winmm DLL import" 

        /// <summary>
        /// Windows MCI command-string call; the returned value is an MCI error code, zero on
        /// success.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        public static extern uint mciSendString(
        string lpstrCommand,
        string lpstrReturnString,
        uint uReturnLength,
        uint hWndCallback);

        #endregion "winmm DLL import"


        /// <summary>
        /// Defaults come from the radio buttons marked as default, so voiceName and audioFormat are
        /// set before any CheckedChanged handler runs.
        /// </summary>
        private void FrmTTS_Load(object sender, EventArgs e)
        {
            voiceName = rbVoiceDefault.Text;
            audioFormat = rbFormatDefault.Text;
            // The default file name is formatted from the current time and the default format
            // text.
            tbFileName.Text = string.Format("AqU6x9jgjfBIPujBhmq4(40906)", DateTime.Now, audioFormat);
            tbBaiduApiKey.Text = Properties.Settings.Default.BaiduApiKey;
            tbBaiduSecretKey.Text = Properties.Settings.Default.BaiduSecretKey;
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(rtTextTest.Text.Trim()))
            {
                // The audio file is placed in a folder under the application start path, under the
                // name from the file name box.
                string file = Path.Combine(Application.StartupPath, "AqU6x9jgjfBIPujBhmq4(1064)", tbFileName.Text.Trim());
                Synthesize(file);
                PlayVoice(file);
            }
            else
            {
                UCMessageTip.ShowInfo(this, "AqU6x9jgjfBIPujBhmq4(40956)");
            }
        }

        /// <summary>
        /// Sends close, then play, then deletes the file, so played audio is not kept on disk;
        /// keeping a file goes through the save button instead.
        /// </summary>
        public void PlayVoice(String file)
        {
            // 关闭设备，不关曲目刷新会报错
            mciSendString("AqU6x9jgjfBIPujBhmq4(40978)", null, 0, 0);
            mciSendString("AqU6x9jgjfBIPujBhmq4(41000)" + file, null, 0, 0);
            FileEx.Delete(file);
        }

        /// <summary>
        /// Maps the voice radio text to the service's numeric speaker id. voiceName must match one
        /// of these keys exactly, and the lookup sits outside the try block, so an unknown name
        /// throws to the caller.
        /// </summary>
        private void Synthesize(string file)
        {
            //发音人选择, 基础音库：0为度小美，1为度小宇，3为度逍遥，4为度丫丫
            System.Collections.Generic.Dictionary<string, int> type = new Dictionary<string, Int32>
            {
                {"AqU6x9jgjfBIPujBhmq4(41014)",1},
                {"AqU6x9jgjfBIPujBhmq4(41034)",0},
                {"AqU6x9jgjfBIPujBhmq4(41054)",3},
                {"AqU6x9jgjfBIPujBhmq4(41074)",4}
            };

            string text = rtTextTest.Text.Trim();
            string apiKey = tbBaiduApiKey.Text.Trim();
            string secretKey = tbBaiduSecretKey.Text.Trim();
            // A new client is built on each call from the current box contents, so edited keys
            // take effect at once.
            Tts client = new Tts(apiKey, secretKey);
            var option = new Dictionary<string, object>()
            {
                {"AqU6x9jgjfBIPujBhmq4(41094)", trackBar3.Value},
                {"AqU6x9jgjfBIPujBhmq4(41104)", trackBarPit.Value},
                {"AqU6x9jgjfBIPujBhmq4(41114)", trackBarVoice.Value},
                {"AqU6x9jgjfBIPujBhmq4(41124)", type[voiceName]}
            };
            try
            {
                TtsResponse result = client.Synthesis(text, option);
                // Only a successful response writes the file, and WriteAllBytes overwrites any
                // file already at that path.
                if (result.Success)
                {
                    File.WriteAllBytes(file, result.Data);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged first, then reported to the user.
                WriteExceptionFile(ex.Message, ex);
                MessageBox.Show("AqU6x9jgjfBIPujBhmq4(41134)", "AqU6x9jgjfBIPujBhmq4(41164)");
            }
        }

        private void radioVoice_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all voice radio buttons. Unchecking the old button also raises this event,
            // so only the newly checked one updates voiceName.
            DSkinRadioButton radio = sender as DSkinRadioButton;
            if (radio.Checked)
            {
                voiceName = radio.Text;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            mciSendString("AqU6x9jgjfBIPujBhmq4(40978)", null, 0, 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(rtTextTest.Text.Trim()))
            {
                return;
            }
            string filter = "AqU6x9jgjfBIPujBhmq4(41180)";
            string p = tbFileName.Text.Trim();
            // p starts as the name in the box and is passed by reference to the dialog.
            if (FileEx.SaveDialog(ref p, filter, ""))
            {
                Synthesize(p);
                UCMessageTip.ShowOK(this, "AqU6x9jgjfBIPujBhmq4(41310)", 1000);
            }
        }

        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            lableValueSpeed.Text = trackBar3.Value.ToString();
        }

        private void trackBarPit_ValueChanged(object sender, EventArgs e)
        {
            lableValuePit.Text = trackBarPit.Value.ToString();
        }

        private void trackBarVoice_ValueChanged(object sender, EventArgs e)
        {
            lableValueVoice.Text = trackBarVoice.Value.ToString();
        }

        private void picNew_Click(object sender, EventArgs e)
        {
            Process.Start("AqU6x9jgjfBIPujBhmq4(41332)");
        }

        /// <summary>
        /// Both keys must be non-empty before a short test request is sent; a success shows a tip.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            string appId;
            string appKey;
            appId = tbBaiduApiKey.Text.Trim();
            appKey = tbBaiduSecretKey.Text.Trim();
            if (string.IsNullOrEmpty(appId))
            {
                UCMessageTip.ShowInfo(this, "AqU6x9jgjfBIPujBhmq4(41392)", 1000);
                return;
            }

            if (string.IsNullOrEmpty(appKey))
            {
                UCMessageTip.ShowInfo(this, "AqU6x9jgjfBIPujBhmq4(41392)", 1000);
                return;
            }
            Tts client = new Tts(appId, appKey);

            try
            {
                // Null options leave every voice parameter at the service default.
                if (client.Synthesis("AqU6x9jgjfBIPujBhmq4(41410)", null).Success)
                {
                    UCMessageTip.ShowOK(this, "AqU6x9jgjfBIPujBhmq4(41430)", 1000);
                }
            }
            catch (Exception ex)
            {
                WriteExceptionFile(ex.Message, ex);
                MessageBox.Show(ex.Message, "AqU6x9jgjfBIPujBhmq4(12342)");
            }
        }

        /// <summary>
        /// Resets both keys to built-in values, shows them in the boxes and saves them to settings.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string apiKey = "AqU6x9jgjfBIPujBhmq4(41460)";
            string secretKey = "AqU6x9jgjfBIPujBhmq4(41512)";
            tbBaiduApiKey.Text = apiKey;
            tbBaiduSecretKey.Text = secretKey;
            Properties.Settings.Default.BaiduApiKey = apiKey;
            Properties.Settings.Default.BaiduSecretKey = secretKey;
            Properties.Settings.Default.Save();
        }

        private void radioFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the format radio buttons. It keeps the file name's extension in step with
            // the chosen format, e.g. changing "a.mp3" to "wav" gives "a.wav".
            DSkinRadioButton radio = sender as DSkinRadioButton;
            if (radio.Checked)
            {
                audioFormat = radio.Text;
                string fileName = Path.ChangeExtension(tbFileName.Text.Trim(), audioFormat);
                tbFileName.Text = fileName;
            }
        }

        /// <summary>
        /// Saves on every keystroke so stored settings always match the box.
        /// </summary>
        private void tbBaiduApiKey_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.BaiduApiKey = tbBaiduApiKey.Text;
            Properties.Settings.Default.Save();
        }

        private void tbBaiduSecretKey_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.BaiduSecretKey = tbBaiduSecretKey.Text;
            Properties.Settings.Default.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
