/*
 * Drives a form that gets a UC token and builds the headers that use it. The token button posts a
 * login name and password to a version-specific endpoint; for the mac type it copies the returned
 * token and key into the fields that the MAC button reads. The MAC button signs a nonce, method,
 * URI and host with HMAC-SHA256 and shows the Authorization header raw, Base64-encoded,
 * URL-encoded and as a __mac URL. The arrow buttons convert a project id to and from a GAEA id
 * value through DESUtils.
 */
using System;
using System.Text;
using System.Net;
using System.Security.Cryptography;
using Nd.Tool;
using Nd.Tool.Util;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace UcTokenWindowsForms
{
    public partial class MainForm : Form
    {

        private static readonly DateTime NullDateTime = DateTime.Parse("1970-01-01T00:00:00Z");

        private static readonly SdpAppClient httpClient = new SdpAppClient();

        public MainForm()
        {
            InitializeComponent();

            cmbUrl.Items.AddRange(HostConfig.Instance.UcHosts.ToArray());
            cmbHost.Items.AddRange(HostConfig.Instance.Hosts.ToArray());

            // Setting index 0 throws if a configured host list is empty, so the configuration must
            // list at least one entry in each.
            cmbUrl.SelectedIndex = 0;
            cmbHost.SelectedIndex = 0;
            cmbTokenType.SelectedIndex = 0;
            cmbMethodType.SelectedIndex = 0;

        }

        private void btnToken_Click(object sender, EventArgs e)
        {
            var param = new
            {
                login_name = cmbLoginName.Text,
                password = chkPassworded.Checked ? txtPassword.Text : Passport91Coder.EncryptPassword(txtPassword.Text),
            };

            bool isMac = cmbTokenType.Text == "mac";
            // The endpoint path is the selected base URL, then the version text, then tokens for
            // mac or bearer_tokens otherwise.
            string url = UriPath.Combine(cmbUrl.Text, txtVersion.Text);
            if (isMac)
                url = UriPath.Combine(url, "tokens");
            else
                url = UriPath.Combine(url, "bearer_tokens");
            try
            {
                
                var result = httpClient.HttpPostJson<UCToken>(url, param);
                if (isMac)
                {
                    rtxtToken.Text = string.Format("Token:{0}\r\nMacKey:{1}", result.AccessToken, result.MacKey);
                    txtMacToken.Text = result.AccessToken;
                    txtMacKey.Text = result.MacKey;
                }
                else
                {
                    rtxtToken.Text = string.Format("Bearer \"{0}\"", result.AccessToken);
                }
            }
            catch (WebException ex)
            {
                // A WebException with a response means the server answered with an error status,
                // so its code and body are shown instead of the message.
                var response = ex.Response as HttpWebResponse;
                if (response == null)
                {
                    rtxtToken.Text =
                        ex.InnerException == null
                        ? ex.Message + Environment.NewLine + ex.StackTrace
                        : ex.Message + Environment.NewLine + ex.InnerException.Message + Environment.NewLine + ex.StackTrace;
                }
                else
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        rtxtToken.Text = "StatusCode:" + (int)response.StatusCode + Environment.NewLine +
                                          reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                rtxtToken.Text =
                    ex.InnerException == null
                    ? ex.Message + Environment.NewLine + ex.StackTrace
                    : ex.Message + Environment.NewLine + ex.InnerException.Message + Environment.NewLine + ex.StackTrace;
            }

        }

        private void btnGenerateMacAuthorization_Click(object sender, EventArgs e)
        {
            // The nonce is the current server-side time in milliseconds, a colon, and eight random
            // letters or digits.
            var nonce = GetCurrentTotalMilliseconds(NetworkTime.Now, DateTime.Now) + ":" + GetRandomStr(8);
            // The fields are separated by newlines, and the host is followed by a trailing newline
            // too.
            var signatureRawStr = string.Format("{0}\n{1}\n{2}\n{3}\n", nonce, cmbMethodType.Text, txtRequestUri.Text, cmbHost.Text);
            var macSignature = Hmac(signatureRawStr, txtMacKey.Text);
            var macToken = txtMacToken.Text;
            var authorizationStr = string.Format("MAC id=\"{0}\",nonce=\"{1}\",mac=\"{2}\"",
                 macToken, nonce, macSignature);
            rtxtResult.Text = authorizationStr;

            rtxtBase64.Text = Convert.ToBase64String(Encoding.UTF8.GetBytes(rtxtResult.Text));

            rtxtUrlEncode.Text = HttpUtility.UrlEncode(rtxtResult.Text);

            // The Base64 text is URL-encoded again because Base64 can contain +, / and =, which
            // have meaning in a query string.
            rtxtMacUrl.Text = string.Format("http://{0}{1}?__mac={2}", cmbHost.Text, txtRequestUri.Text,
                HttpUtility.UrlEncode(rtxtBase64.Text));
        }

        private string Hmac(string source, string mackey)
        {
            // ISO-8859-1 maps each character below 256 to one byte, so the key and message bytes
            // match their characters one to one.
            Encoding encoding = Encoding.GetEncoding("ISO-8859-1");
            HMACSHA256 hmac = new HMACSHA256(encoding.GetBytes(mackey));
            byte[] hash = hmac.ComputeHash(encoding.GetBytes(source));
            return Convert.ToBase64String(hash);
        }

        /// <summary>
        /// Adds the local time elapsed since loginTimeLocal to the server time, in milliseconds
        /// from NullDateTime. The caller passes DateTime.Now as loginTimeLocal, so the elapsed part
        /// is near zero.
        /// </summary>
        private long GetCurrentTotalMilliseconds(DateTime loginTimeServer, DateTime loginTimeLocal)
        {
            // 计算从登陆成功后到当前用了多少毫秒
            var elapsedMilliseconds = (DateTime.Now - loginTimeLocal).TotalMilliseconds;

            // 服务器端时间 + 用的毫秒数 = 当前服务器端时间
            var time = (loginTimeServer - NullDateTime).TotalMilliseconds + elapsedMilliseconds;

            return Convert.ToInt64(time);
        }

        private string GetRandomStr(int num)
        {
            const string chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            var sRand = new StringBuilder(num);
            var buffer = new byte[4];
            using (var rng = new RNGCryptoServiceProvider())
            {
                for (int i = 0; i < num; i++)
                {
                    rng.GetBytes(buffer);
                    // Four random bytes become an unsigned integer, and its value modulo 62 picks
                    // the character; for example, 100 % 62 = 38 selects 'M'.
                    sRand.Append(chars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)chars.Length)]);
                }
            }
            return sRand.ToString();
        }

        private void btnXGaea_Click(object sender, EventArgs e)
        {
            txtXGaea.Text = "GAEA id=\"" + DESUtils.Encode(txtProjectId.Text) + "\"";
        }

        private void btnXGaeaReverse_Click(object sender, EventArgs e)
        {
            try
            {
                // Strips the GAEA id= prefix and the quotes added by btnXGaea_Click before
                // decoding. Bad Base64 or bad ciphertext ends up in a message box.
                txtProjectId.Text = DESUtils.Decode(txtXGaea.Text.Replace("GAEA id=", string.Empty).Trim('"'));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {

        }
    }
}
