using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class ChangePasswordTests
    {
        private static void Type(FPMain form, string szCurrent, string szNew, string szConfirm)
        {
            TestEnvironment.Get<RadTextBox>(form, "txtCurPassword").Text = szCurrent;
            TestEnvironment.Get<RadTextBox>(form, "txtPassword").Text = szNew;
            TestEnvironment.Get<RadTextBox>(form, "txtPasswordConfirm").Text = szConfirm;
            TestEnvironment.Call(form, "cmdChangePassword_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void ChangePassword_RefusesWrongOrMismatch_StoresHashAndAcceptsIt()
        {
            TestEnvironment.Init();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            var sqlite = new clsSQLite.clsSQLite();
            sqlite.SetConfig("Password", clsCommon.main.HashPassword("old"));
            using (FPMain form = TestEnvironment.CreateMainForm())
            {
                TestEnvironment.Get<RadTextBox>(form, "txtPassword").Text = "a";
                TestEnvironment.Get<RadTextBox>(form, "txtPasswordConfirm").Text = "a";
                Assert.False(TestEnvironment.Get<RadButton>(form, "cmdChangePassword").Enabled);

                TestEnvironment.Messages.Clear();
                Type(form, "wrong", "new1", "new1");
                Type(form, "old", "new1", "new2");
                Assert.Equal(new[] { clsLang.clsLang.msg_password_wrong_current, clsLang.clsLang.msg_password_not_match }, TestEnvironment.Messages);
                Assert.Equal(clsCommon.main.HashPassword("old"), sqlite.GetConfig("Password", ""));

                TestEnvironment.Get<RadCheckBox>(form, "chkSavePassword").Checked = true;
                Type(form, "old", "new1", "new1");
                string szHash = clsCommon.main.HashPassword("new1");
                Assert.Equal(szHash, sqlite.GetConfig("Password", ""));
                Assert.Equal("", TestEnvironment.Get<RadTextBox>(form, "txtPassword").Text);
                var request = TestEnvironment.Web.Requests.Last(r => r.Key.Trim('/') == "password").Value;
                Assert.Equal(szHash, (string)request["Password"]);

                Type(form, "new1", "new2", "new2");
                Assert.True(new clsCommon.main().CheckPassword("new2"));
            }
        }

        [Fact]
        public void UpdateEMail_RefusesMalformed_SendsAndStoresGoodOne()
        {
            TestEnvironment.Init();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            using (FPMain form = TestEnvironment.CreateMainForm())
            {
                var txtUpdateEMail = TestEnvironment.Get<RadTextBox>(form, "txtUpdateEMail");
                int nRequests = TestEnvironment.Web.Requests.Count(r => r.Key.Trim('/') == "email");
                TestEnvironment.Messages.Clear();
                txtUpdateEMail.Text = "name.example";
                TestEnvironment.Call(form, "cmdUpdateEMail_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { clsLang.clsLang.msg_email_invalid }, TestEnvironment.Messages);
                Assert.Equal(nRequests, TestEnvironment.Web.Requests.Count(r => r.Key.Trim('/') == "email"));

                txtUpdateEMail.Text = "user@mail.example";
                Assert.True(TestEnvironment.Get<RadButton>(form, "cmdUpdateEMail").Enabled);
                TestEnvironment.Call(form, "cmdUpdateEMail_Click", null, EventArgs.Empty);
                var request = TestEnvironment.Web.Requests.Last(r => r.Key.Trim('/') == "email").Value;
                Assert.Equal("user@mail.example", (string)request["EMail"]);
                Assert.Equal(clsGlobal.clsGlobal.g_SerialNo, (string)request["SerialNo"]);
                Assert.Equal("user@mail.example", new clsSQLite.clsSQLite().GetConfig("EMail", ""));
            }
        }
    }
}
