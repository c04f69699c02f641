/*
 * Runs the feedback window through its own handlers against a local mail server. First a text that
 * is too short sends nothing; then a valid submit mails the subject, the text, the contact
 * address, one captured screenshot and the current log. The shared ICommon.g_attachList carries
 * the screenshot path from the capture window to the send. After the mail goes, the list is
 * expected empty and the screenshot file deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common;
using Xunit;

namespace SelnoVio.Tests
{
    /// <summary>
    /// Feedback (tray 反馈, menu board 意见反馈): the mail reaches the mail server with the text, a
    /// screenshot and the log file.
    /// </summary>
    public class FeedbackTests : IDisposable
    {
        public FeedbackTests()
        {
            TestDatabase.Ready();
            UCMessageTip.AllowFloating = false;
        }

        public void Dispose()
        {
            // Closes the windows the test left open, so the next test starts without them.
            Ui.CloseAll();
        }

        [Fact]
        public void Feedback_of_fewer_than_ten_characters_is_refused_then_the_mail_carries_the_text_a_screenshot_and_the_log()
        {
            using (var server = new MailServer())
            {
                var feedback = FrmFeedback.GetSingtonInstance();
                feedback.Show();
                var text = Ui.Field<UCRichTextBox>(feedback, "rtbFeedback");
                Ui.Field<DSkinRadioButton>(feedback, "rdAdvice").Checked = true;
                Ui.Field<UCTextBox>(feedback, "txtMyEmail").Text = "writer@localhost";
                Ui.Field<UCTextBox>(feedback, "txtMyQQ").Text = "10001";
                // This text has eight characters, under the minimum of ten, so the submit is
                // refused and the server holds no mail yet.
                text.Text = "只有九个字的反馈";
                Ui.Press(feedback, "btnSubmit_Click");
                Assert.Empty(server.Mails);

                Ui.Modal(() => Ui.Call(feedback, "btnAddPicture_Click", null, EventArgs.Empty), capture =>
                {
                    // A left-button drag from (10,10) to (60,40) outlines a 50 by 30 region, and
                    // the capture adds exactly one attachment path for it.
                    Ui.Call(capture, "SnippingForm_MouseDown", capture, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    Ui.Call(capture, "SnippingForm_MouseMove", capture, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
                    Ui.Call(capture, "SnippingForm_MouseUp", capture, new MouseEventArgs(MouseButtons.Left, 1, 60, 40, 0));
                });
                string screenshot = Assert.Single(ICommon.g_attachList);
                // A cancelled capture brings the window back and adds nothing.
                Ui.Modal(() => Ui.Call(feedback, "btnAddPicture_Click", null, EventArgs.Empty), capture => { });
                Assert.True(feedback.Visible);
                Assert.Single(ICommon.g_attachList);
                // So does a right click (a free-form outline) that draws no outline.
                Ui.Modal(() => Ui.Call(feedback, "btnAddPicture_Click", null, EventArgs.Empty), capture =>
                {
                    Ui.Call(capture, "SnippingForm_MouseDown", capture, new MouseEventArgs(MouseButtons.Right, 1, 30, 30, 0));
                    Ui.Call(capture, "SnippingForm_MouseUp", capture, new MouseEventArgs(MouseButtons.Right, 1, 30, 30, 0));
                });
                Assert.Single(ICommon.g_attachList);
                // The bytes are read now because a successful send deletes the screenshot file.
                byte[] picture = File.ReadAllBytes(screenshot);
                // The GUID makes this log line unique to the run, so finding it in log_copy.txt
                // proves the mailed log is the current one.
                string logged = "feedback log " + Guid.NewGuid().ToString("N");
                Logger.Info(logged);
                Ui.Field<CheckBoxEx>(feedback, "chkStartWithSys").Checked = true;
                text.Text = "记账的时候希望能按周统计支出";
                Ui.Press(feedback, "btnSubmit_Click");

                string mail = Assert.Single(server.Mails);
                // The subject joins the feedback title with the ticked advice type; the attachment
                // sits in the mail folder under the screenshot's own file name.
                Assert.Equal("意见反馈-建议", File.ReadAllText(Path.Combine(mail, "subject.txt")));
                string body = File.ReadAllText(Path.Combine(mail, "body.html"));
                Assert.Contains("记账的时候希望能按周统计支出", body);
                Assert.Contains("writer@localhost", body);
                Assert.Equal(picture, File.ReadAllBytes(Path.Combine(mail, Path.GetFileName(screenshot))));
                Assert.Contains(logged, File.ReadAllText(Path.Combine(mail, "log_copy.txt")));
                // A successful send clears the text box, deletes the screenshot file and empties
                // the attachment list.
                Assert.Equal("", text.Text);
                Assert.False(File.Exists(screenshot));
                Assert.Empty(ICommon.g_attachList);
            }
        }
    }
}
