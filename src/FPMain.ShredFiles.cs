using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        #region LoadShredFiles
        /// <summary>
        /// Wire drag and drop on the shred list and set the page's buttons
        /// </summary>
        private void LoadShredFiles()
        {
            gridShred.AllowDrop = true;
            lblDropShred.AllowDrop = true;
            gridShred.DragEnter += new DragEventHandler(gridShred_DragEnter);
            gridShred.DragDrop += new DragEventHandler(gridShred_DragDrop);
            lblDropShred.DragEnter += new DragEventHandler(gridShred_DragEnter);
            lblDropShred.DragDrop += new DragEventHandler(gridShred_DragDrop);
            gridShred_Resize(gridShred, EventArgs.Empty);
            SetShredControlState();
        }
        #endregion

        #region gridShred events
        /// <summary>
        /// Files and folders dropped on the list are added to it
        /// </summary>
        private void gridShred_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void gridShred_DragDrop(object sender, DragEventArgs e)
        {
            string[] szPaths = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (szPaths != null)
                AddShredItems(szPaths);
        }

        private void gridShred_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            SetShredControlState();
        }

        private void gridShred_SelectionChanged(object sender, EventArgs e)
        {
            SetShredControlState();
        }

        private void gridShred_Resize(object sender, EventArgs e)
        {
            lblDropShred.Location = new Point(Math.Max(0, (gridShred.Width - lblDropShred.Width) / 2),
                Math.Max(0, (gridShred.Height - lblDropShred.Height) / 2));
        }
        #endregion

        #region SetShredControlState
        /// <summary>
        /// The drop hint shows while the list is empty; the buttons follow the rows and the selection
        /// </summary>
        private void SetShredControlState()
        {
            int nSelected = 0;
            for (int x = 0; x < gridShred.Rows.Count; x++)
            {
                if (gridShred.Rows[x].IsSelected)
                    nSelected++;
            }
            lblDropShred.Visible = gridShred.Rows.Count == 0;
            cmdShredSelectAll.Enabled = gridShred.Rows.Count > 0;
            cmdShredFiles.Enabled = gridShred.Rows.Count > 0;
            cmdShredDeleteItems.Enabled = nSelected > 0;
        }
        #endregion

        #region AddShredItems
        /// <summary>
        /// Add files and folders to the shred list (type code, type name, path)
        /// </summary>
        private void AddShredItems(string[] szPaths)
        {
            clsComFile.main comFile = new clsComFile.main();
            foreach (string szPath in szPaths)
            {
                clsComFile.main.FileFolderType fType = comFile.GetFileFolderType(szPath);
                gridShred.Rows.Add(((int)fType).ToString(), refCommon.GetMemberTypeName(fType), szPath);
            }
            SetShredControlState();
        }
        #endregion

        #region cmdShredAddItems_Click
        /// <summary>
        /// Pick files, or a folder through the folder selection name, and add them
        /// </summary>
        private void cmdShredAddItems_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                dlg.CheckFileExists = false;
                dlg.ValidateNames = false;
                dlg.FileName = clsLang.clsLang.msg_shred_folder_selection;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                List<string> paths = new List<string>();
                foreach (string szPath in dlg.FileNames)
                    paths.Add(File.Exists(szPath) || Directory.Exists(szPath) ? szPath : Path.GetDirectoryName(szPath));
                AddShredItems(paths.ToArray());
            }
        }
        #endregion

        #region cmdShredDeleteItems_Click, cmdShredSelectAll_Click
        /// <summary>
        /// Remove the selected rows from the list / select every row
        /// </summary>
        private void cmdShredDeleteItems_Click(object sender, EventArgs e)
        {
            foreach (GridViewRowInfo row in gridShred.SelectedRows.ToList())
                gridShred.Rows.Remove(row);
            SetShredControlState();
        }

        private void cmdShredSelectAll_Click(object sender, EventArgs e)
        {
            for (int x = 0; x < gridShred.Rows.Count; x++)
                gridShred.Rows[x].IsSelected = true;
            SetShredControlState();
        }
        #endregion

        #region cmdShredFiles_Click
        /// <summary>
        /// After a confirmation, shred every listed item; the shredded rows leave the list
        /// </summary>
        private void cmdShredFiles_Click(object sender, EventArgs e)
        {
            if (refCommon.ShowMyMessage(clsLang.clsLang.msg_shred_confirm, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Question, 0) != DialogResult.Yes)
                return;

            List<string> failed = new List<string>();
            Cursor = Cursors.WaitCursor;
            for (int x = gridShred.Rows.Count - 1; x >= 0; x--)
            {
                if (ShredItem((string)gridShred.Rows[x].Cells[2].Value, failed))
                    gridShred.Rows.RemoveAt(x);
            }
            Cursor = Cursors.Default;
            SetShredControlState();
            ShowShredResult(failed);
        }
        #endregion

        #region cmdShredRecycleBin_Click
        /// <summary>
        /// After a confirmation, shred the files in every recycle-bin folder
        /// </summary>
        private void cmdShredRecycleBin_Click(object sender, EventArgs e)
        {
            if (refCommon.ShowMyMessage(clsLang.clsLang.msg_shred_recycle_confirm, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Question, 0) != DialogResult.Yes)
                return;

            List<string> failed = new List<string>();
            Cursor = Cursors.WaitCursor;
            foreach (string szFolder in GetRecycleBinFolders())
            {
                if (!Directory.Exists(szFolder))
                    continue;
                try
                {
                    foreach (string szFile in Directory.GetFiles(szFolder, "*", SearchOption.AllDirectories))
                        ShredFile(szFile, failed);

                    // the emptied folders inside the bin, deepest first; a folder that is not empty stays
                    List<string> folders = new List<string>(Directory.GetDirectories(szFolder, "*", SearchOption.AllDirectories));
                    folders.Sort((a, b) => b.Length.CompareTo(a.Length));
                    foreach (string szSubFolder in folders)
                    {
                        try { Directory.Delete(szSubFolder); }
                        catch (IOException) { }
                    }
                }
                catch (Exception ex)
                {
                    new clsLog.main().WriteLogFile("Shred recycle bin " + szFolder + ": " + ex.Message, clsLog.main.LogType.Error);
                    failed.Add(szFolder);
                }
            }
            Cursor = Cursors.Default;
            ShowShredResult(failed);
        }
        #endregion

        #region GetRecycleBinFolders
        /// <summary>
        /// The recycle-bin folders: <root>\$Recycle.Bin of every fixed drive, and the freedesktop
        /// trash of the user ($XDG_DATA_HOME/Trash/files, ~/.local/share/Trash/files by default)
        /// </summary>
        private List<string> GetRecycleBinFolders()
        {
            List<string> folders = new List<string>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Fixed)
                    folders.Add(Path.Combine(drive.RootDirectory.FullName, "$Recycle.Bin"));
            }

            string szDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (string.IsNullOrEmpty(szDataHome))
                szDataHome = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
            folders.Add(Path.Combine(szDataHome, "Trash", "files"));
            return folders;
        }
        #endregion

        #region cmdShredFreeSpace_Click
        /// <summary>
        /// Ask for the drive (or a folder on it) whose free space is shredded
        /// </summary>
        private void cmdShredFreeSpace_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = clsLang.clsLang.msg_shred_freespace_select;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    ShredFreeSpace(dlg.SelectedPath);
            }
        }
        #endregion

        #region ShredFreeSpace
        /// <summary>
        /// Fill the free space of the folder's drive with a temporary file of random bytes until the
        /// drive is full (or its free space at the start is written), then shred that file
        /// </summary>
        private void ShredFreeSpace(string szFolder)
        {
            List<string> failed = new List<string>();
            string szTempFile = Path.Combine(szFolder, "~shred" + Path.GetRandomFileName());
            Cursor = Cursors.WaitCursor;
            try
            {
                long nLimit = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(szFolder))).AvailableFreeSpace;
                byte[] buffer = new byte[1024 * 1024];
                RandomNumberGenerator.Create().GetBytes(buffer);
                using (FileStream fs = new FileStream(szTempFile, FileMode.CreateNew, FileAccess.Write, FileShare.None, 4096))
                {
                    for (long nWritten = 0; nWritten < nLimit; nWritten += buffer.Length)
                        fs.Write(buffer, 0, buffer.Length);
                }
            }
            catch (IOException) when (File.Exists(szTempFile))
            {
                // the drive is full
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("Shred free space " + szFolder + ": " + ex.Message, clsLog.main.LogType.Error);
                failed.Add(szFolder);
            }

            if (File.Exists(szTempFile) && !ShredFile(szTempFile, failed))
            {
                try { File.Delete(szTempFile); }
                catch (Exception) { }
            }
            Cursor = Cursors.Default;
            ShowShredResult(failed);
        }
        #endregion

        #region ShredItem
        /// <summary>
        /// Shred a file, or a folder file by file and then remove it; false when something is left
        /// (its paths are added to failed)
        /// </summary>
        private bool ShredItem(string szPath, List<string> failed)
        {
            if (File.Exists(szPath))
                return ShredFile(szPath, failed);
            if (!Directory.Exists(szPath))
                return true;

            int nFailed = failed.Count;
            try
            {
                foreach (string szFile in Directory.GetFiles(szPath, "*", SearchOption.AllDirectories))
                    ShredFile(szFile, failed);
                if (failed.Count == nFailed)
                    Directory.Delete(szPath, true);
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("Shred " + szPath + ": " + ex.Message, clsLog.main.LogType.Error);
                failed.Add(szPath);
            }
            return failed.Count == nFailed;
        }
        #endregion

        #region ShredFile
        /// <summary>
        /// Overwrite the whole file with random bytes, rename it and delete it
        /// </summary>
        private bool ShredFile(string szFile, List<string> failed)
        {
            try
            {
                File.SetAttributes(szFile, FileAttributes.Normal);
                using (FileStream fs = new FileStream(szFile, FileMode.Open, FileAccess.Write, FileShare.None))
                {
                    byte[] buffer = new byte[64 * 1024];
                    RandomNumberGenerator rng = RandomNumberGenerator.Create();
                    for (long nLeft = fs.Length; nLeft > 0; nLeft -= buffer.Length)
                    {
                        rng.GetBytes(buffer);
                        fs.Write(buffer, 0, (int)Math.Min(buffer.Length, nLeft));
                    }
                    fs.Flush(true);
                }

                string szNewName = Path.Combine(Path.GetDirectoryName(szFile), Path.GetRandomFileName());
                File.Move(szFile, szNewName);
                File.Delete(szNewName);
                return true;
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("Shred " + szFile + ": " + ex.Message, clsLog.main.LogType.Error);
                failed.Add(szFile);
                return false;
            }
        }
        #endregion

        #region ShowShredResult
        /// <summary>
        /// Tell the user that shredding is done, or which items could not be shredded
        /// </summary>
        private void ShowShredResult(List<string> failed)
        {
            if (failed.Count == 0)
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_shred_complete, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                return;
            }
            string szText = clsLang.clsLang.msg_shred_fail;
            for (int x = 0; x < failed.Count && x < 10; x++)
                szText += "\n" + failed[x];
            if (failed.Count > 10)
                szText += "\n...";
            refCommon.ShowMyMessage(szText, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
        }
        #endregion
    }
}
