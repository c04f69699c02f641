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
    internal sealed class WebDavServer : LocalServer
    {
        public const string User = "dav";
        public const string Password = "dav-secret";

        public WebDavServer() : base("dav")
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            Start(new ProcessStartInfo("rclone", $"serve webdav \"{Folder}\" --addr 127.0.0.1:{port} --user {User} --pass {Password}") { RedirectStandardError = true }, port);
        }

        public string Url { get; }

        /// <summary>The folder the program keeps its backups in on the server.</summary>
        public string Backups => Path.Combine(Folder, "GameData", "Save");
    }
}
