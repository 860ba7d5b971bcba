using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class PurchaseTests
    {
        [Fact]
        public void LicensePanel_RefusesShortKey_SendsFullKeyAndKeepsProduct()
        {
            TestEnvironment.Init();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            var sqlite = new clsSQLite.clsSQLite();
            using (FPMain form = TestEnvironment.CreateMainForm())
            {
                var panLicense = TestEnvironment.Get<Control>(form, "panLicense");
                var panMain = TestEnvironment.Get<Control>(form, "panMain");
                var txtLicenseKey = TestEnvironment.Get<RadMaskedEditBox>(form, "txtLicenseKey");
                string szKeyBefore = sqlite.GetConfig("LicenseKey", "");
                TestEnvironment.Call(form, "cmdLicense_Click", null, EventArgs.Empty);
                Assert.True(panLicense.Visible);
                Assert.False(panMain.Visible);

                int nRequests = TestEnvironment.Web.Requests.Count;
                TestEnvironment.Messages.Clear();
                txtLicenseKey.Text = "ABCDE1";
                TestEnvironment.Call(form, "cmdLicenseOK_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { clsLang.clsLang.msg_licensekey_incomplete }, TestEnvironment.Messages);
                Assert.Equal(nRequests, TestEnvironment.Web.Requests.Count);

                txtLicenseKey.Text = "ABCDE12345";
                TestEnvironment.Call(form, "cmdLicenseOK_Click", null, EventArgs.Empty);
                var request = TestEnvironment.Web.Requests.Last();
                Assert.Equal("license/register", request.Key.Trim('/'));
                Assert.Equal("ABCDE-12345", (string)request.Value["LicenseKey"]);
                Assert.Equal(2, TestEnvironment.Messages.Count);
                Assert.NotEqual(clsLang.clsLang.msg_licensekey_registered, TestEnvironment.Messages[1]);
                Assert.Equal(szKeyBefore, sqlite.GetConfig("LicenseKey", ""));

                TestEnvironment.Call(form, "cmdLicenseCancel_Click", null, EventArgs.Empty);
                Assert.False(panLicense.Visible);
                Assert.True(panMain.Visible);
            }
        }

        [Fact]
        public void VersionCheck_TellsNewerVersionOnce_NotTheSame()
        {
            TestEnvironment.Init();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            string szNewest = TestEnvironment.Web.NewestVersion;
            try
            {
                using (FPMain form = TestEnvironment.CreateMainForm())
                {
                    TestEnvironment.Messages.Clear();
                    TestEnvironment.Web.NewestVersion = clsGlobal.clsGlobal.g_VersionNo;
                    TestEnvironment.Call(form, "tmrVersionUp_Tick", null, EventArgs.Empty);
                    Assert.Empty(TestEnvironment.Messages);

                    TestEnvironment.Web.NewestVersion = "99.0.0.0";
                    TestEnvironment.Call(form, "tmrVersionUp_Tick", null, EventArgs.Empty);
                    TestEnvironment.Call(form, "tmrVersionUp_Tick", null, EventArgs.Empty);
                    Assert.Equal(new[] { string.Format(clsLang.clsLang.msg_new_version, "99.0.0.0") }, TestEnvironment.Messages);
                }
            }
            finally
            {
                TestEnvironment.Web.NewestVersion = szNewest;
            }
        }
    }
}
