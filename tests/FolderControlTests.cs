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
    /// The Folder Control page (J3 user items, J4 predefined folders, J5 other options) through FPMain.
    /// </summary>
    public class FolderControlTests
    {
        private readonly clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();

        public FolderControlTests()
        {
            TestEnvironment.Init();
            sqlite.SQL_Execute("DELETE FROM FolderControl");
            sqlite.SQL_Execute("DELETE FROM PreDefinedFolder");
            sqlite.SQL_Execute("DELETE FROM Config WHERE Key LIKE 'FC.%'");
        }

        private static string NewFolder()
        {
            string szPath = Path.Combine(Path.GetTempPath(), "fc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(szPath);
            return szPath;
        }

        private static FPMain NewForm()
        {
            return TestEnvironment.CreateMainForm();
        }

        private static void Apply(FPMain form)
        {
            TestEnvironment.Call(form, "cmdFCApply_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void AddedFoldersWithDenyAccessAreSavedAndSent()
        {
            string szA = NewFolder(), szB = NewFolder();
            using (FPMain form = NewForm())
            {
                RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridFolderControl");
                TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA, szB });
                Assert.Equal(2, grid.Rows.Count);
                Assert.False(TestEnvironment.Get<RadLabel>(form, "lblDropFolderControl").Visible);
                Assert.True(TestEnvironment.Get<RadButton>(form, "cmdFCApply").Enabled);

                grid.Rows[1].IsSelected = true;
                TestEnvironment.Call(form, "SetFolderControlCheck", 5);
                Apply(form);
                Assert.False(TestEnvironment.Get<RadButton>(form, "cmdFCApply").Enabled);
            }
            var rows = sqlite.SQL_Select("SELECT Path, DenyAccess FROM FolderControl ORDER BY rowid").Rows;
            Assert.Equal(new[] { szA + "|0", szB + "|1" }, rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1]));
            var policy = TestEnvironment.Service.Policies["FolderControl"];
            Assert.Equal(2, policy.Count);
            Assert.Equal(szA + "|2|0|0|0", policy[0]);
            Assert.Equal(szB + "|2|0|1|0", policy[1]);
        }

        [Fact]
        public void CancelPutsBackTheSavedRows()
        {
            string szA = NewFolder();
            using (FPMain form = NewForm())
            {
                RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridFolderControl");
                TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA });
                Apply(form);
                TestEnvironment.Call(form, "cmdFCAddSelectAll_Click", null, EventArgs.Empty);
                TestEnvironment.Call(form, "cmdFCDeleteItems_Click", null, EventArgs.Empty);
                Assert.Equal(0, grid.Rows.Count);
                Assert.True(TestEnvironment.Get<RadLabel>(form, "lblDropFolderControl").Visible);
                Assert.True(TestEnvironment.Get<RadButton>(form, "cmdFCCancel").Enabled);

                TestEnvironment.Call(form, "cmdFCCancel_Click", null, EventArgs.Empty);
                Assert.Equal(szA, grid.Rows.Single().Cells[2].Value);
                Assert.False(TestEnvironment.Get<RadButton>(form, "cmdFCCancel").Enabled);
            }
        }

        [Fact]
        public void SystemFolderIsRefusedAndRepeatedPathIsNotAdded()
        {
            string szA = NewFolder();
            TestEnvironment.Messages.Clear();
            TestEnvironment.AutoAnswer(DialogResult.OK);
            using (FPMain form = NewForm())
            {
                RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridFolderControl");
                string szSystem = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
                if (szSystem == "")
                    szSystem = "/usr";
                TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szSystem });
                Assert.Equal(0, grid.Rows.Count);
                Assert.Contains(clsLang.clsLang.msg_not_allowed_system_folder, TestEnvironment.Messages);

                TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA, szA + Path.DirectorySeparatorChar });
                TestEnvironment.Call(form, "AddFolderControlItems", (object)new[] { szA });
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void HeaderCheckSetsTheColumnAndNamesFollowTheLanguage()
        {
            string szDesktop = clsLang.clsLang.msg_predefined_desktop;
            try
            {
                using (FPMain form = NewForm())
                {
                    RadGridView grid = TestEnvironment.Get<RadGridView>(form, "gridPreDefinedFolderControl");
                    Assert.True(grid.Rows.Count >= 7);
                    Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads"),
                        grid.Rows.First(r => (string)r.Cells[0].Value == "Downloads").Cells[4].Value);

                    TestEnvironment.Call(form, "gridPreDefinedFolderControl_HeaderCellToggleStateChanged", grid,
                        new GridViewHeaderCellEventArgs(grid.Columns[9], ToggleState.On));
                    Assert.All(grid.Rows, r => Assert.Equal(true, r.Cells[9].Value));
                    Apply(form);
                    Assert.Equal(grid.Rows.Count, Convert.ToInt32(sqlite.SQL_Select("SELECT COUNT(*) FROM PreDefinedFolder WHERE DenyAccess = 1").Rows[0][0]));

                    clsLang.clsLang.msg_predefined_desktop = "바탕 화면";
                    TestEnvironment.Call(form, "InitializeLanguage");
                    Assert.Equal("바탕 화면", grid.Rows.First(r => (string)r.Cells[0].Value == "Desktop").Cells[6].Value);
                }
            }
            finally
            {
                clsLang.clsLang.msg_predefined_desktop = szDesktop;
            }
        }

        [Fact]
        public void AppliedOptionReachesTheService()
        {
            using (FPMain form = NewForm())
            {
                TestEnvironment.Get<RadCheckBox>(form, "chkBlockMountFolder").ToggleState = ToggleState.Off;
                Assert.True(TestEnvironment.Get<RadButton>(form, "cmdFCApply").Enabled);
                Apply(form);
            }
            Assert.Contains("BlockMountFolder|0", TestEnvironment.Service.Policies["OtherOption"]);
            Assert.Equal("0", sqlite.GetConfig("FC.BlockMountFolder", ""));
        }
    }
}
