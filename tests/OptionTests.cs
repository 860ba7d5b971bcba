/*
 * Drives the main form's option controls through reflection and checks what applying them leaves
 * behind: the current user's Run registry value, the stored language and caption text, and
 * settings read back by a second form. Each test builds a fresh FPMain and runs its steps inside
 * TestEnvironment.UI, so control access and handler calls happen on the shared UI thread, and the
 * nested F calls run inline there. Settings stay in the shared database between tests, so the
 * language test puts the first entry back before it ends.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class OptionTests
    {
        private static T F<T>(FPMain form, string szName) => TestEnvironment.Get<T>(form, szName);

        /// <summary>
        /// CreateSubKey opens the Run key and creates it if it is absent, so reading never fails on
        /// a missing key. GetValue returns null when no value carries the process name, and that
        /// null is how removal is detected.
        /// </summary>
        private static object RunValue()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                return key.GetValue(clsGlobal.clsGlobal.g_ProcessName);
            }
        }

        [Fact]
        public void AutoRun_WritesAndRemovesRunValue()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            TestEnvironment.UI(() =>
            {
                // Ticking the box alone must enable Apply; the registry value is written only once
                // cmdOptionApply_Click runs.
                F<RadCheckBox>(form, "chkAutoRun").IsChecked = true;
                Assert.True(F<RadButton>(form, "cmdOptionApply").Enabled);
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                Assert.NotNull(RunValue());

                // Unticking and applying again must delete the value rather than blank it, since
                // RunValue has to return null afterwards.
                F<RadCheckBox>(form, "chkAutoRun").IsChecked = false;
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                Assert.Null(RunValue());
            });
        }

        [Fact]
        public void Language_SwitchChangesCaptions()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            TestEnvironment.UI(() =>
            {
                RadCheckBox chkAutoRun = F<RadCheckBox>(form, "chkAutoRun");
                string szEnglish = chkAutoRun.Text;
                try
                {
                    F<RadDropDownList>(form, "cboLanguage").SelectedIndex = 1;
                    // The stored code must differ from "en", so the switch was persisted and not
                    // only shown on screen.
                    Assert.NotEqual("en", new clsSQLite.clsSQLite().GetConfig("LanguageCode", "en"));
                    Assert.NotEqual(szEnglish, chkAutoRun.Text);
                    // clsLang is read after the switch, so this is the text of the language at
                    // index 1, not the English caption captured above.
                    Assert.Equal(clsLang.clsLang.msg_restart_msg_01, chkAutoRun.Text);
                }
                finally
                {
                    // This runs even when an assertion fails, because the language code stays in
                    // the shared database and later tests expect English captions.
                    F<RadDropDownList>(form, "cboLanguage").SelectedIndex = 0;
                }
                Assert.Equal(szEnglish, chkAutoRun.Text);
            });
        }

        [Fact]
        public void Options_AppliedAreReadBack_HotKeyNeedsModifier()
        {
            // AutoAnswer is called before the form exists and also clears Messages, so every
            // dialog from here on, including the modifier warning, is closed with OK and recorded.
            TestEnvironment.AutoAnswer(DialogResult.OK);
            FPMain form = TestEnvironment.CreateMainForm();
            TestEnvironment.UI(() =>
            {
                F<RadCheckBox>(form, "chkUsingIdleTime").IsChecked = true;
                F<RadSpinEditor>(form, "intIdleTime").Value = 30;
                F<RadCheckBox>(form, "chkUsingHotKey").IsChecked = true;
                F<RadCheckBox>(form, "chkCtrl").IsChecked = false;
                F<RadCheckBox>(form, "chkAlt").IsChecked = false;
                F<RadCheckBox>(form, "chkShift").IsChecked = false;
                // A hot key with none of Ctrl, Alt or Shift must be refused with exactly one
                // warning, and Apply stays enabled, which shows that nothing was saved.
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { clsLang.clsLang.msg_hotkey_need_modifier }, TestEnvironment.Messages);
                Assert.True(F<RadButton>(form, "cmdOptionApply").Enabled);

                F<RadCheckBox>(form, "chkAlt").IsChecked = true;
                F<RadDropDownList>(form, "cboHotKey").SelectedIndex = 7;
                TestEnvironment.Call(form, "cmdOptionApply_Click", null, EventArgs.Empty);
                // Alt plus the key at index 7 is accepted, and the disabled Apply button marks the
                // settings as saved.
                Assert.False(F<RadButton>(form, "cmdOptionApply").Enabled);

                F<RadSpinEditor>(form, "intIdleTime").Value = 45;
                // Cancel reloads the saved values, so the unsaved 45 goes back to 30.
                TestEnvironment.Call(form, "cmdOptionCancel_Click", null, EventArgs.Empty);
                Assert.Equal(30m, F<RadSpinEditor>(form, "intIdleTime").Value);
            });

            // A new form reads its settings only from storage, so these checks prove that the
            // applied values were persisted, including Ctrl staying off.
            form = TestEnvironment.CreateMainForm();
            TestEnvironment.UI(() =>
            {
                Assert.True(F<RadCheckBox>(form, "chkUsingIdleTime").IsChecked);
                Assert.Equal(30m, F<RadSpinEditor>(form, "intIdleTime").Value);
                Assert.True(F<RadCheckBox>(form, "chkUsingHotKey").IsChecked);
                Assert.True(F<RadCheckBox>(form, "chkAlt").IsChecked);
                Assert.False(F<RadCheckBox>(form, "chkCtrl").IsChecked);
                Assert.Equal(7, F<RadDropDownList>(form, "cboHotKey").SelectedIndex);
            });
        }
    }
}
