/*
 * Exercises the program as a whole: Program.Main run by reflection, the uninstall window's
 * password check, logging off to the tray, and the fallback for the intro PDF. Each test instance
 * runs TestEnvironment.Init first. Wait polls for windows and states that appear on other threads.
 * Statics, the environment and the fake service's flags that a test changes are restored in
 * finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class MainTests
    {
        public MainTests()
        {
            TestEnvironment.Init();
        }

        private static void RunProgram(params string[] args)
        {
            // Program and its Main are looked up by name with NonPublic binding and invoked by
            // reflection. The string[] is wrapped in an object array because Main takes one
            // parameter.
            MethodInfo main = typeof(FPMain).Assembly.GetType("FolderProtect.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { args });
        }

        /// <summary>
        /// Calls find up to 200 times at 100 ms intervals, about 20 seconds in all. It returns the
        /// first non-null value, or throws TimeoutException.
        /// </summary>
        private static T Wait<T>(Func<T> find) where T : class
        {
            for (int i = 0; i < 200; i++)
            {
                T value = find();
                if (value != null)
                    return value;
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        [Fact]
        public void SecondStartInTheSameProcessIsRefused()
        {
            // Program.Main overwrites these statics from App.config; the service it waits for is its own.
            string szPipe = clsCommon.main.G_PipeName, szData = clsGlobal.clsGlobal.g_DataPath, szLog = clsGlobal.clsGlobal.g_LogPath;
            string szApp = clsGlobal.clsGlobal.g_AppPath, szWeb = clsGlobal.clsGlobal.g_WebServerUrl;
            string szConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Points XDG_CONFIG_HOME under the test root while Main runs; the finally block
            // restores the previous value, including null.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(TestEnvironment.Root, "Config"));
            FIntServ.PipeServer service = new FIntServ.PipeServer(Environment.Is64BitOperatingSystem ? "FAcc-Pipe-x64" : "FAcc-Pipe-x86", Path.Combine(TestEnvironment.Root, "Service2"));
            service.Start();
            try
            {
                // The first start runs on its own STA thread because Main blocks while its
                // uninstall window is open. Cancel is invoked on that window's thread, and Main
                // must return within 30 s, leaving ExitCode at 1.
                Thread first = new Thread(() => RunProgram("/uninstall"));
                first.SetApartmentState(ApartmentState.STA);
                first.Start();
                frmUninstall form = Wait(() => Application.OpenForms.OfType<frmUninstall>().FirstOrDefault(f => f.Visible));
                form.Invoke((Action)(() => typeof(frmUninstall).GetMethod("cmdCancel_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty })));
                Assert.True(first.Join(30000));
                Assert.Equal(1, Environment.ExitCode);

                // The second start runs in the same process. It must open no window and show
                // exactly one notice, either msg_already_running or msg_switch_user formatted with
                // an empty name.
                TestEnvironment.AutoAnswer(DialogResult.OK);
                int nForms = TestEnvironment.UI(() => Application.OpenForms.Count);
                TestEnvironment.UI(() => RunProgram());
                Assert.Equal(nForms, TestEnvironment.UI(() => Application.OpenForms.Count));
                string szNotice = Assert.Single(TestEnvironment.Messages);
                Assert.Contains(szNotice, new[] { clsLang.clsLang.msg_already_running, string.Format(clsLang.clsLang.msg_switch_user, "") });
            }
            finally
            {
                service.Stop();
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", szConfigHome);
                Environment.ExitCode = 0;
                clsCommon.main.G_PipeName = szPipe;
                clsGlobal.clsGlobal.g_DataPath = szData;
                clsGlobal.clsGlobal.g_LogPath = szLog;
                clsGlobal.clsGlobal.g_AppPath = szApp;
                clsGlobal.clsGlobal.g_WebServerUrl = szWeb;
                // Reconnects after g_DataPath is put back, so later tests use the test database
                // again.
                new clsSQLite.clsSQLite().SQL_Connect(true);
            }
        }

        [Fact]
        public void UninstallNeedsTheRightPassword()
        {
            // while no password is stored, the empty entry is the right one
            new clsSQLite.clsSQLite().SetConfig("Password", "");
            TestEnvironment.AutoAnswer(DialogResult.OK);
            // With no password stored, OK with an empty box succeeds: no message, uninstall code 0
            // and the service marked uninstalled. Both are reset before the second part.
            frmUninstall form = TestEnvironment.UI(() => { frmUninstall f = new frmUninstall(); f.Show(); return f; });
            TestEnvironment.Call(form, "cmdOK_Click", null, EventArgs.Empty);
            Assert.Empty(TestEnvironment.Messages);
            Assert.Equal(0, clsGlobal.clsGlobal.g_UninstallCode);
            Assert.True(TestEnvironment.Service.Uninstalled);
            clsGlobal.clsGlobal.g_UninstallCode = 1;
            TestEnvironment.Service.Uninstalled = false;

            new clsSQLite.clsSQLite().SetConfig("Password", clsCommon.main.HashPassword("secret"));
            form = TestEnvironment.UI(() => { frmUninstall f = new frmUninstall(); f.Show(); return f; });
            RadTextBox txtPassword = TestEnvironment.Get<RadTextBox>(form, "txtPassword");
            try
            {
                // An empty entry and a wrong one each give their own message, in this order, and
                // leave the form open, the uninstall code at 1 and the service untouched.
                foreach (string szPassword in new[] { "", "wrong" })
                {
                    TestEnvironment.UI(() => txtPassword.Text = szPassword);
                    TestEnvironment.Call(form, "cmdOK_Click", null, EventArgs.Empty);
                    Assert.False(form.IsDisposed);
                }
                Assert.Equal(new[] { clsLang.clsLang.msg_uninstall_empty_password, clsLang.clsLang.msg_uninstall_wrong_password }, TestEnvironment.Messages);
                Assert.Equal(1, clsGlobal.clsGlobal.g_UninstallCode);
                Assert.False(TestEnvironment.Service.Uninstalled);

                // The right password sets code 0, uninstalls and disposes the form.
                TestEnvironment.UI(() => txtPassword.Text = "secret");
                TestEnvironment.Call(form, "cmdOK_Click", null, EventArgs.Empty);
                Assert.Equal(0, clsGlobal.clsGlobal.g_UninstallCode);
                Assert.True(TestEnvironment.Service.Uninstalled);
                Assert.True(TestEnvironment.UI(() => form.IsDisposed));
            }
            finally
            {
                clsGlobal.clsGlobal.g_UninstallCode = 1;
                TestEnvironment.Service.Uninstalled = false;
                // Disposes the form in case an assertion failed while it was still open.
                TestEnvironment.UI(() => form.Dispose());
            }
        }

        [Fact]
        public void LogOffTellsTheServiceAndGoesToTheTray()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            NotifyIcon notify = TestEnvironment.Get<NotifyIcon>(form, "MyNotify");
            // A new form starts logged on.
            Assert.Equal("LogOn", TestEnvironment.Service.LogState);

            // Answering No to the confirmation leaves the log state unchanged.
            TestEnvironment.AutoAnswer(DialogResult.No);
            TestEnvironment.Call(form, "cmdLogOff_Click", null, EventArgs.Empty);
            Assert.Equal("LogOn", TestEnvironment.Service.LogState);

            // Answering Yes shows msg_status_logoff, tells the service "LogOff", hides the form
            // and leaves the tray icon visible.
            TestEnvironment.AutoAnswer(DialogResult.Yes);
            TestEnvironment.Call(form, "cmdLogOff_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { clsLang.clsLang.msg_status_logoff }, TestEnvironment.Messages);
            Assert.Equal("LogOff", TestEnvironment.Service.LogState);
            Assert.False(TestEnvironment.UI(() => form.Visible));
            Assert.True(notify.Visible);

            // Opening the console from the tray menu logs on again and shows the form.
            TestEnvironment.Call(form, "mnuViewConsole_Click", null, EventArgs.Empty);
            Assert.Equal("LogOn", TestEnvironment.Service.LogState);
            Assert.True(TestEnvironment.UI(() => form.Visible));

            // The window's close box only hides it; Exit, once confirmed, ends it.
            TestEnvironment.UI(() => form.Close());
            Assert.False(TestEnvironment.UI(() => form.Visible || form.IsDisposed));
            // The Yes answer set earlier also confirms Exit. Wait then polls until the form is
            // disposed and throws TimeoutException if that takes about 20 s.
            TestEnvironment.Call(form, "mnuExit_Click", null, EventArgs.Empty);
            Wait(() => TestEnvironment.UI(() => form.IsDisposed) ? form : null);
        }

        [Fact]
        public void IntroPageFallsBackToTheEnglishPdf()
        {
            // No Korean intro ships, so the English one is chosen and shown.
            clsLang.clsLang.g_LanguageCode = "ko";
            try
            {
                FPMain form = TestEnvironment.CreateMainForm();
                // Reads the form's private field holding the chosen PDF path.
                string szPdf = TestEnvironment.Get<string>(form, "szIntroPDFFile");
                Assert.EndsWith("FPIntro_en.pdf", szPdf);
                RadPdfViewer pdfIntro = TestEnvironment.Get<RadPdfViewer>(form, "pdfIntro");
                Assert.True(File.Exists(szPdf));
                // The viewer's Text is the file name alone, not the full path.
                Assert.Equal("FPIntro_en.pdf", TestEnvironment.UI(() => pdfIntro.Text));
            }
            finally
            {
                clsLang.clsLang.g_LanguageCode = "en";
            }
        }
    }
}
