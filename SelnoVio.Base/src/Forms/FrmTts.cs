/*
 * Turns typed text into speech through the Baidu speech SDK's Tts client, then plays the audio or
 * saves it to a chosen file. The voice and format radio buttons keep voiceName and audioFormat
 * current. The three track bars feed the speed, pitch and volume options, and Synthesize builds
 * the request from all of these and writes the returned bytes to disk. Playback and stop go
 * through mciSendString from winmm.dll. The API and secret keys are kept in the application
 * settings, loaded when the form loads and saved on every edit, and btnTest checks them with a
 * one-off request.
 */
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
        /// <summary>
        /// Caption of the checked voice radio button. Synthesize uses it as a key into its voice
        /// table, so it must be one of the four captions InitializeComponent assigns.
        /// </summary>
        private string voiceName;
        /// <summary>
        /// Caption of the checked format radio button, used as the extension in the default file
        /// name and when the format changes.
        /// </summary>
        private string audioFormat;
        /// <summary>
        /// Set to false at the start of each Synthesize call and to true only after a successful
        /// response has been written to the file; btnSave_Click reads it right after calling
        /// Synthesize.
        /// </summary>
        private bool lastSynthesisOk;
        /// <summary>
        /// The one shared window handed out by GetSingtonInstance.
        /// </summary>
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
        /// Returns the existing form, or builds a new one when none exists yet or the last one was
        /// closed and disposed, so callers reuse one window instead of opening copies.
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
        /// Callers pass a null reply buffer with length 0 and no callback window, so only the
        /// command is sent; the returned code is ignored by every caller in this form.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        public static extern uint mciSendString(
        string lpstrCommand,
        string lpstrReturnString,
        uint uReturnLength,
        uint hWndCallback);

        #endregion "winmm DLL import"


        private void FrmTTS_Load(object sender, EventArgs e)
        {
            voiceName = rbVoiceDefault.Text;
            audioFormat = rbFormatDefault.Text;
            // Default file name built from a format string with the current time and the chosen
            // audio format.
            tbFileName.Text = string.Format("AqU6x9jgjfBIPujBhmq4(40906)", DateTime.Now, audioFormat);
            tbBaiduApiKey.Text = Properties.Settings.Default.BaiduApiKey;
            tbBaiduSecretKey.Text = Properties.Settings.Default.BaiduSecretKey;
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(rtTextTest.Text.Trim()))
            {
                // The audio goes into a fixed folder under the program's start-up directory, named
                // by the file name box.
                string file = Path.Combine(Application.StartupPath, "AqU6x9jgjfBIPujBhmq4(1064)", tbFileName.Text.Trim());
                Synthesize(file);
                PlayVoice(file);
            }
            else
            {
                UCMessageTip.ShowInfo(this, "AqU6x9jgjfBIPujBhmq4(40956)");
            }
        }

        public void PlayVoice(String file)
        {
            // 关闭设备，不关曲目刷新会报错
            mciSendString("AqU6x9jgjfBIPujBhmq4(40978)", null, 0, 0);
            mciSendString("AqU6x9jgjfBIPujBhmq4(41000)" + file, null, 0, 0);
            // FileEx.Delete is called on this file right after the play command, so each Play
            // synthesizes anew rather than reusing an earlier file.
            FileEx.Delete(file);
        }

        /// <summary>
        /// Writes the audio for the current text and options to file. It reports exceptions itself
        /// and signals success only through lastSynthesisOk, so callers read that flag instead of a
        /// return value.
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
            // A new client is built for each call from the trimmed key boxes, so key edits apply
            // to the next request.
            Tts client = new Tts(apiKey, secretKey);
            // The first three options take the speed, pitch and volume track bars (maximum 15,
            // starting at 5). The fourth maps the voice caption to its number; the default
            // button's caption gives 0. This lookup runs before the try block, so a caption
            // missing from the table would throw KeyNotFoundException to the caller.
            var option = new Dictionary<string, object>()
            {
                {"AqU6x9jgjfBIPujBhmq4(41094)", trackBar3.Value},
                {"AqU6x9jgjfBIPujBhmq4(41104)", trackBarPit.Value},
                {"AqU6x9jgjfBIPujBhmq4(41114)", trackBarVoice.Value},
                {"AqU6x9jgjfBIPujBhmq4(41124)", type[voiceName]}
            };
            lastSynthesisOk = false;
            try
            {
                TtsResponse result = client.Synthesis(text, option);
                // A response with Success false writes no file and shows no message, and the flag
                // stays false.
                if (result.Success)
                {
                    File.WriteAllBytes(file, result.Data);
                    lastSynthesisOk = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request or the file write are logged through
                // WriteExceptionFile, shown in a message box, then swallowed.
                WriteExceptionFile(ex.Message, ex);
                MessageBox.Show("AqU6x9jgjfBIPujBhmq4(41134)", "AqU6x9jgjfBIPujBhmq4(41164)");
            }
        }

        /// <summary>
        /// Shared by all four voice buttons. CheckedChanged fires both for the button losing the
        /// check and for the one gaining it, so only the checked one updates voiceName.
        /// </summary>
        private void radioVoice_CheckedChanged(object sender, EventArgs e)
        {
            DSkinRadioButton radio = sender as DSkinRadioButton;
            if (radio.Checked)
            {
                voiceName = radio.Text;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Sends the same command PlayVoice sends before each playback.
            mciSendString("AqU6x9jgjfBIPujBhmq4(40978)", null, 0, 0);
        }

        /// <summary>
        /// Returns at once on blank text. Otherwise it asks for a path starting from the name box,
        /// synthesizes straight into that file and shows a one-second tip only when lastSynthesisOk
        /// is set.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(rtTextTest.Text.Trim()))
            {
                return;
            }
            string filter = "AqU6x9jgjfBIPujBhmq4(41180)";
            string p = tbFileName.Text.Trim();
            // p is passed by ref, so SaveDialog can write the chosen path back into it.
            if (FileEx.SaveDialog(ref p, filter, ""))
            {
                Synthesize(p);
                if (lastSynthesisOk)
                {
                    UCMessageTip.ShowOK(this, "AqU6x9jgjfBIPujBhmq4(41310)", 1000);
                }
            }
        }

        /// <summary>
        /// Each track bar handler mirrors its value into the label beside it.
        /// </summary>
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

        /// <summary>
        /// Hands a fixed string to Process.Start, which the Windows shell opens with its default
        /// handler.
        /// </summary>
        private void picNew_Click(object sender, EventArgs e)
        {
            Process.Start("AqU6x9jgjfBIPujBhmq4(41332)");
        }

        /// <summary>
        /// Tests the key pair by requesting a fixed short text with null options. Both empty checks
        /// show the same tip. A reply with Success false shows nothing, so only success or an
        /// exception gives feedback.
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
        /// Puts a fixed built-in key pair into both boxes and saves it to the settings.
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

        /// <summary>
        /// Shared by the format buttons. The checked one becomes audioFormat and replaces the file
        /// name's extension: "voice.a" with format caption "b" becomes "voice.b", and
        /// Path.ChangeExtension adds the dot itself.
        /// </summary>
        private void radioFormat_CheckedChanged(object sender, EventArgs e)
        {
            DSkinRadioButton radio = sender as DSkinRadioButton;
            if (radio.Checked)
            {
                audioFormat = radio.Text;
                string fileName = Path.ChangeExtension(tbFileName.Text.Trim(), audioFormat);
                tbFileName.Text = fileName;
            }
        }

        /// <summary>
        /// Saves the settings on every text change, so the key persists even if the form is closed
        /// without pressing any button.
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

        /// <summary>
        /// Disposes the designer container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmTts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text, the voices, the speed, pitch and volume (0 to 15) with the audio format and
        /// file name, the keys, and the play, stop and save buttons. A voice's caption is its key
        /// in Synthesize.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtTextTest = new UCRichTextBox();
            this.groupBoxVoice = new GroupBoxEx();
            this.rbVoiceDefault = new RadioButtonEx();
            this.rbVoice1 = new RadioButtonEx();
            this.rbVoice2 = new RadioButtonEx();
            this.rbVoice3 = new RadioButtonEx();
            this.groupBoxParam = new GroupBoxEx();
            this.trackBar3 = new DSkinTrackBar();
            this.trackBarPit = new DSkinTrackBar();
            this.trackBarVoice = new DSkinTrackBar();
            this.lableValueSpeed = new DSkinLabel();
            this.lableValuePit = new DSkinLabel();
            this.lableValueVoice = new DSkinLabel();
            this.rbFormatDefault = new RadioButtonEx();
            this.rbFormat1 = new RadioButtonEx();
            this.rbFormat2 = new RadioButtonEx();
            this.tbFileName = new UCTextBox();
            this.tbBaiduApiKey = new UCTextBox();
            this.tbBaiduSecretKey = new UCTextBox();
            this.btnTest = new DSkinButton();
            this.btnUpdate = new DSkinButton();
            this.btnPlay = new DSkinButton();
            this.btnStop = new DSkinButton();
            this.btnSave = new DSkinButton();
            this.SuspendLayout();
            this.rtTextTest.AutoScaleMode = AutoScaleMode.None;
            this.rtTextTest.Location = new System.Drawing.Point(15, 75);
            this.rtTextTest.Size = new System.Drawing.Size(610, 130);
            // groupBoxVoice: one group, so that one voice is checked
            this.groupBoxVoice.Controls.AddRange(new Control[] { this.rbVoiceDefault, this.rbVoice1, this.rbVoice2, this.rbVoice3 });
            this.groupBoxVoice.Location = new System.Drawing.Point(15, 215);
            this.groupBoxVoice.Size = new System.Drawing.Size(610, 50);
            RadioButtonEx[] voices = { this.rbVoiceDefault, this.rbVoice1, this.rbVoice2, this.rbVoice3 };
            string[] voiceNames = { "AqU6x9jgjfBIPujBhmq4(41034)", "AqU6x9jgjfBIPujBhmq4(41014)", "AqU6x9jgjfBIPujBhmq4(41054)", "AqU6x9jgjfBIPujBhmq4(41074)" };
            for (int i = 0; i < voices.Length; i++)
            {
                voices[i].Location = new System.Drawing.Point(10 + 150 * i, 15);
                voices[i].Size = new System.Drawing.Size(145, 25);
                voices[i].Text = voiceNames[i];
                voices[i].CheckedChanged += new EventHandler(this.radioVoice_CheckedChanged);
            }
            this.rbVoiceDefault.Checked = true;
            // groupBoxParam: speed, pitch and volume, then the audio format and the file name
            this.groupBoxParam.Controls.AddRange(new Control[] { this.trackBar3, this.trackBarPit, this.trackBarVoice, this.lableValueSpeed, this.lableValuePit, this.lableValueVoice, this.rbFormatDefault, this.rbFormat1, this.rbFormat2, this.tbFileName });
            this.groupBoxParam.Location = new System.Drawing.Point(15, 275);
            this.groupBoxParam.Size = new System.Drawing.Size(610, 170);
            DSkinTrackBar[] tracks = { this.trackBar3, this.trackBarPit, this.trackBarVoice };
            DSkinLabel[] values = { this.lableValueSpeed, this.lableValuePit, this.lableValueVoice };
            EventHandler[] changed = { this.trackBar3_ValueChanged, this.trackBarPit_ValueChanged, this.trackBarVoice_ValueChanged };
            for (int i = 0; i < tracks.Length; i++)
            {
                tracks[i].Location = new System.Drawing.Point(10, 10 + 40 * i);
                tracks[i].Size = new System.Drawing.Size(520, 35);
                tracks[i].Maximum = 15;
                tracks[i].ValueChanged += changed[i];
                tracks[i].Value = 5;
                values[i].Location = new System.Drawing.Point(540, 15 + 40 * i);
                values[i].Size = new System.Drawing.Size(50, 22);
            }
            RadioButtonEx[] formats = { this.rbFormatDefault, this.rbFormat1, this.rbFormat2 };
            for (int i = 0; i < formats.Length; i++)
            {
                formats[i].Location = new System.Drawing.Point(10 + 70 * i, 135);
                formats[i].Size = new System.Drawing.Size(65, 25);
                formats[i].CheckedChanged += new EventHandler(this.radioFormat_CheckedChanged);
            }
            this.rbFormatDefault.Checked = true;
            this.tbFileName.Location = new System.Drawing.Point(230, 130);
            this.tbFileName.Size = new System.Drawing.Size(370, 34);
            // the keys
            this.tbBaiduApiKey.Location = new System.Drawing.Point(15, 455);
            this.tbBaiduApiKey.Size = new System.Drawing.Size(230, 34);
            this.tbBaiduApiKey.TextExChanged += new EventHandler(this.tbBaiduApiKey_TextChanged);
            this.tbBaiduSecretKey.Location = new System.Drawing.Point(255, 455);
            this.tbBaiduSecretKey.Size = new System.Drawing.Size(230, 34);
            this.tbBaiduSecretKey.TextExChanged += new EventHandler(this.tbBaiduSecretKey_TextChanged);
            this.btnTest.Location = new System.Drawing.Point(495, 457);
            this.btnTest.Size = new System.Drawing.Size(60, 30);
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            this.btnUpdate.Location = new System.Drawing.Point(565, 457);
            this.btnUpdate.Size = new System.Drawing.Size(60, 30);
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // play, stop and save
            this.btnPlay.Location = new System.Drawing.Point(345, 505);
            this.btnPlay.Size = new System.Drawing.Size(80, 32);
            this.btnPlay.Click += new EventHandler(this.btnPlay_Click);
            this.btnStop.Location = new System.Drawing.Point(445, 505);
            this.btnStop.Size = new System.Drawing.Size(80, 32);
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            this.btnSave.Location = new System.Drawing.Point(545, 505);
            this.btnSave.Size = new System.Drawing.Size(80, 32);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // FrmTts
            this.ClientSize = new System.Drawing.Size(640, 555);
            this.Controls.AddRange(new Control[] { this.rtTextTest, this.groupBoxVoice, this.groupBoxParam, this.tbBaiduApiKey, this.tbBaiduSecretKey, this.btnTest, this.btnUpdate, this.btnPlay, this.btnStop, this.btnSave });
            this.Name = "FrmTts";
            this.Text = "语音合成";
            this.Load += new EventHandler(this.FrmTTS_Load);
            this.ResumeLayout(false);
        }
    }
}
