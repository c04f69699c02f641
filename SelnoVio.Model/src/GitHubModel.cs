/*
 * Holds repository coordinates and an access token, fixed in the constructor and read-only
 * afterwards, and joins them into two request addresses; an App.config appSettings entry with the
 * same name replaces either address wholesale.
 */
using System;
using System.Configuration;

namespace SelnoVio.Model
{
    [Serializable]
    public class GitHubModel
    {
        /// <summary>
        /// Get-only properties leave this constructor as the only place these values are set.
        /// </summary>
        public GitHubModel()
        {
            Access_token = "<access-token>";
            Owner = "<owner>";
            RepoAuthcode = "<authcode-repo>";
            PathLicense = "<license-path>";
            RepoRelease = "<release-repo>";
        }

        public string ContentsUrl
        {
            get
            {
                // Rebuilt on every read, with the pieces joined in this exact order, so reordering
                // them breaks the address. The App.config setting of the same name takes its place.
                return ConfigurationManager.AppSettings["ContentsUrl"] ?? string.Concat(new[]
                {
                    "<repos-base-url>", Owner,
                    "<separator>", RepoAuthcode,
                    "<contents-segment>", PathLicense,
                    "<token-query>", Access_token
                });
            }
        }

        public string ReleasesUrl
        {
            get
            {
                // A present setting is returned as is, even when empty; only a missing key falls
                // back to the concatenation, which uses RepoRelease and skips PathLicense.
                return ConfigurationManager.AppSettings["ReleasesUrl"] ?? string.Concat(new[]
                {
                    "<repos-base-url>", Owner,
                    "<separator>", RepoRelease,
                    "<releases-segment>", Access_token
                });
            }
        }

        public string Access_token { get; }

        public string Owner { get; }

        public string RepoAuthcode { get; }

        public string PathLicense { get; }

        public string RepoRelease { get; }
    }
}
