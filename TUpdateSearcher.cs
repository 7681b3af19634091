using System;
using System.Net;

namespace fentaNix
{
    /// <summary>
    /// Looks for a newer version of the program: the update site's version file
    /// (Properties.Settings LastVersionFileURL) holds the newest version number, which is compared
    /// with TApp.Version.
    /// </summary>
    class TUpdateSearcher
    {
        public bool UpdateExists { get; private set; }

        /// <summary> The version the site offers; empty when the file could not be read. </summary>
        public string SiteVersion { get; private set; } = "";

        /// <summary>
        /// A failed download, or a file that is not a version number, means no update.
        /// </summary>
        public void Search()
        {
            SiteVersion = "";
            try
            {
                using (WebClient client = new WebClient())
                {
                    SiteVersion = client.DownloadString(Properties.Settings.Default.LastVersionFileURL).Trim();
                }
            }
            catch (Exception)
            {
                SiteVersion = "";
            }

            Version site;
            UpdateExists = Version.TryParse(SiteVersion, out site) && site > new Version(TApp.Version);
        }
    }
}
