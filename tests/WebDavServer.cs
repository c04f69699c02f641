using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace SelnoVio.Tests
{
    /// <summary>
    /// A WebDAV server on this machine (rclone serve webdav) over a new folder, with one user, on a
    /// free port; it stops when disposed.
    /// </summary>
    internal sealed class WebDavServer : IDisposable
    {
        public const string User = "dav";
        public const string Password = "dav-secret";

        private readonly Process process;

        public WebDavServer()
        {
            Folder = Path.Combine(Path.GetTempPath(), "selnovio-dav-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            process = Process.Start(new ProcessStartInfo("rclone", $"serve webdav \"{Folder}\" --addr 127.0.0.1:{port} --user {User} --pass {Password}")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            });
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            AwaitAnswer(port);
        }

        /// <summary>Waits, 10 seconds at most, until a server answers on the port.</summary>
        internal static void AwaitAnswer(int port)
        {
            for (int i = 0; i < 100 && !Answers(port); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        public string Folder { get; }

        public string Url { get; }

        /// <summary>The folder the program keeps its backups in on the server.</summary>
        public string Backups => Path.Combine(Folder, "GameData", "Save");

        private static bool Answers(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            process.WaitForExit(5000);
            Directory.Delete(Folder, true);
        }
    }
}
