using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BetterDesktopTool.License;
using BetterDesktopTool.Properties;
using Xunit;

namespace BetterDesktopTool.Tests
{
    public class LicenceTests
    {
        private static int freePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return iPort;
        }

        /// <summary>
        /// A server on 127.0.0.1 that answers one request with iStatus and strBody and keeps the
        /// request's method and body in received.
        /// </summary>
        private static string serveOnce(int iStatus, string strBody, List<string> received)
        {
            string strUrl = "http://127.0.0.1:" + freePort() + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(strUrl);
            listener.Start();
            Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                {
                    received.Add(context.Request.HttpMethod + " " + reader.ReadToEnd());
                }
                byte[] body = Encoding.UTF8.GetBytes(strBody);
                context.Response.StatusCode = iStatus;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            return strUrl;
        }

        [Fact]
        public void LicenceDialogSendsKeyAndRefusalLeavesNoLicenceAndDesktopsOff()
        {
            List<string> received = new List<string>();
            Settings.Default["LicenseUrl"] = serveOnce(403, "refused", received);
            Settings.Default.EnabledVirtualDesktops = true;
            using (SettingsWindow window = new SettingsWindow())
            {
                Reflect.Call(window, "btn_License_Click", null, EventArgs.Empty);
                LicenseDialog dialog = Reflect.Get<LicenseDialog>(window, "m_licenseDialog");
                Assert.True(dialog.Visible);
                Reflect.Get<TextBox>(dialog, "txt_licenseKey").Text = "ABCD-1234";
                Reflect.Get<Button>(dialog, "btn_activate").PerformClick();
                window.updateLicenseFunctions();

                Assert.Equal(new[] { "POST ABCD-1234" }, received);
                Assert.Contains("refused", Reflect.Get<Label>(dialog, "lbl_result").Text);
                Assert.Equal(LicenseManager.LicenseTypeEnum.NoLicense, LicenseManager.LicenseType);
                Assert.False(Reflect.Get<CheckBox>(window, "chk_enableVirtualDesktop").Checked);
                Assert.False(Settings.Default.EnabledVirtualDesktops);
            }
        }

        [Fact]
        public void CheckForUpdateIsFalseForOwnVersion()
        {
            List<string> received = new List<string>();
            Settings.Default["UpdateUrl"] = serveOnce(200, "2.0.0", received);
            Assert.False(Program.checkForUpdate());
            Assert.Equal(new[] { "GET " }, received);
        }

        [Fact]
        public void CheckForUpdateOffersNewerVersion()
        {
            Settings.Default["UpdateUrl"] = serveOnce(200, "2.0.1", new List<string>());
            // MessageBox runs its own loop on this thread, so a timer here sees the offer and
            // declines it.
            string strOffer = null;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                Form offer = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (offer != null)
                {
                    strOffer = offer.Text;
                    offer.DialogResult = DialogResult.No;
                }
            };
            timer.Start();
            bool bTaken = Program.checkForUpdate();
            timer.Dispose();

            Assert.False(bTaken);
            Assert.Equal("Update Available", strOffer);
        }

        [Fact]
        public void CheckForUpdateWithServerDownIsFalse()
        {
            Settings.Default["UpdateUrl"] = "http://127.0.0.1:" + freePort() + "/version";
            Assert.False(Program.checkForUpdate());
        }

        [Fact]
        public void LicenceDialogSaysWhenServerCannotBeReached()
        {
            Settings.Default["LicenseUrl"] = "http://127.0.0.1:" + freePort() + "/license";
            using (LicenseDialog dialog = new LicenseDialog())
            {
                Reflect.Get<TextBox>(dialog, "txt_licenseKey").Text = "ABCD-1234";
                Reflect.Call(dialog, "btn_activate_Click", null, EventArgs.Empty);
                Assert.Contains("could not be reached", Reflect.Get<Label>(dialog, "lbl_result").Text);
                Assert.Equal(LicenseManager.LicenseTypeEnum.NoLicense, LicenseManager.LicenseType);
            }
        }
    }
}
