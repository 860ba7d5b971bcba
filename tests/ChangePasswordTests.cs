using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class ChangePasswordTests
    {
        private static T F<T>(FPMain form, string szName) => TestEnvironment.Get<T>(form, szName);

        private static void Change(FPMain form, string szCurrent, string szNew, string szConfirm)
        {
            F<RadTextBox>(form, "txtCurPassword").Text = szCurrent;
            F<RadTextBox>(form, "txtPassword").Text = szNew;
            F<RadTextBox>(form, "txtPasswordConfirm").Text = szConfirm;
            TestEnvironment.Call(form, "cmdChangePassword_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void ChangePassword_RefusesWrongOrMismatch_StoresHashAndAcceptsIt()
        {
            // The hash of "old" is stored before the form is created, so "old" is the current
            // password the handler compares against.
            TestEnvironment.Init();
            var sqlite = new clsSQLite.clsSQLite();
            sqlite.SetConfig("Password", clsCommon.main.HashPassword("old"));
            FPMain form = TestEnvironment.CreateMainForm();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            TestEnvironment.UI(() =>
            {
                // A one-character new password entered twice leaves the button disabled; the later
                // calls invoke the handler directly and so bypass this Enabled state.
                F<RadTextBox>(form, "txtPassword").Text = "a";
                F<RadTextBox>(form, "txtPasswordConfirm").Text = "a";
                Assert.False(F<RadButton>(form, "cmdChangePassword").Enabled);

                // A wrong current password, then a mismatched confirmation, give exactly these two
                // messages in this order, and the stored hash is still that of "old", so neither
                // attempt wrote anything.
                Change(form, "wrong", "new1", "new1");
                Change(form, "old", "new1", "new2");
                Assert.Equal(new[] { clsLang.clsLang.msg_password_wrong_current, clsLang.clsLang.msg_password_not_match }, TestEnvironment.Messages);
                Assert.Equal(clsCommon.main.HashPassword("old"), sqlite.GetConfig("Password", ""));

                F<RadCheckBox>(form, "chkSavePassword").IsChecked = true;
                Change(form, "old", "new1", "new1");
                string szHash = clsCommon.main.HashPassword("new1");
                Assert.Equal(szHash, sqlite.GetConfig("Password", ""));
                Assert.Equal("", F<RadTextBox>(form, "txtPassword").Text);
                Assert.Equal(szHash, (string)TestEnvironment.Web.Requests.Last(r => r.Key == "password").Value["Password"]);

                // Changing from "new1" succeeds only because the stored hash is the one the
                // current-password check uses; a fresh clsCommon.main then accepts "new2".
                Change(form, "new1", "new2", "new2");
                Assert.True(new clsCommon.main().CheckPassword("new2"));
            });
        }

        [Fact]
        public void UpdateEMail_RefusesMalformed_SendsAndStoresGoodOne()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            TestEnvironment.UI(() =>
            {
                int nRequests = TestEnvironment.Web.Requests.Count(r => r.Key == "email");
                F<RadTextBox>(form, "txtUpdateEMail").Text = "name.example";
                TestEnvironment.Call(form, "cmdUpdateEMail_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { clsLang.clsLang.msg_email_invalid }, TestEnvironment.Messages);
                Assert.Equal(nRequests, TestEnvironment.Web.Requests.Count(r => r.Key == "email"));

                // "name@domain" has no dot after the "@" and is still accepted. It enables the
                // button, is sent with the global serial number and is also stored under the
                // Config key "EMail".
                F<RadTextBox>(form, "txtUpdateEMail").Text = "name@domain";
                Assert.True(F<RadButton>(form, "cmdUpdateEMail").Enabled);
                TestEnvironment.Call(form, "cmdUpdateEMail_Click", null, EventArgs.Empty);
                var request = TestEnvironment.Web.Requests.Last(r => r.Key == "email").Value;
                Assert.Equal("name@domain", (string)request["EMail"]);
                Assert.Equal(clsGlobal.clsGlobal.g_SerialNo, (string)request["SerialNo"]);
                Assert.Equal("name@domain", new clsSQLite.clsSQLite().GetConfig("EMail", ""));
            });
        }
    }
}
