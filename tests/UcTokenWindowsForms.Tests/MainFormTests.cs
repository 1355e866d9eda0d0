/*
 * NUnit tests that drive MainForm only through its controls: each test gets a freshly shown form,
 * sets control text by name, clicks buttons with PerformClick and checks the text the form writes
 * back. The tests cover the defaults from the app config, the MAC Authorization header with its
 * derived forms, the X-Gaea round trip, and token requests against a UcServer process on a free
 * local port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using Nd.Tool.Util;
using NUnit.Framework;

namespace UcTokenWindowsForms
{
    [TestFixture]
    public class MainFormTests
    {
        private MainForm form;

        [SetUp]
        public void ShowForm()
        {
            form = new MainForm();
            form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            form.Dispose();
        }

        private string Text(string name)
        {
            // Only the form's direct children are found by name; a control inside a panel would
            // give null, and the test would fail with NullReferenceException.
            return form.Controls[name].Text;
        }

        private void Set(string name, string text)
        {
            form.Controls[name].Text = text;
        }

        private void Click(string name)
        {
            ((Button)form.Controls[name]).PerformClick();
        }

        [Test]
        public void StartFillsUrlAndHostFromAppConfig()
        {
            Assert.AreEqual("http://localhost:8090", Text("cmbUrl"));
            Assert.AreEqual("localhost:8090", Text("cmbHost"));
        }

        [Test]
        public void GenerateBuildsMacAuthorizationAndItsForms()
        {
            Set("txtRequestUri", "/v0.93/users/me");
            Set("cmbHost", "api.example.com");
            Set("cmbMethodType", "POST");
            Set("txtMacKey", "key123");
            Set("txtMacToken", "TOKEN1");
            Click("btnGenerateMacAuthorization");

            var header = Text("rtxtResult");
            var match = Regex.Match(header, "^MAC id=\"TOKEN1\",nonce=\"(\\d+:[A-Za-z0-9]{8})\",mac=\"(.+)\"$");
            Assert.IsTrue(match.Success, header);
            // The test recomputes the MAC itself as HMAC-SHA256, using ISO-8859-1 bytes for both
            // key and text, over the nonce, method, request URI and host, each ending in "\n". A
            // change in order, separator, trailing newline or encoding breaks this check.
            var raw = match.Groups[1].Value + "\nPOST\n/v0.93/users/me\napi.example.com\n";
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            var mac = new HMACSHA256(latin1.GetBytes("key123")).ComputeHash(latin1.GetBytes(raw));
            Assert.AreEqual(Convert.ToBase64String(mac), match.Groups[2].Value);

            // Base64 is taken over the UTF-8 bytes of the whole header, and it is URL-encoded
            // again in the __mac query because it can hold '+', '/' and '='.
            var base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(header));
            Assert.AreEqual(base64, Text("rtxtBase64"));
            Assert.AreEqual(HttpUtility.UrlEncode(header), Text("rtxtUrlEncode"));
            Assert.AreEqual("http://api.example.com/v0.93/users/me?__mac=" + HttpUtility.UrlEncode(base64), Text("rtxtMacUrl"));
        }

        [Test]
        public void XGaeaEncodesAndDecodesProjectId()
        {
            Set("txtProjectId", "1024");
            Click("btnXGaea");
            StringAssert.StartsWith("GAEA id=\"", Text("txtXGaea"));

            // Clearing the field first shows that the reverse button reads the id from txtXGaea
            // and not from the earlier text.
            Set("txtProjectId", string.Empty);
            Click("btnXGaeaReverse");
            Assert.AreEqual("1024", Text("txtProjectId"));
        }

        [Test]
        public void DecodingTextThatIsNoXGaeaThrows()
        {
            Assert.Throws<FormatException>(() => DESUtils.Decode("no x-gaea"));
        }

        [Test]
        public void TokenAgainstUcService()
        {
            var port = FreePort();
            // Runs UcServer.exe under mono with one account, waf_loginer with password 123456.
            // Standard output is redirected so the test can wait for the server's first line.
            var server = Process.Start(new ProcessStartInfo("mono",
                Path.Combine(TestContext.CurrentContext.TestDirectory, "UcServer.exe") +
                " http://localhost:" + port + "/ waf_loginer:123456")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            try
            {
                // ReadLine blocks until the server has started its listener, so no request is sent
                // too early.
                StringAssert.StartsWith("Listening", server.StandardOutput.ReadLine());
                Set("cmbUrl", "http://localhost:" + port);

                ((ComboBox)form.Controls["cmbTokenType"]).SelectedItem = "mac";
                // This passes only if the form posts waf_loginer with a password equal to
                // EncryptPassword("123456"), because the server answers 201 for nothing else.
                Click("btnToken");
                var token = Regex.Match(Text("rtxtToken"), "^Token:(\\w+)\r\nMacKey:(\\w+)$");
                Assert.IsTrue(token.Success, Text("rtxtToken"));
                Assert.AreEqual(token.Groups[1].Value, Text("txtMacToken"));
                Assert.AreEqual(token.Groups[2].Value, Text("txtMacKey"));

                ((ComboBox)form.Controls["cmbTokenType"]).SelectedItem = "bearer";
                ((CheckBox)form.Controls["chkPassworded"]).Checked = true;
                // With chkPassworded checked, the text is expected to be posted unchanged, so the
                // already encoded value succeeds. The pattern that follows matches the server's
                // upper-case hex token.
                Set("txtPassword", Passport91Coder.EncryptPassword("123456"));
                Click("btnToken");
                StringAssert.IsMatch("^Bearer \"[0-9A-F]+\"$", Text("rtxtToken"));

                // The plain password, still sent unchanged, fails the server's comparison, and the
                // form shows the status and the error body.
                Set("txtPassword", "123456");
                Click("btnToken");
                StringAssert.StartsWith("StatusCode:400" + Environment.NewLine + "{\"code\":\"UC/PASSWORD_NOT_CORRECT\"", Text("rtxtToken"));
            }
            finally
            {
                // The server loops forever, so it is killed even when an assertion fails.
                server.Kill();
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, which is read back and released.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
