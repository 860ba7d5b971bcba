/*
 * Runs three wizards for secure drive containers: creating one, backing one up into a zip file,
 * and restoring one from such a zip. The wizards share a layout (SetVDSStep), a drive grid
 * (LoadDriveGrid, GetCheckedDriveRow), container path building (GetSecureDriveFile) and a progress
 * copy (CopyVDSFile). Each wizard keeps its step in its own field, and its Next handler checks the
 * current step before moving on; the last step does the work. Create sends "[VDSCreate]" through
 * SendVDSCommand and then adds a SecureDrive row. Restore reads the zip at step 0, extracts it at
 * step 4, attaches it with "[VDSAttach]" and records it with the size the service reports.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        /// <summary>
        /// Current create step, from 0 to 2. It is read by the Next and Prev handlers and by
        /// InitializeLanguage_CreateVDS for the Next caption.
        /// </summary>
        private int nCreateStep;
        /// <summary>
        /// Current backup step, from 0 to 2. Step 2 is where the zip file is written.
        /// </summary>
        private int nBackupStep;
        /// <summary>
        /// Current restore step, from 0 to 4. Step 4 is where the container is extracted and
        /// attached.
        /// </summary>
        private int nRestoreStep;
        /// <summary>
        /// Container path taken from the selected list row when the backup wizard opens. It is used
        /// for the zip entry name, the zip file name and the source stream.
        /// </summary>
        private string szBackupFilePath;
        /// <summary>
        /// The entry name and uncompressed size are found by ReadBackupFile at step 0 and reused at
        /// step 4 together with txtRestoreFile.Text. Going back to step 0 and pressing Next reads
        /// them again.
        /// </summary>
        private string szRestoreEntry;
        private long nRestoreSize;

        #region Wizard panels
        /// <summary>
        /// Shows one wizard panel instead of the pages (ShowHomePanel goes back).
        /// </summary>
        private void ShowVDSWizard(Control panWizard)
        {
            // ShowHomePanel runs first; then the main panel is hidden and this wizard is put on
            // top of it.
            ShowHomePanel();
            panMain.Visible = false;
            panWizard.Visible = true;
            panWizard.BringToFront();
        }

        /// <summary>
        /// Lays out a wizard (title on top, step menu on the left, buttons below) and shows step
        /// nStep; the menu mark and colour follow the step.
        /// </summary>
        private void SetVDSStep(Control[] steps, Control[] menus, Control picMark, Control panTop, Control panMenu, Control panBottom, int nStep)
        {
            // Fixed sizes: a 60 px title, a 50 px button bar and a 250 px menu. For a 900×600
            // client area, the menu is 250×490 at y 60, the bar starts at y 550, and each step
            // panel is 650×490 at x 250.
            int nWidth = ClientSize.Width;
            int nHeight = ClientSize.Height;
            panTop.SetBounds(0, 0, nWidth, 60);
            panMenu.SetBounds(0, 60, 250, nHeight - 110);
            panBottom.SetBounds(0, nHeight - 50, nWidth, 50);
            // menus needs at least as many items as steps, and nStep must be a valid index into
            // menus, or menus[nStep] below throws.
            for (int i = 0; i < steps.Length; i++)
            {
                steps[i].SetBounds(250, 60, nWidth - 250, nHeight - 110);
                // Only the current step's panel stays visible, and only its menu label gets the
                // border colour.
                steps[i].Visible = i == nStep;
                menus[i].ForeColor = i == nStep ? clsGlobal.clsGlobal.g_BorderColor : Color.FromArgb(64, 64, 64);
            }
            picMark.BackColor = clsGlobal.clsGlobal.g_BorderColor;
            picMark.Top = menus[nStep].Top;
        }

        /// <summary>
        /// Lists this machine's fixed and removable drives in gridCreateDrive or gridRestoreDrive.
        /// </summary>
        private void LoadDriveGrid(RadGridView grid)
        {
            // The grid is rebuilt each time a wizard opens, so it shows the drives present now and
            // no drive starts checked.
            grid.Rows.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // A drive that throws while it is being read is left out, and the remaining drives
                // are still listed.
                try
                {
                    // Only ready fixed and removable drives are listed. Network, optical and other
                    // drive types never appear.
                    if (drive.IsReady && (drive.DriveType == DriveType.Fixed || drive.DriveType == DriveType.Removable))
                    {
                        // The column order is: check box, root path, volume label, type text,
                        // total bytes, free bytes. Other code reads Cells[1] as the root and
                        // Cells[5] as the free space. The sizes stay long values, so formatting
                        // and sorting work on numbers.
                        grid.Rows.Add(false, drive.RootDirectory.FullName, drive.VolumeLabel,
                            drive.DriveType == DriveType.Fixed ? clsLang.clsLang.msg_vds_drive_fixed : clsLang.clsLang.msg_vds_drive_removable,
                            drive.TotalSize, drive.AvailableFreeSpace);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private static GridViewRowInfo GetCheckedDriveRow(RadGridView grid)
        {
            // Returns the first row whose check cell holds boolean true, or null when none does. A
            // null cell value never matches.
            return grid.Rows.FirstOrDefault(x => Equals(x.Cells[0].Value, true));
        }

        private static string GetSecureDriveFile(string szDriveRoot, string szName)
        {
            // For example, root "D:\" and name " Docs " give D:\ + VDS_FOLDER + "\Docs" +
            // VDS_EXTENSION; the name is trimmed first.
            return Path.Combine(Path.Combine(szDriveRoot, VDS_FOLDER), szName.Trim() + VDS_EXTENSION);
        }

        /// <summary>
        /// Checks the clicked drive only: one drive is selectable.
        /// </summary>
        private void gridCreateDrive_CellClick(object sender, GridViewCellEventArgs e)
        {
            // A negative row index, such as a header click, changes nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Falls back to gridCreateDrive when the sender is not a RadGridView. The restore
            // handler passes its own grid explicitly.
            RadGridView grid = sender as RadGridView ?? gridCreateDrive;
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                // Works like a radio button: the clicked row is checked and every other row is
                // cleared. Clicking the checked row again keeps it checked, so once a drive is
                // chosen at least one stays checked.
                grid.Rows[i].Cells[0].Value = i == e.RowIndex;
            }
        }

        private void gridRestoreDrive_CellClick(object sender, GridViewCellEventArgs e)
        {
            gridCreateDrive_CellClick(gridRestoreDrive, e);
        }

        private void gridCreateDrive_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            string szColumn = e.CellElement.ColumnInfo.Name;
            if ((szColumn == "TotalCapacity" || szColumn == "FreeCapacity") && e.CellElement.Value is long)
            {
                // Only the display text changes. The cell value stays a byte count, so the
                // free-space comparison in create step 1 still uses numbers.
                e.CellElement.Text = refCommon.GetSizeText((long)e.CellElement.Value);
            }
        }

        private void gridCreateDrive_CustomSorting(object sender, GridViewCustomSortingEventArgs e)
        {
            SortByValue(e, "TotalCapacity", "FreeCapacity");
        }

        private void ShowVDSMessage(string szMessage)
        {
            refCommon.ShowMyMessage(szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 10);
        }

        private void SetVDSProgress(RadProgressBar pbProgress, long nDone, long nTotal)
        {
            // Integer percentage clamped to 100. For example, 300 MB done of 1200 MB gives 25, and
            // 999 of 1000 bytes gives 99 because of truncation. A total of 0 or less shows 100.
            int nPercent = nTotal > 0 ? (int)Math.Min(100, nDone * 100 / nTotal) : 100;
            pbProgress.Value1 = nPercent;
            pbProgress.Text = nPercent + " %";
            // Refresh repaints at once. The copy runs inside a click handler, so without it the
            // bar would not update until the copy ends.
            pbProgress.Refresh();
        }

        /// <summary>
        /// Copies a container with the progress bar: into the backup zip file, or out of it.
        /// </summary>
        private void CopyVDSFile(Stream source, Stream target, long nTotal, RadProgressBar pbProgress)
        {
            // 1 MiB buffer with one progress update per read. nDone adds the bytes actually read,
            // and the loop stops when Read returns 0.
            byte[] buffer = new byte[1024 * 1024];
            long nDone = 0;
            int nRead;
            while ((nRead = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                target.Write(buffer, 0, nRead);
                nDone += nRead;
                SetVDSProgress(pbProgress, nDone, nTotal);
            }
        }
        #endregion

        #region Create wizard
        /// <summary>
        /// Step 0 name and passwords, step 1 drive and size, step 2 summary; Next there creates it.
        /// </summary>
        private void cmdVDSCreate_Click(object sender, EventArgs e)
        {
            // Every field is reset on each opening. The size defaults to 4 units, and each unit is
            // multiplied by VDS_GB.
            txtCreateName.Text = "";
            txtPassword_ReadWrite.Text = "";
            txtPassword_ReadOnly.Text = "";
            txtCreateSize.Value = 4;
            LoadDriveGrid(gridCreateDrive);
            ShowVDSWizard(panCreateVDS);
            SetCreateStep(0);
        }

        private void SetCreateStep(int nStep)
        {
            nCreateStep = nStep;
            SetVDSStep(new Control[] { panCreate00, panCreate01, panCreate02 }, new Control[] { lblCreateMenu00, lblCreateMenu01, lblCreateMenu02 },
                picCreateMenuMark, panCreate_Top, panCreate_Menu, panCreate_Bottom, nStep);
            // Prev is off only on the first step.
            cmdCreatePrev.Enabled = nStep > 0;
            cmdCreateNext.Text = nStep == 2 ? clsLang.clsLang.msg_vds_create : clsLang.clsLang.msg_vds_next;
            // The summary is built on entering step 2. row is not null here because step 1 refuses
            // to advance without a checked drive, and a checked row cannot be unchecked.
            if (nStep == 2)
            {
                GridViewRowInfo row = GetCheckedDriveRow(gridCreateDrive);
                lblCreateStatus.Text = clsLang.clsLang.msg_vds_create_summary + "\n\n" + clsLang.clsLang.msg_explorer_name + ": " + txtCreateName.Text.Trim()
                    + "\n" + clsLang.clsLang.msg_explorer_drive + ": " + row.Cells[1].Value
                    + "\n" + clsLang.clsLang.msg_maxsize + ": " + refCommon.GetSizeText((long)txtCreateSize.Value * VDS_GB);
            }
        }

        private void cmdCreatePrev_Click(object sender, EventArgs e)
        {
            // Math.Max keeps the step from going below 0.
            SetCreateStep(Math.Max(0, nCreateStep - 1));
        }

        private void cmdCreateCancel_Click(object sender, EventArgs e)
        {
            ShowHomePanel();
        }

        private void cmdCreateNext_Click(object sender, EventArgs e)
        {
            // A null message means the current step passed its checks.
            string szMessage = null;
            GridViewRowInfo row = GetCheckedDriveRow(gridCreateDrive);
            string szName = txtCreateName.Text.Trim();
            if (nCreateStep == 0)
            {
                // CheckVDSName gets no file path at this step. Step 1 calls it again with the full
                // container path once the drive is known.
                szMessage = CheckVDSName(szName, null);
                // Both passwords must be non-empty; this is checked only after the name has
                // passed. They are not trimmed, so a single space counts as a password.
                if (szMessage == null && (txtPassword_ReadWrite.Text == "" || txtPassword_ReadOnly.Text == ""))
                {
                    szMessage = clsLang.clsLang.msg_vds_password_empty;
                }
            }
            else if (nCreateStep == 1)
            {
                if (row == null)
                {
                    szMessage = clsLang.clsLang.msg_vds_select_drive;
                }
                else if ((long)txtCreateSize.Value * VDS_GB > (long)row.Cells[5].Value)
                {
                    szMessage = clsLang.clsLang.msg_vds_size_over_free;
                }
                else
                {
                    szMessage = CheckVDSName(szName, GetSecureDriveFile((string)row.Cells[1].Value, szName));
                }
            }
            // Any message keeps the wizard on the same step.
            if (szMessage != null)
            {
                ShowVDSMessage(szMessage);
            }
            else if (nCreateStep < 2)
            {
                // Steps 0 and 1 only advance. Step 2 has no checks of its own and creates the
                // drive.
                SetCreateStep(nCreateStep + 1);
            }
            else if (CreateSecureDrive((string)row.Cells[1].Value, szName, (long)txtCreateSize.Value * VDS_GB))
            {
                // On success the wizard closes. On failure it stays on step 2, where the user can
                // retry or cancel.
                ShowHomePanel();
            }
        }

        /// <summary>
        /// Has the service create the container under szDriveRoot and lists it.
        /// </summary>
        private bool CreateSecureDrive(string szDriveRoot, string szName, long nMaxSize)
        {
            string szFilePath = GetSecureDriveFile(szDriveRoot, szName);
            // Fields joined by "|": the container path, the maximum size in bytes, the read-write
            // password hash and the read-only password hash. Plain passwords are not part of the
            // payload.
            string szPayload = szFilePath + "|" + nMaxSize + "|" + clsCommon.main.HashPassword(txtPassword_ReadWrite.Text) + "|" + clsCommon.main.HashPassword(txtPassword_ReadOnly.Text);
            // Any reply other than "OK" counts as failure, and then no database row is written.
            if (SendVDSCommand("[VDSCreate]", szPayload, null) != "OK")
            {
                ShowVDSMessage(clsLang.clsLang.msg_vds_service_fail);
                return false;
            }
            AddSecureDriveRecord(szFilePath, szName, nMaxSize, szDriveRoot);
            return true;
        }

        private void AddSecureDriveRecord(string szFilePath, string szName, long nMaxSize, string szDriveRoot)
        {
            // The values go in as parameters. LastAccess is local time in a fixed invariant
            // pattern, so the stored text does not depend on the user's culture.
            new clsSQLite.clsSQLite().SQL_Execute("INSERT INTO SecureDrive (FilePath, Name, MaxSize, ParentDrive, LastAccess) VALUES (@p0, @p1, @p2, @p3, @p4)",
                szFilePath, szName, nMaxSize, szDriveRoot, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            // The list is reloaded first, so the new row exists when SelectVDSRow looks for it by
            // path.
            LoadSecureDriveList();
            SelectVDSRow(szFilePath);
        }

        /// <summary>
        /// Refuses the characters a file name can't hold.
        /// </summary>
        private void txtCreateName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Array.IndexOf(s_VDSInvalidNameChars, e.KeyChar) >= 0;
        }
        #endregion

        #region Backup wizard
        /// <summary>
        /// Step 0 the selected drive, step 1 the target folder, step 2 the zip file with progress.
        /// </summary>
        private void cmdVDSBackup_Click(object sender, EventArgs e)
        {
            GridViewRowInfo row = GetSelectedVDSRow();
            // Without a selected container the click does nothing.
            if (row == null)
            {
                return;
            }
            // These cells come from the secure drive list, not the drive grid: Cells[0] is the
            // path, Cells[2] the name and Cells[5] the maximum size.
            szBackupFilePath = (string)row.Cells[0].Value;
            lblBackupName.Text = (string)row.Cells[2].Value;
            // The physical size is the container file's current length, or 0 when the file is
            // missing.
            lblBackupPhysicalSize.Text = refCommon.GetSizeText(File.Exists(szBackupFilePath) ? new FileInfo(szBackupFilePath).Length : 0);
            lblBackupVirtualSize.Text = refCommon.GetSizeText((long)row.Cells[5].Value);
            txtBackupFolder.Text = "";
            ShowVDSWizard(panBackupVDS);
            SetBackupStep(0);
        }

        private void SetBackupStep(int nStep)
        {
            nBackupStep = nStep;
            SetVDSStep(new Control[] { panBackup00, panBackup01, panBackup02 }, new Control[] { lblBackupMenu00, lblBackupMenu01, lblBackupMenu02 },
                picBackupMenuMark, panBackup_Top, panBackup_Menu, panBackup_Bottom, nStep);
            // Prev is offered only on step 1. Step 2 has already written the zip, so there is
            // nothing to go back to.
            cmdBackupPrev.Enabled = nStep == 1;
            cmdBackupNext.Text = nStep == 2 ? clsLang.clsLang.msg_vds_finish : clsLang.clsLang.msg_vds_next;
            // Each step change resets the bar to 0 % (0 of 1) and the status to the running text.
            SetVDSProgress(pbBackupCopyFile, 0, 1);
            lblBackupStatus.Text = clsLang.clsLang.msg_vds_backup_running;
        }

        private void cmdBackupPrev_Click(object sender, EventArgs e)
        {
            SetBackupStep(0);
        }

        private void cmdBackupCancel_Click(object sender, EventArgs e)
        {
            ShowHomePanel();
        }

        private void cmdBackupNext_Click(object sender, EventArgs e)
        {
            if (nBackupStep == 0)
            {
                SetBackupStep(1);
            }
            else if (nBackupStep == 1)
            {
                // The folder must already exist; an empty text box fails this check as well.
                if (!Directory.Exists(txtBackupFolder.Text))
                {
                    ShowVDSMessage(clsLang.clsLang.msg_vds_folder_missing);
                    return;
                }
                // Step 2 is shown before the copy so its progress bar is visible. The backup then
                // runs synchronously inside this handler.
                SetBackupStep(2);
                BackupSecureDrive(txtBackupFolder.Text);
            }
            else
            {
                // Finish on step 2 returns home whether the backup worked or not.
                ShowHomePanel();
            }
        }

        private void cmdBackupFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtBackupFolder.Text = dlg.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Enter goes to the next step.
        /// </summary>
        private void txtBackupFolder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // Enter acts as Next, so at step 1 it checks the folder and starts the backup.
                cmdBackupNext_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies the container into one new zip file in szFolder.
        /// </summary>
        private void BackupSecureDrive(string szFolder)
        {
            // The name is the container's name without its extension, then "_", then 14 digits of
            // local time (yyyyMMddHHmmss), then ".zip".
            string szZipFile = Path.Combine(szFolder, Path.GetFileNameWithoutExtension(szBackupFilePath) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip");
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    // Zip64 is used only when needed, for example for a container larger than 4
                    // GB.
                    zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                    // The entry uses a write delegate that the library calls during Save with the
                    // entry's output stream. The container is streamed in 1 MiB blocks and never
                    // held in memory, and the progress moves while zip.Save runs.
                    zip.AddEntry(Path.GetFileName(szBackupFilePath), (szEntry, target) =>
                    {
                        using (FileStream source = File.OpenRead(szBackupFilePath))
                        {
                            CopyVDSFile(source, target, source.Length, pbBackupCopyFile);
                        }
                    });
                    zip.Save(szZipFile);
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether opening, reading or saving, is logged, and the status shows
                // the failure text instead of a path.
                new clsLog.main().WriteLogFile("Backup " + szBackupFilePath + ": " + ex.Message, clsLog.main.LogType.Error);
                lblBackupStatus.Text = clsLang.clsLang.msg_vds_backup_fail;
                return;
            }
            lblBackupStatus.Text = string.Format(clsLang.clsLang.msg_vds_backup_done, szZipFile);
        }
        #endregion

        #region Restore wizard
        /// <summary>
        /// Step 0 the backup file, 1 its name and size, 2 the new name, 3 the target drive,
        /// 4 restores it with progress.
        /// </summary>
        private void cmdVDSRestore_Click(object sender, EventArgs e)
        {
            // The fields are reset and the drive grid is reloaded on every opening.
            txtRestoreFile.Text = "";
            txtRestoreName.Text = "";
            LoadDriveGrid(gridRestoreDrive);
            ShowVDSWizard(panRestoreVDS);
            SetRestoreStep(0);
        }

        private void SetRestoreStep(int nStep)
        {
            nRestoreStep = nStep;
            SetVDSStep(new Control[] { panRestore00, panRestore01, panRestore02, panRestore03, panRestore04 },
                new Control[] { lblRestoreMenu00, lblRestoreMenu01, lblRestoreMenu02, lblRestoreMenu03, lblRestoreMenu04 },
                picRestoreMenuMark, panRestore_Top, panRestore_Menu, panRestore_Bottom, nStep);
            // Prev is offered only on steps 1 to 3. Step 0 has no earlier step, and step 4 has
            // already restored the container.
            cmdRestorePrev.Enabled = nStep > 0 && nStep < 4;
            cmdRestoreNext.Text = nStep == 4 ? clsLang.clsLang.msg_vds_finish : clsLang.clsLang.msg_vds_next;
            SetVDSProgress(pbRestoreCopyFile, 0, 1);
            lblRestoreStatus.Text = clsLang.clsLang.msg_vds_restore_running;
        }

        private void cmdRestorePrev_Click(object sender, EventArgs e)
        {
            SetRestoreStep(Math.Max(0, nRestoreStep - 1));
        }

        private void cmdRestoreCancel_Click(object sender, EventArgs e)
        {
            ShowHomePanel();
        }

        private void cmdRestoreFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = clsLang.clsLang.msg_vds_zip_filter;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtRestoreFile.Text = dlg.FileName;
                }
            }
        }

        private void txtRestoreFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                cmdRestoreNext_Click(sender, e);
            }
        }

        /// <summary>
        /// Refuses the characters a file name can't hold.
        /// </summary>
        private void txtRestoreName_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtCreateName_KeyPress(sender, e);
        }

        private void cmdRestoreNext_Click(object sender, EventArgs e)
        {
            string szMessage = null;
            string szName = txtRestoreName.Text.Trim();
            GridViewRowInfo row = GetCheckedDriveRow(gridRestoreDrive);
            // Step 1 has no case: it only shows what step 0 found and always advances.
            switch (nRestoreStep)
            {
                case 0:
                    // Besides checking the file, ReadBackupFile sets szRestoreEntry and
                    // nRestoreSize and proposes a name.
                    szMessage = ReadBackupFile(txtRestoreFile.Text) ? null : clsLang.clsLang.msg_vds_backup_invalid;
                    break;
                case 2:
                    // The name is checked alone here. Step 3 checks it again with the full path on
                    // the chosen drive.
                    szMessage = CheckVDSName(szName, null);
                    break;
                case 3:
                    szMessage = row == null ? clsLang.clsLang.msg_vds_select_drive
                        : CheckVDSName(szName, GetSecureDriveFile((string)row.Cells[1].Value, szName));
                    break;
                case 4:
                    ShowHomePanel();
                    // Finish returns home without advancing the step.
                    return;
            }
            if (szMessage != null)
            {
                ShowVDSMessage(szMessage);
                return;
            }
            // The step advances first so the step 4 panel and its bar show during the restore. row
            // is not null at step 4 because step 3 refused a missing drive.
            SetRestoreStep(nRestoreStep + 1);
            if (nRestoreStep == 4)
            {
                RestoreSecureDrive((string)row.Cells[1].Value, szName);
            }
        }

        /// <summary>
        /// Finds the container in the backup zip; shows its name and size and offers its name.
        /// </summary>
        private bool ReadBackupFile(string szZipFile)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(szZipFile))
                {
                    // Takes the first entry whose name ends with VDS_EXTENSION, ignoring case; all
                    // other entries are ignored.
                    ZipEntry entry = zip.Entries.FirstOrDefault(x => x.FileName.EndsWith(VDS_EXTENSION, StringComparison.OrdinalIgnoreCase));
                    if (entry == null)
                    {
                        return false;
                    }
                    szRestoreEntry = entry.FileName;
                    // The uncompressed size comes from the zip entry and later serves as the
                    // progress total.
                    nRestoreSize = entry.UncompressedSize;
                }
            }
            catch (Exception)
            {
                // A missing, unreadable or non-zip file lands here and is reported as an invalid
                // backup.
                return false;
            }
            // The suggested name is the entry's base name, so "folder/Docs" + VDS_EXTENSION gives
            // "Docs". The user can change it at step 2.
            lblRestoreName.Text = Path.GetFileNameWithoutExtension(szRestoreEntry);
            lblRestoreSize.Text = refCommon.GetSizeText(nRestoreSize);
            txtRestoreName.Text = lblRestoreName.Text;
            return true;
        }

        /// <summary>
        /// Extracts the container under szDriveRoot as szName, has the service take it and lists it.
        /// </summary>
        private void RestoreSecureDrive(string szDriveRoot, string szName)
        {
            string szFilePath = GetSecureDriveFile(szDriveRoot, szName);
            bool bCreated = false;
            try
            {
                // Creates the VDS_FOLDER directory under the drive root if it is missing.
                Directory.CreateDirectory(Path.GetDirectoryName(szFilePath));
                using (ZipFile zip = ZipFile.Read(txtRestoreFile.Text))
                using (Stream source = zip[szRestoreEntry].OpenReader())
                using (FileStream target = new FileStream(szFilePath, FileMode.CreateNew))
                {
                    // Set only after the target is open, so the catch deletes only a file this
                    // call created.
                    bCreated = true;
                    CopyVDSFile(source, target, nRestoreSize, pbRestoreCopyFile);
                }
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("Restore " + szFilePath + ": " + ex.Message, clsLog.main.LogType.Error);
                if (bCreated)
                    File.Delete(szFilePath);
                lblRestoreStatus.Text = clsLang.clsLang.msg_vds_restore_fail;
                return;
            }
            string[] fields;
            // The service must accept the attach and then list the path among its drives.
            // Otherwise the extracted file is deleted and no row is added.
            if (SendVDSCommand("[VDSAttach]", szFilePath, null) != "OK" || !GetServiceDrives().TryGetValue(szFilePath, out fields))
            {
                File.Delete(szFilePath);
                lblRestoreStatus.Text = clsLang.clsLang.msg_vds_restore_fail;
                return;
            }
            // The stored maximum size is field 3 of the service's listing for this path, not the
            // uncompressed size from the zip.
            AddSecureDriveRecord(szFilePath, szName, long.Parse(fields[3]), szDriveRoot);
            lblRestoreStatus.Text = string.Format(clsLang.clsLang.msg_vds_restore_done, szName);
        }
        #endregion

        #region InitializeLanguage_CreateVDS, _BackupVDS, _RestoreVDS
        /// <summary>
        /// The wizards' captions in the current language.
        /// </summary>
        private void InitializeLanguage_CreateVDS()
        {
            lblCreateVDSTitle.Text = clsLang.clsLang.msg_vds_create;
            lblCreateMenu00.Text = clsLang.clsLang.msg_vds_step_name;
            lblCreateMenu01.Text = clsLang.clsLang.msg_vds_step_drive;
            lblCreateMenu02.Text = clsLang.clsLang.msg_vds_create;
            lblCreateInfo.Text = clsLang.clsLang.msg_vds_create_info;
            lblCreateName.Text = clsLang.clsLang.msg_explorer_name;
            lblPassword_ReadWrite.Text = clsLang.clsLang.msg_vds_password_readwrite;
            lblPassword_ReadOnly.Text = clsLang.clsLang.msg_vds_password_readonly;
            lblCreateVDSDrive.Text = clsLang.clsLang.msg_vds_select_drive;
            lblCreateVDSSize.Text = clsLang.clsLang.msg_vds_set_size;
            lblCreateSize.Text = clsLang.clsLang.msg_maxsize;
            cmdCreatePrev.Text = clsLang.clsLang.msg_vds_prev;
            // The caption follows the current step, so a language change during step 2 keeps the
            // Create caption on Next.
            cmdCreateNext.Text = nCreateStep == 2 ? clsLang.clsLang.msg_vds_create : clsLang.clsLang.msg_vds_next;
            cmdCreateCancel.Text = clsLang.clsLang.msg_cancel;
            InitializeLanguage_DriveGrid(gridCreateDrive);
        }

        private void InitializeLanguage_BackupVDS()
        {
            lblBackupVDSTitle.Text = clsLang.clsLang.msg_vds_export;
            lblBackupMenu00.Text = clsLang.clsLang.msg_vds_step_source;
            lblBackupMenu01.Text = clsLang.clsLang.msg_vds_step_target;
            lblBackupMenu02.Text = clsLang.clsLang.msg_vds_export;
            lblBackupQuestion.Text = clsLang.clsLang.msg_vds_backup_question;
            lblBackupName_c.Text = clsLang.clsLang.msg_explorer_name;
            lblBackupCurSize.Text = clsLang.clsLang.msg_usingsize;
            lblBackupMaxSize.Text = clsLang.clsLang.msg_maxsize;
            lblBackupSetFolder.Text = clsLang.clsLang.msg_vds_step_target;
            lblBackupLocation.Text = clsLang.clsLang.msg_explorer_folder;
            cmdBackupFolder.Text = clsLang.clsLang.msg_vds_browse;
            lblBackupProgress.Text = clsLang.clsLang.msg_vds_progress;
            cmdBackupPrev.Text = clsLang.clsLang.msg_vds_prev;
            cmdBackupNext.Text = nBackupStep == 2 ? clsLang.clsLang.msg_vds_finish : clsLang.clsLang.msg_vds_next;
            cmdBackupCancel.Text = clsLang.clsLang.msg_cancel;
        }

        private void InitializeLanguage_RestoreVDS()
        {
            lblRestoreVDSTitle.Text = clsLang.clsLang.msg_vds_import;
            lblRestoreMenu00.Text = clsLang.clsLang.msg_vds_step_source;
            lblRestoreMenu01.Text = clsLang.clsLang.msg_vds_step_confirm;
            lblRestoreMenu02.Text = clsLang.clsLang.msg_vds_step_name;
            lblRestoreMenu03.Text = clsLang.clsLang.msg_vds_step_drive;
            lblRestoreMenu04.Text = clsLang.clsLang.msg_vds_import;
            lblRestoreSelectSource.Text = clsLang.clsLang.msg_vds_step_source;
            lblRestoreFile.Text = clsLang.clsLang.msg_explorer_file;
            cmdRestoreFile.Text = clsLang.clsLang.msg_vds_browse;
            lblRestoreDesc.Text = clsLang.clsLang.msg_vds_restore_question;
            lblRestoreName_c.Text = clsLang.clsLang.msg_explorer_name;
            lblRestoreCurSize.Text = clsLang.clsLang.msg_usingsize;
            lblRestoreSetName.Text = clsLang.clsLang.msg_vds_restore_setname;
            lblRestoreTargetName.Text = clsLang.clsLang.msg_explorer_name;
            lblRestorePassword.Text = clsLang.clsLang.msg_vds_restore_password;
            lblRestoreDrive.Text = clsLang.clsLang.msg_vds_select_drive;
            lblRestoreProgress.Text = clsLang.clsLang.msg_vds_progress;
            cmdRestorePrev.Text = clsLang.clsLang.msg_vds_prev;
            cmdRestoreNext.Text = nRestoreStep == 4 ? clsLang.clsLang.msg_vds_finish : clsLang.clsLang.msg_vds_next;
            cmdRestoreCancel.Text = clsLang.clsLang.msg_cancel;
            InitializeLanguage_DriveGrid(gridRestoreDrive);
        }

        private void InitializeLanguage_DriveGrid(RadGridView grid)
        {
            // The header order matches the cell order that LoadDriveGrid adds.
            grid.Columns[0].HeaderText = clsLang.clsLang.msg_vds_select;
            grid.Columns[1].HeaderText = clsLang.clsLang.msg_explorer_drive;
            grid.Columns[2].HeaderText = clsLang.clsLang.msg_vds_volume_label;
            grid.Columns[3].HeaderText = clsLang.clsLang.msg_explorer_type;
            grid.Columns[4].HeaderText = clsLang.clsLang.msg_vds_total_size;
            grid.Columns[5].HeaderText = clsLang.clsLang.msg_vds_free_size;
        }
        #endregion
    }
}
