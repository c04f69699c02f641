using System;
using System.Configuration;
using System.IO;
using SelnoVio.BLL;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelnoVio.Tests
{
    /// <summary>
    /// Points the program's SQLiteDir setting at a file in a new temporary folder, before the first
    /// database call of the test run, then runs the program's first run on it (tables, system data
    /// and roles). SQLiteHelper reads the setting once, so the whole run shares this one file.
    /// </summary>
    internal static class TestDatabase
    {
        private static readonly Lazy<string> file = new Lazy<string>(Create);

        public static string File => file.Value;

        public static void Ready()
        {
            _ = file.Value;
        }

        private static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "selnovio-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "data.db");
            // The setting is appended to the program's folder, which may lack its closing separator.
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string separator = baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()) ? "" : Path.DirectorySeparatorChar.ToString();
            string relative = separator + Uri.UnescapeDataString(new Uri(baseDirectory + separator).MakeRelativeUri(new Uri(path)).ToString());
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            config.AppSettings.Settings["SQLiteDir"].Value = relative;
            config.AppSettings.Settings["DBFileName"].Value = relative;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");

            // The first run, as the login window does it.
            var init = new DataBaseInitBLL();
            if (!init.Exists() || !init.Init())
            {
                throw new InvalidOperationException("the test database could not be created");
            }
            return path;
        }
    }
}
