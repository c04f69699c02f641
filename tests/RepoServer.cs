using System;
using System.Diagnostics;
using System.IO;
using SelnoVio.Common;

namespace SelnoVio.Tests
{
    /// <summary>
    /// The release and licence host on this machine: the stand-in of stubs/RepoServer over a new
    /// folder of releases, on the port of the ReleasesUrl setting; it stops when disposed.
    /// </summary>
    internal sealed class RepoServer : LocalServer
    {
        public RepoServer() : base("releases")
        {
            // Mono reads the settings once, so the server takes the port that the tests' setting names.
            int port = new Uri(AppSettings.GetAppSettingsValue("ReleasesUrl")).Port;
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "stubs", "RepoServer", "repo_server.py");
            Start(new ProcessStartInfo("/usr/bin/python3", $"\"{script}\" \"{Folder}\" {port}"), port);
        }

        /// <summary>Puts a release of the version, with its asset's name and its changes, into the folder.</summary>
        public void Release(string version, string asset, string changes)
        {
            File.WriteAllText(Path.Combine(Folder, version + ".release"), $"version: {version}\ndate: 2030-01-01T00:00:00Z\nasset: {asset}\n\n{changes}\n");
        }
    }
}
