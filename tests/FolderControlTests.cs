using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    /// <summary>
    /// The Folder Control page (user items, predefined folders, other options) through FPMain.
    /// </summary>
    public class FolderControlTests
    {
        /// <summary>
        /// One connection object per test instance, used both to clear the tables in the
        /// constructor and to read back what Apply saved.
        /// </summary>
        private readonly clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();

        public FolderControlTests()
        {
            TestEnvironment.Init();
            // Runs before every test, because xUnit builds a new instance each time. Rows saved by
            // an earlier test would otherwise show up in the grids and in the expected policy
            // lists.
            sqlite.SQL_Execute("DELETE FROM FolderControl");
            sqlite.SQL_Execute("DELETE FROM PreDefinedFolder");
            sqlite.SQL_Execute("DELETE FROM Config WHERE Key LIKE 'FC.%'");
        }

        private static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets a distinct
            // folder name under Root.
            string szPath = Path.Combine(TestEnvironment.Root, "fc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(szPath);
            return szPath;
        }

        private static FPMain NewForm()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            TestEnvironment.UI(() => TestEnvironment.Get<RadPageView>(form, "mainPage").SelectedPage = TestEnvironment.Get<RadPageViewPage>(form, "mainPage_FolderControl"));
            return form;
        }

        private static void Apply(FPMain form)
        {
            TestEnvironment.Call(form, "cmdFCApply_Click", null, EventArgs.Empty);
        }

        private static bool Enabled(FPMain form, string szButton)
        {
            return TestEnvironment.UI(() => TestEnvironment.Get<RadButton>(form, szButton).Enabled);
        }

        [Fact]
        public void AddedFoldersWithDenyAccessAreSavedAndSent()
        {
            string szA = NewFolder(), szB = NewFolder();
            FPMain form = NewForm();
            RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridFolderControl");
            // Cast to object so the string array reaches AddFolderControlItems as its one
            // argument, instead of being taken as the whole argument list.
            TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA, szB });
            Assert.Equal(2, TestEnvironment.UI(() => grid.Rows.Count));
            // Adding rows hides the drop hint label and enables Apply.
            Assert.False(TestEnvironment.UI(() => TestEnvironment.Get<RadLabel>(form, "lblDropFolderControl").Visible));
            Assert.True(Enabled(form, "cmdFCApply"));

            // Only the second row is selected before the second item of the set-control menu is
            // clicked, so only szB gets DenyAccess. After Apply, its saved row has 1 where szA has
            // 0, and its policy line differs from szA's in the third flag.
            TestEnvironment.UI(() => { grid.ClearSelection(); grid.Rows[1].IsSelected = true; });
            TestEnvironment.Call(form, "cmdFCSetControl_Click", null, EventArgs.Empty);
            TestEnvironment.UI(() => TestEnvironment.Get<ContextMenuStrip>(form, "mnuFCSetControl").Items[1].PerformClick());
            Apply(form);
            Assert.False(Enabled(form, "cmdFCApply"));

            // ORDER BY rowid keeps insertion order, so the rows line up with the order in which
            // the folders were added.
            var rows = sqlite.SQL_Select("SELECT Path, DenyAccess FROM FolderControl ORDER BY rowid").Rows;
            Assert.Equal(new[] { szA + "|0", szB + "|1" }, rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1]));
            Assert.Equal(new[] { szA + "|2|0|0|0", szB + "|2|0|1|0" }, TestEnvironment.Service.Policies["FolderControl"]);
        }

        [Fact]
        public void CancelPutsBackTheSavedRows()
        {
            string szA = NewFolder();
            FPMain form = NewForm();
            RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridFolderControl");
            TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA });
            // Applying first makes szA the saved state. Select-all plus delete then empties the
            // grid, shows the drop label again and enables Cancel.
            Apply(form);
            TestEnvironment.Call(form, "cmdFCAddSelectAll_Click", null, EventArgs.Empty);
            TestEnvironment.Call(form, "cmdFCDeleteItems_Click", null, EventArgs.Empty);
            Assert.Equal(0, TestEnvironment.UI(() => grid.Rows.Count));
            Assert.True(TestEnvironment.UI(() => TestEnvironment.Get<RadLabel>(form, "lblDropFolderControl").Visible));
            Assert.True(Enabled(form, "cmdFCCancel"));

            TestEnvironment.Call(form, "cmdFCCancel_Click", null, EventArgs.Empty);
            // Cancel reloads the saved state: exactly one row, whose third cell holds szA's path.
            Assert.Equal(szA, TestEnvironment.UI(() => grid.Rows.Single().Cells[2].Value));
            Assert.False(Enabled(form, "cmdFCCancel"));
        }

        [Fact]
        public void SystemFolderIsRefusedAndRepeatedPathIsNotAdded()
        {
            string szA = NewFolder();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            FPMain form = TestEnvironment.CreateMainForm();
            RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridFolderControl");
            // The application folder is refused as a system folder: no row is added and
            // msg_not_allowed_system_folder is shown.
            TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { clsGlobal.clsGlobal.g_AppPath });
            Assert.Equal(0, TestEnvironment.UI(() => grid.Rows.Count));
            Assert.Contains(clsLang.clsLang.msg_not_allowed_system_folder, TestEnvironment.Messages);

            // szA and szA with a trailing separator count as one path, and adding szA again in a
            // second call adds nothing, so the three paths leave one row.
            TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA, szA + Path.DirectorySeparatorChar });
            TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA });
            Assert.Equal(1, TestEnvironment.UI(() => grid.Rows.Count));
        }

        [Fact]
        public void HeaderCheckSetsTheColumnAndNamesFollowTheLanguage()
        {
            // The static text is saved because the test overwrites it; the finally block puts it
            // back for later tests.
            string szDesktop = clsLang.clsLang.msg_predefined_desktop;
            try
            {
                FPMain form = TestEnvironment.CreateMainForm();
                RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridPreDefinedFolderControl");
                // Finds the row whose first cell holds the key and returns one of its cells.
                // Column 4 holds the resolved folder, for example the user profile's "Downloads",
                // and column 6 holds the display name.
                Func<string, int, object> cell = (szKey, nColumn) => TestEnvironment.UI(() => grid.Rows.First(r => (string)r.Cells[0].Value == szKey).Cells[nColumn].Value);
                Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads"), cell("Downloads", 4));

                // Turning the header of column 9 on sets that column in every row. After Apply,
                // seven rows have DenyAccess 1 and seven policy lines end in "|0|0|1|0".
                TestEnvironment.Call(form, "gridPreDefinedFolderControl_HeaderCellToggleStateChanged", grid,
                    new GridViewHeaderCellEventArgs(TestEnvironment.UI(() => grid.Columns[9]), ToggleState.On));
                Apply(form);
                Assert.Equal(7, Convert.ToInt32(sqlite.SQL_Select("SELECT COUNT(*) FROM PreDefinedFolder WHERE DenyAccess = 1").Rows[0][0]));
                Assert.Equal(7, TestEnvironment.Service.Policies["PreDefinedFolder"].Count(szLine => szLine.EndsWith("|0|0|1|0")));

                // After the language text changes, InitializeLanguage alone renames the Desktop
                // row, without creating a new form.
                clsLang.clsLang.msg_predefined_desktop = "바탕 화면";
                TestEnvironment.Call(form, "InitializeLanguage");
                Assert.Equal("바탕 화면", cell("Desktop", 6));
            }
            finally
            {
                clsLang.clsLang.msg_predefined_desktop = szDesktop;
            }
        }

        [Fact]
        public void AppliedOptionReachesTheService()
        {
            FPMain form = TestEnvironment.CreateMainForm();
            // Turning this option off enables Apply. Applying sends "BlockMountFolder|0" in the
            // OtherOption policy and stores "0" under "FC.BlockMountFolder", one of the keys the
            // constructor clears.
            TestEnvironment.UI(() => TestEnvironment.Get<RadCheckBox>(form, "chkBlockMountFolder").ToggleState = ToggleState.Off);
            Assert.True(Enabled(form, "cmdFCApply"));
            Apply(form);
            Assert.Contains("BlockMountFolder|0", TestEnvironment.Service.Policies["OtherOption"]);
            Assert.Equal("0", sqlite.GetConfig("FC.BlockMountFolder", ""));
        }
    }
}
