/*
 * Checks the license panel and the version check timer against the web server that TestEnvironment
 * starts, whose recorded requests and NewestVersion property the tests read and set. The license
 * test opens the panel, feeds a short key and then a full key, and closes the panel again. The
 * version test calls the timer handler directly instead of waiting for it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class PurchaseTests
    {
        private static T F<T>(FPMain form, string szName) => TestEnvironment.Get<T>(form, szName);

        [Fact]
        public void LicensePanel_RefusesShortKey_SendsFullKeyAndKeepsProduct()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            // AutoAnswer runs after CreateMainForm, so it also clears any messages from the form's
            // Load and only this test's dialogs are counted.
            TestEnvironment.AutoAnswer(DialogResult.OK);
            TestEnvironment.UI(() =>
            {
                var sqlite = new clsSQLite.clsSQLite();
                string szKeyBefore = sqlite.GetConfig("LicenseKey", "");
                TestEnvironment.Call(form, "cmdLicense_Click", null, EventArgs.Empty);
                Assert.True(F<Control>(form, "panLicense").Visible);
                Assert.False(F<Control>(form, "panMain").Visible);

                // The request count is taken before the short key, because an incomplete key must
                // be rejected locally without contacting the server.
                int nRequests = TestEnvironment.Web.Requests.Count;
                F<RadMaskedEditBox>(form, "txtLicenseKey").Text = "ABCDE1";
                TestEnvironment.Call(form, "cmdLicenseOK_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { clsLang.clsLang.msg_licensekey_incomplete }, TestEnvironment.Messages);
                Assert.Equal(nRequests, TestEnvironment.Web.Requests.Count);

                F<RadMaskedEditBox>(form, "txtLicenseKey").Text = "ABCDE-12345";
                TestEnvironment.Call(form, "cmdLicenseOK_Click", null, EventArgs.Empty);
                // The last recorded request pairs the route with the posted values, and the key
                // must be sent whole, dash included.
                var request = TestEnvironment.Web.Requests.Last();
                Assert.Equal("license/register", request.Key);
                Assert.Equal("ABCDE-12345", (string)request.Value["LicenseKey"]);
                // The second message is the server's answer and must not be the success text. The
                // stored key is also unchanged, so a refused registration changes nothing locally.
                Assert.Equal(2, TestEnvironment.Messages.Count);
                Assert.NotEqual(clsLang.clsLang.msg_licensekey_registered, TestEnvironment.Messages[1]);
                Assert.Equal(szKeyBefore, sqlite.GetConfig("LicenseKey", ""));

                TestEnvironment.Call(form, "cmdLicenseCancel_Click", null, EventArgs.Empty);
                Assert.False(F<Control>(form, "panLicense").Visible);
                Assert.True(F<Control>(form, "panMain").Visible);
            });
        }

        [Fact]
        public void VersionCheck_TellsNewerVersionOnce_NotTheSame()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            string szNewest = TestEnvironment.Web.NewestVersion;
            try
            {
                // This value equals the running version, so the tick must show no message.
                TestEnvironment.Web.NewestVersion = clsGlobal.clsGlobal.g_VersionNo;
                TestEnvironment.Call(form, "tmrVersionUp_Tick", null, EventArgs.Empty);
                Assert.Empty(TestEnvironment.Messages);

                TestEnvironment.Web.NewestVersion = "99.0.0.0";
                TestEnvironment.Call(form, "tmrVersionUp_Tick", null, EventArgs.Empty);
                // Two ticks with a newer version still yield a single message, so the check
                // remembers that it has already told the user.
                TestEnvironment.Call(form, "tmrVersionUp_Tick", null, EventArgs.Empty);
                Assert.Equal(new[] { string.Format(clsLang.clsLang.msg_new_version, "99.0.0.0") }, TestEnvironment.Messages);
            }
            finally
            {
                // Web is shared by every test, so its newest version is put back even when an
                // assertion fails.
                TestEnvironment.Web.NewestVersion = szNewest;
            }
        }
    }
}
