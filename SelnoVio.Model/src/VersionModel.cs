/*
 * Describes an update: date, download link, file name, change log, and server and local
 * System.Version values.
 */
using System;

namespace SelnoVio.Model
{
    [Serializable]
    public class VersionModel
    {
        /// <summary>
        /// Both versions start as new Version(), which is 0.0, so neither is null unless a caller
        /// sets it.
        /// </summary>
        public VersionModel()
        {
            ServerVersion = new Version();
            LocalVersion = new Version();
        }

        #region Property

        public string UpdateDate { get; set; }

        public string DownloadUrl { get; set; }

        public Version ServerVersion { get; set; }

        public Version LocalVersion { get; set; }

        public string UpdateLog { get; set; }

        public string FileName { get; set; }

        #endregion
    }
}
