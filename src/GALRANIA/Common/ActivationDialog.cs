using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace GALRANIA.Common {
    /// <summary>
    /// Shows the stored activation and sends an activation code to the licence server. Only the
    /// server's acceptance (HTTP 200) activates: its reply is stored as is in Activation.StoreFile,
    /// which Activation reads. Deactivating deletes that file.
    /// </summary>
    internal partial class ActivationDialog : Form {
        /// <summary>
        /// The licence server's address: the environment variable GALRANIA_ACTIVATION_URL, or the
        /// vendor's activation address when it is not set.
        /// </summary>
        private static string ServerUrl {
            get {
                string url = Environment.GetEnvironmentVariable("GALRANIA_ACTIVATION_URL");
                return string.IsNullOrWhiteSpace(url) ? "http://vendor.example/activation/" : url.Trim();
            }
        }

        internal ActivationDialog() {
            InitializeComponent();
            BackColor = Utilities.BackgroundColor;
            ShowStatus();
        }

        /// <summary>
        /// One line per stored record "id|licence level|expiration"; an empty expiration is a
        /// production licence.
        /// </summary>
        private void ShowStatus() {
            string[] lines = File.Exists(Activation.StoreFile) ? File.ReadAllLines(Activation.StoreFile) : new string[0];
            string[] records = lines.Select(line => line.Split('|')).Where(fields => 3 == fields.Length)
                .Select(fields => string.Format(CultureInfo.InvariantCulture, "{0}: licence level {1}, {2}", fields[0], fields[1],
                    0 == fields[2].Trim().Length ? "production" : "trial until " + fields[2].Trim())).ToArray();
            txtStatus.Text = (0 < records.Length) ? string.Join(Environment.NewLine, records) : "Not activated";
            btnDeactivate.Enabled = File.Exists(Activation.StoreFile);
        }

        private void txtCode_TextChanged(object sender, EventArgs e) {
            btnActivate.Enabled = (0 < txtCode.Text.Trim().Length);
        }

        private void btnActivate_Click(object sender, EventArgs e) {
            string message = null;
            try {
                Cursor.Current = Cursors.WaitCursor;
                string body;
                HttpStatusCode status = Post(ServerUrl, "code=" + Uri.EscapeDataString(txtCode.Text.Trim()) + "&machine=" + Uri.EscapeDataString(Environment.MachineName), out body);
                if (HttpStatusCode.OK == status) {
                    Directory.CreateDirectory(Path.GetDirectoryName(Activation.StoreFile));
                    File.WriteAllText(Activation.StoreFile, body);
                } else {
                    message = string.IsNullOrWhiteSpace(body) ? "The licence server refused the activation (HTTP " + (int)status + ")." : body.Trim();
                }
            } catch (Exception ex) {
                message = "The activation failed: " + ex.Message;
            }
            Cursor.Current = Cursors.Default;
            if (null != message) {
                MessageBox.Show(message, Text);
                return;
            }
            txtCode.Clear();
            ShowStatus();
            Activation.OnActivated();
        }

        /// <summary>
        /// Posts form data and returns the status and body of the reply, also of an error reply.
        /// Failures without a reply (no connection, timeout) throw.
        /// </summary>
        private static HttpStatusCode Post(string url, string data, out string body) {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = 30000;
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            using (Stream stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            HttpWebResponse response;
            try {
                response = (HttpWebResponse)request.GetResponse();
            } catch (WebException ex) when (ex.Response is HttpWebResponse) {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream())) {
                body = reader.ReadToEnd();
                return response.StatusCode;
            }
        }

        private void btnDeactivate_Click(object sender, EventArgs e) {
            try {
                File.Delete(Activation.StoreFile);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Text);
                return;
            }
            ShowStatus();
            Activation.OnDeactivated();
        }
    }
}
