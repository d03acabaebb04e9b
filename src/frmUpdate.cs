/*
 * Shows the running version and the update address. Download fetches the address plus
 * frmMain.AppName and ".exe" into frmMain.tempFolder under the same file name, then reports the
 * saved size or the web error. Closing the window resets frmMain's shared myCounter to 0 and
 * mainFront to true.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using jalbeRix.Properties;

namespace jalbeRix
{
    /// <summary>
    /// Shows the running version and downloads the latest program file from the update address.
    /// </summary>
    public partial class frmUpdate : Form
    {
        public frmUpdate()
        {
            InitializeComponent();
            this.lblVersion.Text = "Running version: " + Application.ProductVersion;
            this.lblAddress.Text = "Update address: " + Settings.Default.UpdateURL;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // tempFolder is joined to the name with no separator, so it has to end in one.
            string target = frmMain.tempFolder + frmMain.AppName + ".exe";
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(Settings.Default.UpdateURL + frmMain.AppName + ".exe", target);
                }
                // The size is written with thousands separators, as in 1,234,567 bytes.
                MessageBox.Show("Saved to: " + target + frmMain.NewLine + new FileInfo(target).Length.ToString("#,###0") + " bytes", "DOWNLOAD COMPLETE");
            }
            catch (WebException ex)
            {
                // A failed download leaves no partial file.
                File.Delete(target);
                // Only a WebException is caught here; any other failure propagates out of the
                // click handler.
                MessageBox.Show(ex.Message, "DOWNLOAD ERROR");
            }
        }

        private void frmUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.myCounter = 0;
            frmMain.mainFront = true;
        }
    }
}
