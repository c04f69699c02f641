using System;
using System.Diagnostics;
using System.IO;
using SelnoVio.Common;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The feedback mail's server on this machine: aiosmtpd (Debian's python3-aiosmtpd) with the
    /// stand-in handler of stubs/MailServer, on the port of the MailPort setting, writing each mail
    /// to a folder of its own under a new folder; it stops when disposed.
    /// </summary>
    internal sealed class MailServer : LocalServer
    {
        public MailServer() : base("mail")
        {
            // Mono reads the settings once, so the server takes the port that the tests' setting names.
            int port = int.Parse(AppSettings.GetAppSettingsValue("MailPort"));
            var start = new ProcessStartInfo("/usr/bin/python3", $"-m aiosmtpd -n -l 127.0.0.1:{port} -c mail_folder.MailFolder \"{Folder}\"");
            start.EnvironmentVariables["PYTHONPATH"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "MailServer");
            Start(start, port);
        }

        /// <summary>The folders of the mails taken so far.</summary>
        public string[] Mails => Directory.GetDirectories(Folder);
    }
}
