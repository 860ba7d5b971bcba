using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class OptionTests
    {
        private const string szRunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private static object RunValue()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(szRunKey))
            {
                return key.GetValue(clsGlobal.clsGlobal.g_ProcessName);
            }
        }

        [Fact]
        public void AutoRun_WritesAndRemovesRunValue()
        {
            TestEnvironment.Init();
            using (FPMain form = TestEnvironment.CreateMainForm())
            {
                var chkAutoRun = TestEnvironment.Get<RadCheckBox>(form, "chkAutoRun");
                chkAutoRun.Checked = true;
                Assert.True(TestEnvironment.Get<RadButton>(form, "cmdOptionApply").Enabled);
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                Assert.NotNull(RunValue());

                chkAutoRun.Checked = false;
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                Assert.Null(RunValue());
            }
        }

        [Fact]
        public void Language_SwitchChangesCaptions()
        {
            TestEnvironment.Init();
            using (FPMain form = TestEnvironment.CreateMainForm())
            {
                var cboLanguage = TestEnvironment.Get<RadDropDownList>(form, "cboLanguage");
                var chkAutoRun = TestEnvironment.Get<RadCheckBox>(form, "chkAutoRun");
                string szEnglish = chkAutoRun.Text;
                try
                {
                    cboLanguage.SelectedIndex = 1;
                    Assert.NotEqual("en", new clsSQLite.clsSQLite().GetConfig("LanguageCode", "en"));
                    Assert.NotEqual(szEnglish, chkAutoRun.Text);
                    Assert.Equal(clsLang.clsLang.msg_restart_msg_01, chkAutoRun.Text);
                }
                finally
                {
                    cboLanguage.SelectedIndex = 0;
                }
                Assert.Equal(szEnglish, chkAutoRun.Text);
            }
        }

        [Fact]
        public void Options_AppliedAreReadBack_HotKeyNeedsModifier()
        {
            TestEnvironment.Init();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            using (FPMain form = TestEnvironment.CreateMainForm())
            {
                TestEnvironment.Get<RadCheckBox>(form, "chkUsingIdleTime").Checked = true;
                TestEnvironment.Get<RadSpinEditor>(form, "intIdleTime").Value = 30;
                TestEnvironment.Get<RadCheckBox>(form, "chkUsingHotKey").Checked = true;
                TestEnvironment.Get<RadCheckBox>(form, "chkCtrl").Checked = false;
                TestEnvironment.Get<RadCheckBox>(form, "chkAlt").Checked = false;
                TestEnvironment.Get<RadCheckBox>(form, "chkShift").Checked = false;
                TestEnvironment.Messages.Clear();
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { clsLang.clsLang.msg_hotkey_need_modifier }, TestEnvironment.Messages);

                TestEnvironment.Get<RadCheckBox>(form, "chkAlt").Checked = true;
                TestEnvironment.Get<RadDropDownList>(form, "cboHotKey").SelectedIndex = 7;
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                Assert.False(TestEnvironment.Get<RadButton>(form, "cmdOptionApply").Enabled);

                TestEnvironment.Get<RadSpinEditor>(form, "intIdleTime").Value = 45;
                TestEnvironment.Call(form, "cmdOptionCancel_Click", null, EventArgs.Empty);
                Assert.Equal(30, TestEnvironment.Get<RadSpinEditor>(form, "intIdleTime").Value);
            }
            using (FPMain form = TestEnvironment.CreateMainForm())
            {
                Assert.True(TestEnvironment.Get<RadCheckBox>(form, "chkUsingIdleTime").Checked);
                Assert.Equal(30, TestEnvironment.Get<RadSpinEditor>(form, "intIdleTime").Value);
                Assert.True(TestEnvironment.Get<RadCheckBox>(form, "chkUsingHotKey").Checked);
                Assert.True(TestEnvironment.Get<RadCheckBox>(form, "chkAlt").Checked);
                Assert.False(TestEnvironment.Get<RadCheckBox>(form, "chkCtrl").Checked);
                Assert.Equal(7, TestEnvironment.Get<RadDropDownList>(form, "cboHotKey").SelectedIndex);
            }
        }
    }
}
