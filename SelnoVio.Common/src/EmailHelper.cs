using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace SelnoVio.Common
{
    /// <summary>
    /// 邮件助手类: sends through the SMTP server that the App.config settings MailServer and
    /// MailPort name, from the account MailAccount (password MailPassword) to MailTo.
    /// </summary>
    public class EmailHelper
    {
        /// <summary>
        /// 发送邮件: an HTML mail with the files attached, to be answered at replyTo; false when it
        /// could not be sent.
        /// </summary>
        public bool SendMail(string subject, string replyTo, string body, List<string> attachments)
        {
            string account = AppSettings.GetAppSettingsValue("MailAccount");
            try
            {
                using (var mail = new MailMessage(account, AppSettings.GetAppSettingsValue("MailTo"), subject, body))
                using (var client = new SmtpClient(AppSettings.GetAppSettingsValue("MailServer"), int.Parse(AppSettings.GetAppSettingsValue("MailPort"))))
                {
                    mail.IsBodyHtml = true;
                    mail.SubjectEncoding = mail.BodyEncoding = Encoding.UTF8;
                    mail.ReplyToList.Add(replyTo);
                    attachments.ForEach(file => mail.Attachments.Add(new Attachment(file)));
                    client.Credentials = new NetworkCredential(account, AppSettings.GetAppSettingsValue("MailPassword"));
                    client.Send(mail);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                return false;
            }
        }
    }
}
