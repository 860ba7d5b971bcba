/*
 * Checks two parts of the libraries: clsLang loading a language file from the Language folder
 * under g_AppPath, and ShowMyMessage closing itself after its timeout. LoadLanguage stores the
 * code in Config before calling GetLanguage, so the code is taken from the database and not passed
 * directly. Both tests put the globals they change back in finally blocks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FolderProtect.Tests
{
    public class LibraryTests
    {
        private static void LoadLanguage(string szCode)
        {
            new clsSQLite.clsSQLite().SetConfig("LanguageCode", szCode);
            new clsLang.clsLang().GetLanguage();
        }

        [Fact]
        public void LanguageFileLoadsOverEnglishAndSwitchesBack()
        {
            TestEnvironment.Init();
            string szAppPath = clsGlobal.clsGlobal.g_AppPath;
            string szFolder = Path.Combine(TestEnvironment.Root, "App") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(szFolder, "Language"));
            // The file defines msg_exit and a key that matches no message. The load still
            // succeeds, and msg_logoff, which the file lacks, keeps its English "Log off", so the
            // file is laid over English.
            File.WriteAllText(Path.Combine(szFolder, "Language", "xx.xml"),
                "<Language code=\"xx\" name=\"Test\"><msg key=\"msg_exit\">X-Exit</msg><msg key=\"msg_nothing\">?</msg></Language>");
            try
            {
                clsGlobal.clsGlobal.g_AppPath = szFolder;
                Assert.Contains(new clsLang.clsLang().GetLanguageList(), l => l[0] == "xx" && l[1] == "Test");

                LoadLanguage("xx");
                Assert.Equal("xx", clsLang.clsLang.g_LanguageCode);
                Assert.Equal("X-Exit", clsLang.clsLang.msg_exit);
                Assert.Equal("Log off", clsLang.clsLang.msg_logoff);

                // No "zz" file exists, so the code falls back to "en", and msg_exit returns to
                // "Exit" rather than keeping "X-Exit".
                LoadLanguage("zz");
                Assert.Equal("en", clsLang.clsLang.g_LanguageCode);
                Assert.Equal("Exit", clsLang.clsLang.msg_exit);
            }
            finally
            {
                // Restores the real folder before English is loaded again, so later tests read the
                // shipped language files.
                clsGlobal.clsGlobal.g_AppPath = szAppPath;
                LoadLanguage("en");
            }
        }

        [Fact]
        public void MessageWindowClosesItselfAfterItsSeconds()
        {
            // With the automatic answer set to None, the window has to close through its
            // one-second timeout. That gives DialogResult.None after at least 0.9 s, and the text
            // is still recorded in Messages.
            TestEnvironment.AutoAnswer(DialogResult.None);
            try
            {
                DateTime start = DateTime.Now;
                DialogResult result = TestEnvironment.UI(() => new clsCommon.main().ShowMyMessage("timed", MessageBoxButtons.YesNo, clsCommon.main.MessageType.Question, 1));
                Assert.Equal(DialogResult.None, result);
                Assert.InRange((DateTime.Now - start).TotalSeconds, 0.9, 10);
                Assert.Contains("timed", TestEnvironment.Messages);
            }
            finally
            {
                // Restores the OK answer that the other tests expect.
                TestEnvironment.AutoAnswer(DialogResult.OK);
            }
        }
    }
}
