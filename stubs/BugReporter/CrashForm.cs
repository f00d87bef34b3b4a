// Stand-in for the maker's BugReporter library, which can't be had: a dialog that shows a crash
// and posts its fields to the address it is given.
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace BugReporter
{
    public class CrashForm : Form
    {
        private string postUrl;
        private NameValueCollection report = new NameValueCollection();

        public CrashForm(string title, string postUrl, string appName, string version, string message, string stackTrace)
        {
            this.postUrl = postUrl;
            report.Add("title", title);
            report.Add("application", appName);
            report.Add("version", version);
            report.Add("message", message);
            report.Add("stacktrace", stackTrace);

            TextBox txtReport = new TextBox();
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.Dock = DockStyle.Fill;
            txtReport.Text = appName + " " + version + "\r\n\r\n" + message + "\r\n\r\n" + stackTrace;

            Button btnSend = new Button();
            btnSend.Text = "Send report";
            btnSend.Dock = DockStyle.Bottom;
            btnSend.Click += new EventHandler(btnSend_Click);

            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.DialogResult = DialogResult.Cancel;

            this.Text = title;
            this.ClientSize = new Size(520, 360);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(txtReport);
            this.Controls.Add(btnSend);
            this.Controls.Add(btnClose);
            this.CancelButton = btnClose;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.UploadValues(postUrl, report);
                }
                MessageBox.Show("The report has been sent.", this.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The report could not be sent: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
