/*
 * Runs the secure-drive page. Drives recorded in the SQLite SecureDrive table are listed in
 * gridVDS, and each row also shows the open state, drive name and bytes used that a service
 * reports over a named pipe. Every service request goes through SendVDSCommand, which returns null
 * when the send fails. Actions that change a drive update the database only after the service
 * replies as expected, then reload the grid, which keeps the selection by file path. Grid cells
 * are read by index: 0 path, 1 drive name, 2 name, 3 open state, 4 last access, 5 max size, 6 size
 * used, 7 parent drive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Container files go to this folder under the chosen drive's root.
        private const string VDS_FOLDER = "FPSecureDrive";
        private const string VDS_EXTENSION = ".fpv";
        /// <summary>
        /// One gibibyte: 1024 × 1024 × 1024 = 1,073,741,824 bytes.
        /// </summary>
        private const long VDS_GB = 1024L * 1024L * 1024L;
        /// <summary>
        /// The drive name becomes the container's file name, so CheckVDSName rejects any name that
        /// contains one of these characters.
        /// </summary>
        private static readonly char[] s_VDSInvalidNameChars = "\\/:*?\"<>|".ToCharArray();

        #region LoadSecureDrive
        /// <summary>
        /// Called by FPMain_Load: lists the secure drives and starts the refresh timers.
        /// </summary>
        private void LoadSecureDrive()
        {
            // Custom sorting lets a CustomSorting handler, like gridVDS_CustomSorting, order size
            // and date columns by value.
            gridVDS.MasterTemplate.EnableCustomSorting = true;
            gridCreateDrive.MasterTemplate.EnableCustomSorting = true;
            gridRestoreDrive.MasterTemplate.EnableCustomSorting = true;
            // The list is filled before the timers start, so the first tick already finds rows.
            LoadSecureDriveList();
            tmrVDS.Enabled = true;
            tmrVDSParentFreeSpace.Enabled = true;
        }
        #endregion

        #region SecureDrive list
        /// <summary>
        /// Sends one [VDS...] command to the service; its response line (null without a service).
        /// </summary>
        private string SendVDSCommand(string szCommand, string szPayload, List<string> result)
        {
            string szResponse = "";
            List<string> listResult = new List<string>();
            clsPIPE.Main pipe = new clsPIPE.Main();
            // Command and payload go as one message, joined by a newline.
            if (!pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 1000, szCommand + "\n" + szPayload, ref szResponse, ref listResult))
            {
                return null;
            }
            // Callers that only need the response line pass null, and the extra lines are dropped.
            if (result != null)
            {
                result.AddRange(listResult);
            }
            return szResponse;
        }

        /// <summary>
        /// The service's drives: path -> {path, open state, drive name, max size, size used}.
        /// </summary>
        private Dictionary<string, string[]> GetServiceDrives()
        {
            List<string> result = new List<string>();
            SendVDSCommand("[VDSList]", "", result);
            // Keys ignore case, as SelectVDSRow does, so a grid path still matches when its letter
            // case differs.
            Dictionary<string, string[]> dicDrives = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            foreach (string szLine in result)
            {
                string[] fields = szLine.Split('|');
                // Lines without exactly five fields are skipped. If the same path appears twice,
                // the later line wins. A failed send leaves the list empty, so every drive then
                // shows as closed.
                if (fields.Length == 5)
                {
                    dicDrives[fields[0]] = fields;
                }
            }
            return dicDrives;
        }

        /// <summary>
        /// Fills gridVDS from the database, then the state and sizes from the service.
        /// </summary>
        private void LoadSecureDriveList()
        {
            // The selection is saved before Rows.Clear drops it, and it is restored after the
            // state refresh.
            string szSelected = GetSelectedVDSPath();
            DataTable table = new clsSQLite.clsSQLite().SQL_Select("SELECT FilePath, Name, MaxSize, ParentDrive, LastAccess FROM SecureDrive ORDER BY Name");
            gridVDS.BeginUpdate();
            gridVDS.Rows.Clear();
            foreach (DataRow row in table.Rows)
            {
                DateTime dtLastAccess;
                object lastAccess = DBNull.Value;
                // OpenSecureDrive writes LastAccess as invariant "yyyy-MM-dd HH:mm:ss". An empty
                // or unparsable value stays DBNull and shows as blank.
                if (DateTime.TryParse(Convert.ToString(row["LastAccess"]), CultureInfo.InvariantCulture, DateTimeStyles.None, out dtLastAccess))
                {
                    lastAccess = dtLastAccess;
                }
                // The drive name and open state stay blank and the size used stays 0 until
                // RefreshSecureDriveState fills them.
                gridVDS.Rows.Add(Convert.ToString(row["FilePath"]), "", Convert.ToString(row["Name"]), "", lastAccess,
                    Convert.ToInt64(row["MaxSize"]), 0L, Convert.ToString(row["ParentDrive"]));
            }
            gridVDS.EndUpdate();
            RefreshSecureDriveState();
            SelectVDSRow(szSelected);
        }

        /// <summary>
        /// Puts the service's open state, drive name and size used into the listed rows.
        /// </summary>
        private void RefreshSecureDriveState()
        {
            Dictionary<string, string[]> dicDrives = GetServiceDrives();
            foreach (GridViewRowInfo row in gridVDS.Rows)
            {
                string[] fields;
                // A row the service does not report gets blanks and 0, which UpdateVDSButtons
                // treats as closed.
                bool bKnown = dicDrives.TryGetValue((string)row.Cells[0].Value, out fields);
                row.Cells[1].Value = bKnown ? fields[2] : "";
                row.Cells[3].Value = bKnown ? fields[1] : "";
                // The size used is stored as a long, so formatting and sorting treat it as a byte
                // count.
                row.Cells[6].Value = bKnown ? long.Parse(fields[4]) : 0L;
            }
            UpdateVDSButtons();
        }

        private GridViewRowInfo GetSelectedVDSRow()
        {
            return gridVDS.SelectedRows.Count > 0 ? gridVDS.SelectedRows[0] : null;
        }

        private string GetSelectedVDSPath()
        {
            GridViewRowInfo row = GetSelectedVDSRow();
            return row == null ? null : (string)row.Cells[0].Value;
        }

        private void SelectVDSRow(string szFilePath)
        {
            foreach (GridViewRowInfo row in gridVDS.Rows)
            {
                if (string.Equals((string)row.Cells[0].Value, szFilePath, StringComparison.OrdinalIgnoreCase))
                {
                    gridVDS.CurrentRow = row;
                    row.IsSelected = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Open needs a closed drive, Close an open one; Rename and Backup a closed one.
        /// </summary>
        private void UpdateVDSButtons()
        {
            GridViewRowInfo row = GetSelectedVDSRow();
            // An empty open state means closed. Any other value, such as "RW" or "RO", counts as
            // open. Delete is allowed in either state.
            bool bOpen = row != null && (string)row.Cells[3].Value != "";
            cmdVDSOpen.Enabled = row != null && !bOpen;
            cmdVDSClose.Enabled = bOpen;
            cmdVDSDelete.Enabled = row != null;
            cmdVDSRename.Enabled = row != null && !bOpen;
            cmdVDSBackup.Enabled = row != null && !bOpen;
        }

        private void gridVDS_SelectionChanged(object sender, EventArgs e)
        {
            UpdateVDSButtons();
        }

        /// <summary>
        /// Refreshes only while the page is seen: each refresh waits for the service.
        /// </summary>
        private void tmrVDS_Tick(object sender, EventArgs e)
        {
            // Skipping the refresh while the page is hidden avoids a pipe round trip on every
            // tick.
            if (Visible && panMain.Visible && mainPage.SelectedPage == mainPage_SecureDrive)
            {
                RefreshSecureDriveState();
            }
        }
        #endregion

        #region gridVDS formatting and sorting
        /// <summary>
        /// Sizes as "1.5 GB", the open state as text, the date without seconds' fraction.
        /// gridShred shares this handler: its columns have other names.
        /// </summary>
        private void gridVDS_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            object value = e.CellElement.Value;
            switch (e.CellElement.ColumnInfo.Name)
            {
                case "MaxSize":
                case "UsingSize":
                    // Checking for long leaves empty any cell that holds no byte count.
                    e.CellElement.Text = value is long ? refCommon.GetSizeText((long)value) : "";
                    break;
                case "Open":
                    // Anything other than "RW" or "RO", including an empty string, is shown as
                    // closed.
                    e.CellElement.Text = (string)value == "RW" ? clsLang.clsLang.msg_vds_state_readwrite
                        : (string)value == "RO" ? clsLang.clsLang.msg_vds_state_readonly : clsLang.clsLang.msg_vds_state_closed;
                    break;
                case "LastAccessDate":
                    e.CellElement.Text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm") : "";
                    break;
            }
        }

        private void gridVDS_CustomSorting(object sender, GridViewCustomSortingEventArgs e)
        {
            SortByValue(e, "MaxSize", "UsingSize", "LastAccessDate");
        }

        /// <summary>
        /// Sorts the named columns by their cell values (bytes, dates) instead of their text.
        /// </summary>
        private static void SortByValue(GridViewCustomSortingEventArgs e, params string[] columns)
        {
            // Only the first sort descriptor is used. Columns outside the list get Handled =
            // false, so the grid applies its own text sort.
            SortDescriptor sort = e.Template.SortDescriptors.Count > 0 ? e.Template.SortDescriptors[0] : null;
            if (sort == null || !columns.Contains(sort.PropertyName))
            {
                e.Handled = false;
                return;
            }
            object value1 = e.Row1.Cells[sort.PropertyName].Value;
            object value2 = e.Row2.Cells[sort.PropertyName].Value;
            // DBNull is turned into null because Comparer.Default orders null before any value,
            // but it cannot compare DBNull with a DateTime.
            int nResult = Comparer.Default.Compare(value1 is DBNull ? null : value1, value2 is DBNull ? null : value2);
            // For example, 2 GB against 1 GB gives a positive result. Descending flips it to
            // negative, so the 2 GB row comes first.
            e.SortResult = sort.Direction == ListSortDirection.Descending ? -nResult : nResult;
            e.Handled = true;
        }
        #endregion

        #region Open, Close, Delete, Rename
        /// <summary>
        /// Asks the selected drive's password and opens it.
        /// </summary>
        private void cmdVDSOpen_Click(object sender, EventArgs e)
        {
            GridViewRowInfo row = GetSelectedVDSRow();
            // This check repeats the button rule because a double-click reaches this method even
            // when Open is disabled.
            if (row == null || (string)row.Cells[3].Value != "")
            {
                return;
            }
            string szPassword = frmInput.ShowInput(this, clsLang.clsLang.msg_vds_open, clsLang.clsLang.msg_vds_enter_password, "", true);
            if (szPassword != null)
            {
                OpenSecureDrive((string)row.Cells[0].Value, szPassword);
            }
        }

        private void gridVDS_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A negative RowIndex is a header click, and it is ignored.
            if (e.RowIndex >= 0)
            {
                cmdVDSOpen_Click(sender, e);
            }
        }

        /// <summary>
        /// The read/write password opens the drive writable, the read-only one read-only; a wrong
        /// one is refused. The open state: "RW", "RO" or "FAIL".
        /// </summary>
        private string OpenSecureDrive(string szFilePath, string szPassword)
        {
            // The password is hashed before it is sent. The reply is the open mode. Null means the
            // send failed, and any other reply is taken as a wrong password.
            string szMode = SendVDSCommand("[VDSOpen]", szFilePath + "|" + clsCommon.main.HashPassword(szPassword), null);
            if (szMode != "RW" && szMode != "RO")
            {
                refCommon.ShowMyMessage(szMode == null ? clsLang.clsLang.msg_vds_service_fail : clsLang.clsLang.msg_vds_wrong_password, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 10);
                return "FAIL";
            }
            // LastAccess is set only after a successful open, in the invariant format that
            // LoadSecureDriveList parses.
            new clsSQLite.clsSQLite().SQL_Execute("UPDATE SecureDrive SET LastAccess = @p0 WHERE FilePath = @p1",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), szFilePath);
            LoadSecureDriveList();
            return szMode;
        }

        private void cmdVDSClose_Click(object sender, EventArgs e)
        {
            string szFilePath = GetSelectedVDSPath();
            // With no selection nothing is sent. Any reply other than "OK" is reported. The state
            // is refreshed either way.
            if (szFilePath != null && SendVDSCommand("[VDSClose]", szFilePath, null) != "OK")
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_vds_service_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, 10);
            }
            RefreshSecureDriveState();
        }

        /// <summary>
        /// Deletes the selected drive and its container file after a confirmation.
        /// </summary>
        private void cmdVDSDelete_Click(object sender, EventArgs e)
        {
            GridViewRowInfo row = GetSelectedVDSRow();
            if (row == null)
            {
                return;
            }
            string szFilePath = (string)row.Cells[0].Value;
            if (refCommon.ShowMyMessage(string.Format(clsLang.clsLang.msg_vds_delete_confirm, row.Cells[2].Value), MessageBoxButtons.YesNo, clsCommon.main.MessageType.Question, 0) != DialogResult.Yes)
            {
                return;
            }
            // If the service does not answer "OK" but the container file is already gone, the
            // database row is still removed, so stale entries can be cleared.
            if (SendVDSCommand("[VDSDelete]", szFilePath, null) != "OK" && File.Exists(szFilePath))
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_vds_service_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, 10);
                return;
            }
            // The row is removed only after the service succeeded or the file no longer exists.
            new clsSQLite.clsSQLite().SQL_Execute("DELETE FROM SecureDrive WHERE FilePath = @p0", szFilePath);
            LoadSecureDriveList();
        }

        private void cmdVDSRename_Click(object sender, EventArgs e)
        {
            GridViewRowInfo row = GetSelectedVDSRow();
            if (row == null)
            {
                return;
            }
            string szName = frmInput.ShowInput(this, clsLang.clsLang.msg_vds_rename, clsLang.clsLang.msg_vds_enter_name, (string)row.Cells[2].Value, false);
            if (szName != null)
            {
                RenameSecureDrive((string)row.Cells[0].Value, szName);
            }
        }

        /// <summary>
        /// Gives a closed drive a new name; its container file is renamed with it.
        /// </summary>
        private bool RenameSecureDrive(string szFilePath, string szName)
        {
            szName = szName.Trim();
            // For example, renaming "C:\FPSecureDrive\Old.fpv" to " New " gives
            // "C:\FPSecureDrive\New.fpv", in the same folder with the name trimmed.
            string szNewPath = Path.Combine(Path.GetDirectoryName(szFilePath), szName + VDS_EXTENSION);
            // The name is checked first, so the service is not called for a rejected name.
            string szMessage = CheckVDSName(szName, szNewPath);
            if (szMessage == null && SendVDSCommand("[VDSRename]", szFilePath + "|" + szNewPath, null) != "OK")
            {
                szMessage = clsLang.clsLang.msg_vds_service_fail;
            }
            if (szMessage != null)
            {
                refCommon.ShowMyMessage(szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 10);
                return false;
            }
            // The database row changes only after the service has renamed the container.
            new clsSQLite.clsSQLite().SQL_Execute("UPDATE SecureDrive SET FilePath = @p0, Name = @p1 WHERE FilePath = @p2", szNewPath, szName, szFilePath);
            LoadSecureDriveList();
            // LoadSecureDriveList restores the old path, which no longer exists, so the new path
            // is selected here.
            SelectVDSRow(szNewPath);
            return true;
        }

        /// <summary>
        /// Null when szName can name a new secure drive whose container is szFilePath, else why not.
        /// </summary>
        private string CheckVDSName(string szName, string szFilePath)
        {
            if (szName.Trim() == "")
            {
                return clsLang.clsLang.msg_vds_name_empty;
            }
            if (szName.IndexOfAny(s_VDSInvalidNameChars) >= 0)
            {
                return clsLang.clsLang.msg_vds_name_invalid;
            }
            // Names are compared without case. A drive's own row matches, so renaming it to its
            // current name, even in other letter case, is reported as in use.
            DataTable table = new clsSQLite.clsSQLite().SQL_Select("SELECT FilePath FROM SecureDrive WHERE lower(Name) = lower(@p0)", szName.Trim());
            // A null szFilePath skips the file check, so only the name is tested.
            if (table.Rows.Count > 0 || (szFilePath != null && File.Exists(szFilePath)))
            {
                return clsLang.clsLang.msg_vds_name_in_use;
            }
            return null;
        }
        #endregion

        #region tmrVDSParentFreeSpace
        /// <summary>
        /// Warns when a parent drive has less free space than its secure drives may still grow by.
        /// </summary>
        private void tmrVDSParentFreeSpace_Tick(object sender, EventArgs e)
        {
            // Rows are grouped by the parent drive in cell 7.
            foreach (IGrouping<string, GridViewRowInfo> group in gridVDS.Rows.GroupBy(x => (string)x.Cells[7].Value))
            {
                long nFree;
                try
                {
                    // DriveInfo or AvailableFreeSpace can throw for a missing or unready drive.
                    // That group is skipped until a later tick.
                    nFree = new DriveInfo(group.Key).AvailableFreeSpace;
                }
                catch (Exception)
                {
                    continue;
                }
                // Each drive may still grow by max size minus size used. For example, on D: a 10
                // GB drive using 4 GB and a 5 GB drive using 1 GB need 6 + 4 = 10 GB, so 8 GB free
                // raises the warning. The warning repeats on every tick while the shortfall lasts.
                long nNeeded = group.Sum(x => (long)x.Cells[5].Value - (long)x.Cells[6].Value);
                if (nFree < nNeeded)
                {
                    refCommon.ShowMyMessage(string.Format(clsLang.clsLang.msg_vds_parent_low, group.Key, refCommon.GetSizeText(nFree)), MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 10);
                }
            }
        }
        #endregion
    }
}
