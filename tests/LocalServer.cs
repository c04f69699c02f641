using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;

namespace SelnoVio.Tests
{
    /// <summary>
    /// A server on this machine for the tests: a process over a new folder that answers on a port
    /// of the loopback address; it stops, and its folder goes, when disposed.
    /// </summary>
    internal abstract class LocalServer : IDisposable
    {
        private Process process;

        protected LocalServer(string name)
        {
            Folder = Path.Combine(Path.GetTempPath(), "selnovio-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
        }

        public string Folder { get; }

        /// <summary>Starts the server and waits, 10 seconds at most, until it answers on the port.</summary>
        protected void Start(ProcessStartInfo start, int port)
        {
            start.UseShellExecute = false;
            process = Process.Start(start);
            if (start.RedirectStandardError)
            {
                process.ErrorDataReceived += (s, e) => { };
                process.BeginErrorReadLine();
            }
            for (int i = 0; i < 100 && !Answers(port); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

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
