// Stand-in for the maker's AppUpdater library, which can't be had: reads the PAD file at the
// address it is given, compares its version with the running one and offers the download page.
using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace AppUpdater
{
    public class Updater
    {
        private string padUrl;
        private string downloadUrl;
        private string changelogUrl;

        public Updater(string padUrl, string downloadUrl, string changelogUrl)
        {
            this.padUrl = padUrl;
            this.downloadUrl = downloadUrl;
            this.changelogUrl = changelogUrl;
        }

        /// <summary>
        /// Asks only when the PAD file names a newer version; no network, a missing or malformed
        /// file, or an equal or older version return without a word.
        /// </summary>
        public void checkSilent(int major, int minor, int build, int revision)
        {
            try
            {
                XmlDocument pad = new XmlDocument();
                using (WebClient client = new WebClient())
                {
                    pad.LoadXml(client.DownloadString(padUrl));
                }
                Version available = new Version(pad.SelectSingleNode("XML_DIZ_INFO/Program_Info/Program_Version").InnerText.Trim());
                if (available <= new Version(major, minor, build, revision))
                {
                    return;
                }
                string question = "Version " + available + " is available (changes: " + changelogUrl + ").\nOpen the download page?";
                if (MessageBox.Show(question, "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Process.Start(downloadUrl);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
