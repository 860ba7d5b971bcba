/*
 * Tests the main form's shredding page: adding files and folders to gridShred, shredding them, the
 * button states, the trash folder and free space. Each test gets a new form and a Yes answer from
 * the constructor, which also clears the recorded messages, and works in fresh folders under
 * TestEnvironment.Root. The tests rely on Unix tools, ln for a hard link and mount and umount for
 * a small tmpfs, and on XDG_DATA_HOME to locate the trash.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using Xunit.Abstractions;

namespace FolderProtect.Tests
{
    public class ShredFilesTests
    {
        private readonly ITestOutputHelper output;
        private readonly FPMain form;
        private readonly RadGridView grid;

        public ShredFilesTests(ITestOutputHelper output)
        {
            this.output = output;
            TestEnvironment.Init();
            form = TestEnvironment.CreateMainForm();
            grid = TestEnvironment.Get<RadGridView>(form, "gridShred");
            // Yes confirms the shred prompt. It is set last, so messages shown while the form
            // loaded are cleared.
            TestEnvironment.AutoAnswer(DialogResult.Yes);
        }

        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(TestEnvironment.Root, "shred-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        private static int Run(string szFile, string szArgs)
        {
            // The tool runs directly, without a shell, and its exit code is returned; ln and mount
            // report success with 0.
            Process process = Process.Start(new ProcessStartInfo(szFile, szArgs) { UseShellExecute = false, RedirectStandardError = true });
            process.WaitForExit();
            return process.ExitCode;
        }

        private bool Enabled(string szName)
        {
            Control ctl = TestEnvironment.Get<Control>(form, szName);
            return TestEnvironment.UI(() => ctl.Enabled);
        }

        [Fact]
        public void ShredItems_OverwritesAndRemovesFilesAndFolders_EmptiesTheList()
        {
            string szDir = NewFolder();
            string szFile = Path.Combine(szDir, "a.txt"), szFolder = Path.Combine(szDir, "sub");
            // 100,000 'A' bytes make overwriting measurable when the data is read through the hard
            // link below.
            byte[] data = Enumerable.Repeat((byte)'A', 100000).ToArray();
            File.WriteAllBytes(szFile, data);
            File.WriteAllText(Path.Combine(szDir, "b.txt"), "secret");
            Directory.CreateDirectory(szFolder);
            File.WriteAllText(Path.Combine(szFolder, "c.txt"), "inner");
            // a hard link elsewhere keeps the file's bytes after its name is gone
            string szLink = Path.Combine(NewFolder(), "link");
            // The link must succeed, because reading through szLink later shows whether the shred
            // overwrote the shared data in place.
            Assert.Equal(0, Run("ln", "\"" + szFile + "\" \"" + szLink + "\""));

            // The cast to object keeps the array as one argument instead of letting it fill Call's
            // params list.
            TestEnvironment.Call(form, "AddShredItems", (object)new[] { szFile, Path.Combine(szDir, "b.txt"), szFolder });
            // Cell 0 holds the item type: "1" for each file and "2" for the folder, in the order
            // given.
            Assert.Equal(new[] { "1", "1", "2" }, TestEnvironment.UI(() => grid.Rows.Select(r => (string)r.Cells[0].Value).ToArray()));
            Assert.True(Enabled("cmdShredFiles"));

            TestEnvironment.Call(form, "cmdShredFiles_Click", null, EventArgs.Empty);
            Assert.Equal(0, TestEnvironment.UI(() => grid.Rows.Count));
            Assert.Empty(Directory.GetFileSystemEntries(szDir));
            byte[] after = File.ReadAllBytes(szLink);
            Assert.Equal(data.Length, after.Length);
            // The link keeps its 100,000-byte length, but fewer than 1,000 of those bytes may
            // still be 'A', so the contents were overwritten and not only unlinked.
            Assert.True(after.Count(b => b == (byte)'A') < 1000);
            // Exactly two dialogs are expected: the confirmation, then the completion message.
            Assert.Equal(new[] { clsLang.clsLang.msg_shred_confirm, clsLang.clsLang.msg_shred_complete }, TestEnvironment.Messages);
        }

        [Fact]
        public void ShredItems_AFileInUseStaysListedAndIsReported()
        {
            string szDir = NewFolder();
            string szBusy = Path.Combine(szDir, "busy.txt"), szFree = Path.Combine(szDir, "free.txt");
            File.WriteAllText(szBusy, "busy");
            File.WriteAllText(szFree, "free");
            TestEnvironment.Call(form, "AddShredItems", (object)new[] { szBusy, szFree });
            // The stream is held open, with read-only sharing, for exactly the duration of the
            // click.
            using (new FileStream(szBusy, FileMode.Open, FileAccess.Read, FileShare.Read))
                TestEnvironment.Call(form, "cmdShredFiles_Click", null, EventArgs.Empty);

            // Only the failed item stays listed, with its path in cell 2 and its content
            // untouched, while the free file is gone and the failure message names the busy path.
            Assert.Equal(new[] { szBusy }, TestEnvironment.UI(() => grid.Rows.Select(r => (string)r.Cells[2].Value).ToArray()));
            Assert.Equal("busy", File.ReadAllText(szBusy));
            Assert.False(File.Exists(szFree));
            Assert.Contains(TestEnvironment.Messages, m => m.StartsWith(clsLang.clsLang.msg_shred_fail) && m.Contains(szBusy));
        }

        [Fact]
        public void Buttons_FollowRowsAndSelection()
        {
            string szDir = NewFolder();
            string szFile = Path.Combine(szDir, "a.txt");
            File.WriteAllText(szFile, "a");
            // With an empty list, all three buttons start disabled.
            Assert.False(Enabled("cmdShredFiles") || Enabled("cmdShredSelectAll") || Enabled("cmdShredDeleteItems"));

            TestEnvironment.Call(form, "AddShredItems", (object)new[] { szFile, szDir, NewFolder() });
            Assert.Equal(3, TestEnvironment.UI(() => grid.Rows.Count));
            // only the clicked (last) row goes
            TestEnvironment.UI(() => grid.CurrentRow = grid.Rows[2]);
            TestEnvironment.Call(form, "cmdShredDeleteItems_Click", null, EventArgs.Empty);
            // Removing the third row leaves the first two in their original order.
            Assert.Equal(new[] { szFile, szDir }, TestEnvironment.UI(() => grid.Rows.Select(r => (string)r.Cells[2].Value).ToArray()));
            TestEnvironment.Call(form, "cmdShredSelectAll_Click", null, EventArgs.Empty);
            Assert.True(Enabled("cmdShredDeleteItems") && Enabled("cmdShredSelectAll"));

            // After select all, removing items empties the list and disables all three buttons
            // again. The file on disk remains, because removing an item from the list does not
            // shred it.
            TestEnvironment.Call(form, "cmdShredDeleteItems_Click", null, EventArgs.Empty);
            Assert.Equal(0, TestEnvironment.UI(() => grid.Rows.Count));
            Assert.False(Enabled("cmdShredFiles") || Enabled("cmdShredSelectAll") || Enabled("cmdShredDeleteItems"));
            Assert.True(File.Exists(szFile));
        }

        [Fact]
        public void ShredRecycleBin_ShredsTheFilesInTheTrash()
        {
            string szDataHome = NewFolder();
            // Parent turns .../Trash/files/dir into .../Trash/files, the folder that is checked.
            // It holds one file at its top and one inside a subfolder.
            string szTrash = Directory.CreateDirectory(Path.Combine(szDataHome, "Trash", "files", "dir")).Parent.FullName;
            File.WriteAllText(Path.Combine(szTrash, "x.txt"), "x");
            File.WriteAllText(Path.Combine(szTrash, "dir", "y.txt"), "y");
            string szOld = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            // The trash is found through XDG_DATA_HOME, which points at the test folder here and
            // is restored in finally even if the click throws.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", szDataHome);
            try
            {
                TestEnvironment.Call(form, "cmdShredRecycleBin_Click", null, EventArgs.Empty);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", szOld);
            }
            Assert.Empty(Directory.GetFileSystemEntries(szTrash));
        }

        [Fact]
        public void ShredFreeSpace_OnASmallFileSystem_FillsItAndGivesTheSpaceBack()
        {
            string szMount = NewFolder();
            // A 2 MB tmpfs keeps the fill small. Mounting usually needs root, and a non-zero exit
            // ends the test early as passed, with a note in the output.
            if (Run("mount", "-t tmpfs -o size=2m tmpfs \"" + szMount + "\"") != 0)
            {
                output.WriteLine("Skipped: a 2 MB tmpfs could not be mounted (needs root), and the machine's own disk is never filled.");
                return;
            }
            try
            {
                DateTime dtBefore = Directory.GetLastWriteTimeUtc(szMount);
                TestEnvironment.Call(form, "ShredFreeSpace", szMount);
                // A later write time shows that files were created or removed in the mount, and
                // the empty listing shows that the filler was deleted.
                Assert.True(Directory.GetLastWriteTimeUtc(szMount) > dtBefore);
                Assert.Empty(Directory.GetFileSystemEntries(szMount));
                Assert.Equal(new[] { clsLang.clsLang.msg_shred_complete }, TestEnvironment.Messages);
                // 1,900,000 bytes of the 2 MB (2,097,152 bytes) fit only if the filler's space was
                // given back; otherwise this write throws.
                File.WriteAllBytes(Path.Combine(szMount, "big"), new byte[1900000]);
            }
            finally
            {
                // The tmpfs is unmounted even on failure, so its folder is an ordinary one again
                // when Root is deleted.
                Run("umount", "\"" + szMount + "\"");
            }
        }
    }
}
