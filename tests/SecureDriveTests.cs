/*
 * Exercises the secure drive workflow of the main form: creating a container file, opening it with
 * either password, closing, renaming, deleting, backing it up to a zip and restoring it under
 * another name. It also checks the editors and the size sorting of the drive grids. xUnit builds a
 * new instance for each test, so each test gets its own temp folder, made in the constructor and
 * removed in Dispose, and a new FPMain. The helpers click handlers and set control texts through
 * TestEnvironment, and PickTestDrive offers only that folder as a drive, so containers land under
 * szRoot/FPSecureDrive.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Telerik.WinControls.UI;
using Xunit;

namespace FolderProtect.Tests
{
    public class SecureDriveTests : IDisposable
    {
        private readonly FPMain form;
        /// <summary>
        /// The random suffix keeps files left by an earlier run from colliding with this instance's
        /// files.
        /// </summary>
        private readonly string szRoot = Path.Combine(Path.GetTempPath(), "vds-" + Guid.NewGuid().ToString("N"));

        public SecureDriveTests()
        {
            TestEnvironment.Init();
            Directory.CreateDirectory(szRoot);
            form = TestEnvironment.CreateMainForm();
        }

        public void Dispose()
        {
            // The delete is recursive because containers, backups and restores sit in the
            // FPSecureDrive subfolder and in the root itself.
            Directory.Delete(szRoot, true);
        }

        private object Call(string szMethod, params object[] args)
        {
            // args is handed on as the params array itself, so its items become the method's
            // argument list rather than one array argument.
            return TestEnvironment.Call(form, szMethod, args);
        }

        private void Click(string szHandler)
        {
            // Handlers get a null sender and empty event data, which matches the two-parameter
            // signature that Call looks up by count.
            Call(szHandler, null, EventArgs.Empty);
        }

        private void SetText(string szControl, string szText)
        {
            Control control = TestEnvironment.Get<Control>(form, szControl);
            // Get only fetches the control; setting Text must happen on the UI thread.
            TestEnvironment.UI(() => control.Text = szText);
        }

        private RadGridView Grid(string szGrid)
        {
            return TestEnvironment.Get<RadGridView>(form, szGrid);
        }

        // The listed row's cells, or null when it is not listed.
        private object[] ListedRow(string szFilePath)
        {
            RadGridView grid = Grid("gridVDS");
            // Rows are matched on the full container path in cell 0. The tests read cell 3 as the
            // open mode ("", "RO" or "RW"), cell 2 as the drive name, and cell 1, which is filled
            // once a drive is open.
            return TestEnvironment.UI(() => grid.Rows.Where(x => (string)x.Cells[0].Value == szFilePath)
                .Select(x => Enumerable.Range(0, 8).Select(i => x.Cells[i].Value).ToArray()).FirstOrDefault());
        }

        // The test's temp folder stands for the drive, so nothing is written to a disk root.
        private void PickTestDrive(string szGrid)
        {
            RadGridView grid = Grid(szGrid);
            TestEnvironment.UI(() =>
            {
                // Clearing first leaves exactly one ticked candidate row, so the wizard cannot
                // pick a real drive.
                grid.Rows.Clear();
                // Sizes are in bytes: 100L << 30 is 107,374,182,400 (100 GiB) total, and 50L << 30
                // is 50 GiB free.
                grid.Rows.Add(true, szRoot, "Test", "Fixed", 100L << 30, 50L << 30);
            });
        }

        private static string NewName()
        {
            // Eight hex digits of a new GUID after "D" give names that are unique within a test
            // and always start with a letter.
            return "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private string CreateDrive(string szName)
        {
            // Next is clicked three times: after the name and passwords, after the drive is
            // picked, and once more to finish. The returned path is where the container is
            // expected to be, not a value read from the form.
            Click("cmdVDSCreate_Click");
            SetText("txtCreateName", szName);
            SetText("txtPassword_ReadWrite", "rw-pass");
            SetText("txtPassword_ReadOnly", "ro-pass");
            Click("cmdCreateNext_Click");
            PickTestDrive("gridCreateDrive");
            Click("cmdCreateNext_Click");
            Click("cmdCreateNext_Click");
            return Path.Combine(szRoot, "FPSecureDrive", szName + ".fpv");
        }

        private string Backup(string szFilePath, string szFolder)
        {
            Call("SelectVDSRow", szFilePath);
            Click("cmdVDSBackup_Click");
            Click("cmdBackupNext_Click");
            SetText("txtBackupFolder", szFolder);
            Click("cmdBackupNext_Click");
            // Single throws unless the folder holds exactly one zip, so a test may back up only
            // once into a given folder; the restore test writes bad.zip only after this call.
            return Directory.GetFiles(szFolder, "*.zip").Single();
        }

        [Fact]
        public void Create_MakesTheContainerAndListsIt()
        {
            string szFilePath = CreateDrive(NewName());

            Assert.True(File.Exists(szFilePath));
            Assert.NotNull(ListedRow(szFilePath));
            Control panCreateVDS = TestEnvironment.Get<Control>(form, "panCreateVDS");
            // The create panel must be hidden again once the wizard has finished.
            Assert.False(TestEnvironment.UI(() => panCreateVDS.Visible));
        }

        [Fact]
        public void Create_MissingNameOrDriveStopsNext()
        {
            TestEnvironment.AutoAnswer(DialogResult.OK);
            Click("cmdVDSCreate_Click");
            SetText("txtPassword_ReadWrite", "a");
            SetText("txtPassword_ReadOnly", "b");
            Click("cmdCreateNext_Click");
            // nCreateStep stays 0 while the name is empty; the passwords alone do not let the
            // wizard advance.
            Assert.Equal(0, TestEnvironment.Get<int>(form, "nCreateStep"));
            Assert.Contains(clsLang.clsLang.msg_vds_name_empty, TestEnvironment.Messages);

            SetText("txtCreateName", NewName());
            Click("cmdCreateNext_Click");
            RadGridView grid = Grid("gridCreateDrive");
            // Once the step has advanced to 1, emptying the drive list leaves nothing to select,
            // so the next click must stop there with a message.
            TestEnvironment.UI(() => grid.Rows.Clear());
            Click("cmdCreateNext_Click");
            Assert.Equal(1, TestEnvironment.Get<int>(form, "nCreateStep"));
            Assert.Contains(clsLang.clsLang.msg_vds_select_drive, TestEnvironment.Messages);
        }

        [Fact]
        public void DriveGrids_CapacityCellsOpenNoEditor()
        {
            foreach (string szGrid in new[] { "gridCreateDrive", "gridRestoreDrive" })
            {
                PickTestDrive(szGrid);
                // The check runs on the single DataGridView child of the grid. BeginEdit returns
                // false when no editor opens, so both capacity columns must refuse editing in both
                // wizards.
                DataGridView grid = Grid(szGrid).Controls.OfType<DataGridView>().Single();
                foreach (string szColumn in new[] { "TotalCapacity", "FreeCapacity" })
                {
                    Assert.False(TestEnvironment.UI(() =>
                    {
                        grid.CurrentCell = grid.Rows[0].Cells[szColumn];
                        return grid.BeginEdit(false);
                    }), szGrid + " " + szColumn);
                }
            }
        }

        [Fact]
        public void Open_TakesEitherPasswordRefusesAWrongOneAndCloses()
        {
            TestEnvironment.AutoAnswer(DialogResult.OK);
            string szFilePath = CreateDrive(NewName());

            // A wrong password returns "FAIL", shows a message and leaves the row's mode cell
            // empty.
            Assert.Equal("FAIL", Call("OpenSecureDrive", szFilePath, "wrong"));
            Assert.Contains(clsLang.clsLang.msg_vds_wrong_password, TestEnvironment.Messages);
            Assert.Equal("", ListedRow(szFilePath)[3]);

            // The read-only password opens the drive in "RO" mode and fills cell 1 of its row.
            Assert.Equal("RO", Call("OpenSecureDrive", szFilePath, "ro-pass"));
            Assert.Equal("RO", ListedRow(szFilePath)[3]);
            Assert.NotEqual("", ListedRow(szFilePath)[1]);

            Call("SelectVDSRow", szFilePath);
            Click("cmdVDSClose_Click");
            Assert.Equal("", ListedRow(szFilePath)[3]);

            // After closing, the same container opens again, and the read-write password gives
            // "RW".
            Assert.Equal("RW", Call("OpenSecureDrive", szFilePath, "rw-pass"));
        }

        [Fact]
        public void RenameAndDelete()
        {
            // Yes answers the delete confirmation.
            TestEnvironment.AutoAnswer(DialogResult.Yes);
            string szOther = CreateDrive(NewName());
            string szFilePath = CreateDrive(NewName());
            string szName = NewName();

            // Renaming to the name of the other listed drive must be refused with false.
            Assert.False((bool)Call("RenameSecureDrive", szFilePath, (string)ListedRow(szOther)[2]));
            Assert.True((bool)Call("RenameSecureDrive", szFilePath, szName));
            string szNewPath = Path.Combine(Path.GetDirectoryName(szFilePath), szName + ".fpv");
            Assert.False(File.Exists(szFilePath));
            Assert.True(File.Exists(szNewPath));
            // The renamed file keeps its folder and extension, and its row is found under the new
            // path with the new name.
            Assert.Equal(szName, ListedRow(szNewPath)[2]);

            Call("SelectVDSRow", szNewPath);
            Click("cmdVDSDelete_Click");
            Assert.Null(ListedRow(szNewPath));
            Assert.False(File.Exists(szNewPath));
            // Delete removes only the selected container and its row; the other drive stays
            // listed.
            Assert.NotNull(ListedRow(szOther));
        }

        [Fact]
        public void Backup_ZipHoldsTheContainer()
        {
            string szFilePath = CreateDrive(NewName());

            string szZip = Backup(szFilePath, szRoot);

            using (ZipFile zip = ZipFile.Read(szZip))
            using (MemoryStream stream = new MemoryStream())
            {
                // The zip entry is named after the container file, and its extracted bytes must
                // equal the container byte for byte.
                zip[Path.GetFileName(szFilePath)].Extract(stream);
                Assert.Equal(File.ReadAllBytes(szFilePath), stream.ToArray());
            }
        }

        [Fact]
        public void Restore_UnderANewNameListsTheSameContent()
        {
            TestEnvironment.AutoAnswer(DialogResult.OK);
            string szOriginalName = NewName();
            string szFilePath = CreateDrive(szOriginalName);
            string szZip = Backup(szFilePath, szRoot);
            string szName = NewName();

            // a backup whose data breaks off: the restore fails and leaves no file under the name
            string szBad = Path.Combine(szRoot, "bad.zip");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("bad.fpv", new byte[100000]);
                zip.Save(szBad);
            }
            byte[] bad = File.ReadAllBytes(szBad);
            // A zip local file header is 30 bytes long, with the name length at offset 26 and the
            // extra field length at offset 28, so this index is the first byte of the entry's
            // compressed data.
            bad[30 + BitConverter.ToUInt16(bad, 26) + BitConverter.ToUInt16(bad, 28)] = 0x07; // an invalid deflate block
            File.WriteAllBytes(szBad, bad);
            Click("cmdVDSRestore_Click");
            SetText("txtRestoreFile", szBad);
            Click("cmdRestoreNext_Click");
            Click("cmdRestoreNext_Click");
            SetText("txtRestoreName", szName);
            Click("cmdRestoreNext_Click");
            PickTestDrive("gridRestoreDrive");
            Click("cmdRestoreNext_Click");
            // The failure must show in the status label, and no partial container may remain under
            // the chosen name.
            Assert.Equal(clsLang.clsLang.msg_vds_restore_fail, TestEnvironment.UI(() => TestEnvironment.Get<Control>(form, "lblRestoreStatus").Text));
            Assert.False(File.Exists(Path.Combine(szRoot, "FPSecureDrive", szName + ".fpv")));

            Click("cmdVDSRestore_Click");
            SetText("txtRestoreFile", szZip);
            Click("cmdRestoreNext_Click");
            Click("cmdRestoreNext_Click");
            Control txtRestoreName = TestEnvironment.Get<Control>(form, "txtRestoreName");
            // With a good backup, the name field is prefilled with the original drive name.
            Assert.Equal(szOriginalName, TestEnvironment.UI(() => txtRestoreName.Text));
            Click("cmdRestoreNext_Click");
            // The original drive still uses that name, so Next refuses it before the drive step.
            Assert.Contains(clsLang.clsLang.msg_vds_name_in_use, TestEnvironment.Messages);
            SetText("txtRestoreName", szName);
            Click("cmdRestoreNext_Click");
            PickTestDrive("gridRestoreDrive");
            Click("cmdRestoreNext_Click");

            string szRestored = Path.Combine(szRoot, "FPSecureDrive", szName + ".fpv");
            // The restored file must be identical to the original and must open with its
            // read-write password.
            Assert.Equal(File.ReadAllBytes(szFilePath), File.ReadAllBytes(szRestored));
            Assert.Equal(szName, ListedRow(szRestored)[2]);
            Assert.Equal("RW", Call("OpenSecureDrive", szRestored, "rw-pass"));
        }

        [Fact]
        public void SortsSizesByValueNotByText()
        {
            RadGridView grid = Grid("gridVDS");
            GridViewCustomSortingEventArgs args = TestEnvironment.UI(() =>
            {
                grid.Rows.Clear();
                grid.Rows.Add("a", "", "a", "", DBNull.Value, 16L << 30, 0L, "");
                grid.Rows.Add("b", "", "b", "", DBNull.Value, 4L << 30, 0L, "");
                grid.MasterTemplate.SortDescriptors.Clear();
                grid.MasterTemplate.SortDescriptors.Add(new Telerik.WinControls.Data.SortDescriptor("MaxSize", System.ComponentModel.ListSortDirection.Descending));
                // The handler gets the two rows directly, as the grid would pass them when
                // comparing under the MaxSize descending descriptor.
                return new GridViewCustomSortingEventArgs(grid.MasterTemplate, grid.Rows[0], grid.Rows[1]);
            });

            Call("gridVDS_CustomSorting", grid, args);

            Assert.True(args.Handled);
            // Descending by value puts 16 GiB (17,179,869,184 bytes) first, so the result must be
            // negative. Comparing the digit texts "17179869184" and "4294967296" would give the
            // opposite order.
            Assert.True(args.SortResult < 0);
        }
    }
}
