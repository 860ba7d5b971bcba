/*
 * Drives the folder-control page: a grid of user-chosen folders and files, a grid of well-known
 * folders and five option boxes, all saved to SQLite and pushed to the service as [SetPolicy] pipe
 * messages. LoadFolderControl wires drag-and-drop and grid events once. LoadFolderControlData then
 * fills both grids and the boxes from the FolderControl and PreDefinedFolder tables and the FC.*
 * config keys, and tmrApplyPolicy later sends the saved policy. Edits only enable Apply and Cancel
 * through SetFolderControlChanged; Apply rewrites the tables from the grids and sends them, and
 * Cancel reloads. bFCLoading keeps loading from counting as an edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Columns of gridFolderControl: 0 type code, 1 type, 2 path, 3 hidden, 4 lock admin, 5 deny access, 6 read only.
        private const int FC_COL_TYPE = 0, FC_COL_PATH = 2, FC_COL_LOCKADMIN = 4, FC_COL_DENYACCESS = 5, FC_COL_READONLY = 6;
        // Columns of gridPreDefinedFolderControl, as the designer adds them.
        private const int PD_COL_KEY = 0, PD_COL_LANGUAGE = 1, PD_COL_CSIDL = 2, PD_COL_KNOWNFOLDER = 3, PD_COL_INPUTPATH = 4,
            PD_COL_EXCLUDEPATH = 5, PD_COL_SHOWPATH = 6, PD_COL_INCLUDE = 7, PD_COL_LOCKADMIN = 8, PD_COL_DENYACCESS = 9, PD_COL_READONLY = 10;

        // Key, CSIDL (-1: none, resolved from the user profile), known folder id.
        private static readonly object[][] s_PreDefinedFolders =
        {
            new object[] { "Desktop", 16, "{B4BFCC3A-DB2C-424C-B029-7FE99A87C641}" },
            new object[] { "Documents", 5, "{FDD39AD0-238F-46AF-ADB4-6C85480369C7}" },
            new object[] { "Pictures", 39, "{33E28130-4E1E-4676-835A-98395C3BC3BB}" },
            new object[] { "Music", 13, "{4BD8D571-6D19-48D3-BE97-422220080E43}" },
            new object[] { "Videos", 14, "{18989B1D-99B5-455B-841C-AB7C74E4DDFC}" },
            new object[] { "Downloads", -1, "{374DE290-123F-4565-9164-39C4925E467B}" },
            new object[] { "Favorites", 6, "{1777F761-68AD-4D8A-87BD-30B759FA33DD}" }
        };

        // Config keys of the other options, with the check box each one is shown in.
        private Dictionary<string, RadCheckBox> FCOptionBoxes
        {
            get
            {
                // A new dictionary is built on every read, with the five options in the order
                // listed; SendFolderControlPolicy sends its option lines in the order it
                // enumerates these keys.
                return new Dictionary<string, RadCheckBox>
                {
                    { "LockAdmin", chkLockAdmin }, { "BlockDiskManager", chkBlockDiskManager },
                    { "BlockMountFolder", chkBlockMountFolder }, { "BlockControlPanel", chkBlockControlPanel },
                    { "BlockNewDrive", chkBlockNewDrive }
                };
            }
        }

        /// <summary>
        /// Set only inside LoadFolderControlData; while it is true, SetFolderControlChanged and the
        /// header-toggle handler do nothing, so filling the page does not enable Apply and Cancel.
        /// </summary>
        private bool bFCLoading = false;
        /// <summary>
        /// Both menus are created once in LoadFolderControl and refilled each time their button is
        /// clicked.
        /// </summary>
        private ContextMenuStrip mnuFCSetControl;
        private ContextMenuStrip mnuFCAddItems;

        #region LoadFolderControl
        /// <summary>
        /// Wires what the designer leaves out, fills the page from the database and sends the saved
        /// policy to the service once the window has settled.
        /// </summary>
        private void LoadFolderControl()
        {
            lblDropFolderControl.AllowDrop = true;
            // Both the grid and the drop hint lying over it take drops, so a drop lands whichever
            // of the two is on top.
            gridFolderControl.DragEnter += FolderControl_DragEnter;
            gridFolderControl.DragDrop += FolderControl_DragDrop;
            lblDropFolderControl.DragEnter += FolderControl_DragEnter;
            lblDropFolderControl.DragDrop += FolderControl_DragDrop;
            // Rows added or removed by drop, dialog, delete or load update the drop hint; outside
            // a load they also enable Apply and Cancel.
            gridFolderControl.RowsChanged += (s, e) => { ShowDropFolderControl(); SetFolderControlChanged(); };
            gridFolderControl.CellValueChanged += (s, e) => SetFolderControlChanged();

            // These columns carry data that is not shown: Apply finds rows by the key, and the
            // tool tip reads the machine path.
            foreach (int nColumn in new[] { PD_COL_KEY, PD_COL_LANGUAGE, PD_COL_CSIDL, PD_COL_KNOWNFOLDER, PD_COL_INPUTPATH, PD_COL_EXCLUDEPATH })
                gridPreDefinedFolderControl.Columns[nColumn].IsVisible = false;
            gridPreDefinedFolderControl.Columns[PD_COL_SHOWPATH].Width = 250;

            mnuFCSetControl = new ContextMenuStrip();
            mnuFCAddItems = new ContextMenuStrip();

            LoadFolderControlData();
            // The saved policy is sent on the timer's first tick rather than here, and that tick
            // stops the timer so the policy is sent once.
            tmrApplyPolicy.Start();
        }
        #endregion

        #region LoadFolderControlData
        /// <summary>
        /// Puts the saved items, predefined folders and other options on the page, seeding the
        /// predefined folders first when the database has none.
        /// </summary>
        private void LoadFolderControlData()
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            // The flag is cleared in finally, so an exception while filling the page cannot leave
            // every later edit ignored.
            bFCLoading = true;
            try
            {
                gridFolderControl.BeginUpdate();
                gridFolderControl.Rows.Clear();
                foreach (DataRow row in sqlite.SQL_Select("SELECT Path, Type, LockAdmin, DenyAccess, ReadOnly FROM FolderControl ORDER BY rowid").Rows)
                {
                    clsComFile.main.FileFolderType fType = (clsComFile.main.FileFolderType)Convert.ToInt32(row["Type"]);
                    // The type code goes in as text because Apply reads it back with int.Parse;
                    // column 3 stays null.
                    gridFolderControl.Rows.Add(((int)fType).ToString(), refCommon.GetMemberTypeName(fType), (string)row["Path"], null,
                        Convert.ToInt32(row["LockAdmin"]) != 0, Convert.ToInt32(row["DenyAccess"]) != 0, Convert.ToInt32(row["ReadOnly"]) != 0);
                }
                gridFolderControl.EndUpdate();

                // Seeding happens only when the table is empty: the seven entries of
                // s_PreDefinedFolders go in with every flag 0, and a table that already has rows
                // is never topped up.
                if (sqlite.SQL_Select("SELECT Key FROM PreDefinedFolder").Rows.Count == 0)
                {
                    foreach (object[] folder in s_PreDefinedFolders)
                        sqlite.SQL_Execute("INSERT INTO PreDefinedFolder (Key, CSIDL, KnownFolder, Include, LockAdmin, DenyAccess, ReadOnly) VALUES (@p0, @p1, @p2, 0, 0, 0, 0)",
                            folder[0], folder[1], folder[2]);
                }
                gridPreDefinedFolderControl.BeginUpdate();
                gridPreDefinedFolderControl.Rows.Clear();
                foreach (DataRow row in sqlite.SQL_Select("SELECT Key, CSIDL, KnownFolder, Include, LockAdmin, DenyAccess, ReadOnly FROM PreDefinedFolder ORDER BY rowid").Rows)
                {
                    string szKey = (string)row["Key"];
                    int nCSIDL = Convert.ToInt32(row["CSIDL"]);
                    // E.g. key Documents gives "%Documents%", which ConvertPreDefinedLanguage
                    // turns into the value of the clsLang field msg_predefined_documents for the
                    // shown name.
                    string szRaw = "%" + szKey + "%";
                    // Values follow the PD_COL_ order; the machine path is worked out again by
                    // GetPreDefinedFolderPath on each load, and the exclude path is always empty
                    // here.
                    gridPreDefinedFolderControl.Rows.Add(szKey, szRaw, nCSIDL.ToString(), (string)row["KnownFolder"],
                        GetPreDefinedFolderPath(nCSIDL), "", ConvertPreDefinedLanguage("", szRaw),
                        Convert.ToInt32(row["Include"]) != 0, Convert.ToInt32(row["LockAdmin"]) != 0,
                        Convert.ToInt32(row["DenyAccess"]) != 0, Convert.ToInt32(row["ReadOnly"]) != 0);
                }
                gridPreDefinedFolderControl.EndUpdate();

                foreach (KeyValuePair<string, RadCheckBox> option in FCOptionBoxes)
                {
                    // The box's current state is the default, and a key that is missing or empty
                    // is first written with it; e.g. an option box that is on, with no
                    // FC.BlockNewDrive saved, stores "1" and stays on.
                    string szDefault = option.Value.ToggleState == ToggleState.On ? "1" : "0";
                    if (sqlite.GetConfig("FC." + option.Key, "") == "")
                        sqlite.SetConfig("FC." + option.Key, szDefault);
                    option.Value.ToggleState = sqlite.GetConfig("FC." + option.Key, szDefault) == "1" ? ToggleState.On : ToggleState.Off;
                }
            }
            finally
            {
                bFCLoading = false;
            }
            // The disk-manager timer follows the saved option, not an unapplied toggle; Apply sets
            // it the same way.
            tmrGPEdit.Enabled = chkBlockDiskManager.ToggleState == ToggleState.On;
            ShowDropFolderControl();
            // Called after the flag is cleared, so it really turns Apply and Cancel off.
            SetFolderControlChanged(false);
        }
        #endregion

        #region GetPreDefinedFolderPath
        /// <summary>
        /// This machine's path of a well-known folder: Downloads (no CSIDL) lies in the user profile.
        /// </summary>
        private string GetPreDefinedFolderPath(int nCSIDL)
        {
            // A negative CSIDL, which in s_PreDefinedFolders only Downloads has, gives
            // <profile>\Downloads; any other value is cast straight to Environment.SpecialFolder.
            if (nCSIDL < 0)
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
            return Environment.GetFolderPath((Environment.SpecialFolder)nCSIDL);
        }
        #endregion

        #region ConvertPreDefinedLanguage
        /// <summary>
        /// Replaces each %Key% of a predefined folder's raw path with the folder's name in the
        /// current language (szLanguage "" is the current one, the only one loaded).
        /// </summary>
        private string ConvertPreDefinedLanguage(string szLanguage, string szPath)
        {
            // Each %word% looks up a static clsLang field named msg_predefined_ plus the word in
            // lower case; when no such field exists, the %word% text stays as it was.
            return Regex.Replace(szPath, "%(\\w+)%", m =>
            {
                var field = typeof(clsLang.clsLang).GetField("msg_predefined_" + m.Groups[1].Value.ToLowerInvariant());
                return field != null ? (string)field.GetValue(null) : m.Value;
            });
        }
        #endregion

        #region SetFolderControlChanged
        /// <summary>
        /// Enables Apply and Cancel once the user changes something on the page (not while it loads).
        /// </summary>
        private void SetFolderControlChanged(bool bChanged = true)
        {
            // Called with no argument after an edit, and with false after a load or Apply.
            if (bFCLoading)
                return;
            cmdFCApply.Enabled = bChanged;
            cmdFCCancel.Enabled = bChanged;
        }
        #endregion

        #region ShowDropFolderControl
        /// <summary>
        /// Shows the drop hint on the grid while the grid has no items.
        /// </summary>
        private void ShowDropFolderControl()
        {
            // BringToFront puts the hint above the grid so it can be seen and can receive drops.
            lblDropFolderControl.Visible = gridFolderControl.Rows.Count == 0;
            if (lblDropFolderControl.Visible)
                lblDropFolderControl.BringToFront();
        }
        #endregion

        #region AddFolderControlItems
        /// <summary>
        /// Adds the given folders and files as rows; a path already listed is skipped, system
        /// folders and network drives are refused with a message.
        /// </summary>
        private void AddFolderControlItems(string[] szPaths)
        {
            clsComFile.main comFile = new clsComFile.main();
            bool bRefused = false;
            foreach (string szItem in szPaths)
            {
                // Trailing slashes are dropped only from paths longer than three characters, so
                // "D:\Data\" becomes "D:\Data" while a drive root "C:\" keeps its backslash.
                string szPath = szItem.Length > 3 ? szItem.TrimEnd('\\', '/') : szItem;
                clsComFile.main.FileFolderType fType = comFile.GetFileFolderType(szPath);
                // Paths whose type cannot be read are skipped without a message.
                if (fType == clsComFile.main.FileFolderType.Error)
                    continue;
                // Refused items only set a flag, so one warning after the loop covers any number
                // of them.
                if (fType == clsComFile.main.FileFolderType.NetworkDrive || comFile.IsSystemFolder(szPath))
                {
                    bRefused = true;
                    continue;
                }
                // Compared case-insensitively against the path column; because rows are added as
                // the loop runs, a path listed twice in one drop is added once.
                if (gridFolderControl.Rows.Any(r => string.Equals((string)r.Cells[FC_COL_PATH].Value, szPath, StringComparison.OrdinalIgnoreCase)))
                    continue;
                // New rows start with all three controls off, and through RowsChanged they enable
                // Apply and Cancel.
                gridFolderControl.Rows.Add(((int)fType).ToString(), refCommon.GetMemberTypeName(fType), szPath, null, false, false, false);
            }
            if (bRefused)
                refCommon.ShowMyMessage(clsLang.clsLang.msg_not_allowed_system_folder, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
        }
        #endregion

        #region FolderControl drag and drop
        /// <summary>
        /// Accepts folders and files dropped on the grid or on its drop hint.
        /// </summary>
        private void FolderControl_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-system drops are accepted; anything else gets no drop effect.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void FolderControl_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                AddFolderControlItems((string[])e.Data.GetData(DataFormats.FileDrop));
        }
        #endregion

        #region cmdFCAddItems_Click
        /// <summary>
        /// Offers a folder or files to add, from a small menu under the button.
        /// </summary>
        private void cmdFCAddItems_Click(object sender, EventArgs e)
        {
            // Clearing first keeps the menu from gaining another pair of items on each click; the
            // menu opens just under the button's left edge.
            mnuFCAddItems.Items.Clear();
            mnuFCAddItems.Items.Add(clsLang.clsLang.msg_fc_add_folder, null, (s, a) => AddFolderControlFolder());
            mnuFCAddItems.Items.Add(clsLang.clsLang.msg_fc_add_file, null, (s, a) => AddFolderControlFiles());
            mnuFCAddItems.Show(cmdFCAddItems, new Point(0, cmdFCAddItems.Height));
        }

        private void AddFolderControlFolder()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    AddFolderControlItems(new[] { dlg.SelectedPath });
            }
        }

        private void AddFolderControlFiles()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = true;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    AddFolderControlItems(dlg.FileNames);
            }
        }
        #endregion

        #region cmdFCSetControl_Click
        /// <summary>
        /// Shows the menu of controls (lock admin, deny access, read only) to set on the selected rows.
        /// </summary>
        private void cmdFCSetControl_Click(object sender, EventArgs e)
        {
            mnuFCSetControl.Items.Clear();
            mnuFCSetControl.Items.Add(clsLang.clsLang.msg_lockadmin, null, (s, a) => SetFolderControlCheck(FC_COL_LOCKADMIN));
            mnuFCSetControl.Items.Add(clsLang.clsLang.msg_denyaccess, null, (s, a) => SetFolderControlCheck(FC_COL_DENYACCESS));
            mnuFCSetControl.Items.Add(clsLang.clsLang.msg_readonly, null, (s, a) => SetFolderControlCheck(FC_COL_READONLY));
            mnuFCSetControl.Show(cmdFCSetControl, new Point(0, cmdFCSetControl.Height));
        }

        private void SetFolderControlCheck(int nColumn)
        {
            // ToList takes a copy of the selection first; the menu only ever sets a control on and
            // never clears one.
            foreach (GridViewRowInfo row in gridFolderControl.SelectedRows.ToList())
                row.Cells[nColumn].Value = true;
            SetFolderControlChanged();
        }
        #endregion

        #region cmdFCDeleteItems_Click
        /// <summary>
        /// Removes the selected rows.
        /// </summary>
        private void cmdFCDeleteItems_Click(object sender, EventArgs e)
        {
            // Copied with ToList because removing rows changes SelectedRows while it is being
            // walked.
            foreach (GridViewRowInfo row in gridFolderControl.SelectedRows.ToList())
                gridFolderControl.Rows.Remove(row);
        }
        #endregion

        #region cmdFCAddSelectAll_Click
        /// <summary>
        /// Selects every row.
        /// </summary>
        private void cmdFCAddSelectAll_Click(object sender, EventArgs e)
        {
            gridFolderControl.SelectAll();
        }
        #endregion

        #region cmdFCApply_Click
        /// <summary>
        /// Saves the page (items, predefined folders, FC.* options) and sends the policy to the service.
        /// </summary>
        private void cmdFCApply_Click(object sender, EventArgs e)
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            // The table is emptied and rewritten in grid order, so its rowid order, which loading
            // and sending use, matches what the user saw.
            sqlite.SQL_Execute("DELETE FROM FolderControl");
            foreach (GridViewRowInfo row in gridFolderControl.Rows)
                sqlite.SQL_Execute("INSERT INTO FolderControl (Path, Type, LockAdmin, DenyAccess, ReadOnly) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    row.Cells[FC_COL_PATH].Value, int.Parse((string)row.Cells[FC_COL_TYPE].Value), CheckValue(row, FC_COL_LOCKADMIN),
                    CheckValue(row, FC_COL_DENYACCESS), CheckValue(row, FC_COL_READONLY));
            // Predefined rows are updated by key and never inserted, so a grid row without a
            // matching table row is not saved.
            foreach (GridViewRowInfo row in gridPreDefinedFolderControl.Rows)
                sqlite.SQL_Execute("UPDATE PreDefinedFolder SET Include = @p1, LockAdmin = @p2, DenyAccess = @p3, ReadOnly = @p4 WHERE Key = @p0",
                    row.Cells[PD_COL_KEY].Value, CheckValue(row, PD_COL_INCLUDE), CheckValue(row, PD_COL_LOCKADMIN),
                    CheckValue(row, PD_COL_DENYACCESS), CheckValue(row, PD_COL_READONLY));
            foreach (KeyValuePair<string, RadCheckBox> option in FCOptionBoxes)
                sqlite.SetConfig("FC." + option.Key, option.Value.ToggleState == ToggleState.On ? "1" : "0");

            // The timer, buttons and service are updated only after the database holds the new
            // values, because SendFolderControlPolicy reads the database, not the page.
            tmrGPEdit.Enabled = chkBlockDiskManager.ToggleState == ToggleState.On;
            SetFolderControlChanged(false);
            SendFolderControlPolicy();
        }

        private static int CheckValue(GridViewRowInfo row, int nColumn)
        {
            // Any cell value that is not a bool, such as null, counts as 0.
            return row.Cells[nColumn].Value is bool && (bool)row.Cells[nColumn].Value ? 1 : 0;
        }
        #endregion

        #region SendFolderControlPolicy
        /// <summary>
        /// Sends the saved FolderControl, PreDefinedFolder and OtherOption policies to the service;
        /// one it does not take is logged.
        /// </summary>
        private void SendFolderControlPolicy()
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            // Each list starts with its section name, which becomes the second line of its message
            // and the name used in the log.
            List<string> folderLines = new List<string> { "FolderControl" };
            foreach (DataRow row in sqlite.SQL_Select("SELECT Path, Type, LockAdmin, DenyAccess, ReadOnly FROM FolderControl ORDER BY rowid").Rows)
                folderLines.Add(string.Join("|", row.ItemArray));
            List<string> preDefinedLines = new List<string> { "PreDefinedFolder" };
            foreach (DataRow row in sqlite.SQL_Select("SELECT Key, CSIDL, KnownFolder, Include, LockAdmin, DenyAccess, ReadOnly FROM PreDefinedFolder ORDER BY rowid").Rows)
                preDefinedLines.Add(string.Join("|", row["Key"], GetPreDefinedFolderPath(Convert.ToInt32(row["CSIDL"])), row["KnownFolder"],
                    row["Include"], row["LockAdmin"], row["DenyAccess"], row["ReadOnly"]));
            List<string> optionLines = new List<string> { "OtherOption" };
            foreach (string szKey in FCOptionBoxes.Keys)
                optionLines.Add(szKey + "|" + sqlite.GetConfig("FC." + szKey, "0"));

            clsPIPE.Main pipe = new clsPIPE.Main();
            foreach (List<string> lines in new[] { folderLines, preDefinedLines, optionLines })
            {
                string szResponse = "";
                List<string> result = new List<string>();
                // The three sections go as separate messages, passing 1000 where the device page
                // passes 3000; a failed one is only logged as a warning, the rest are still sent,
                // and the user sees no message.
                if (!pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 1000, "[SetPolicy]\n" + string.Join("\n", lines), ref szResponse, ref result) || szResponse != "OK")
                    new clsLog.main().WriteLogFile("SetPolicy " + lines[0] + " failed: " + szResponse, clsLog.main.LogType.Warning);
            }
        }
        #endregion

        #region cmdFCCancel_Click
        /// <summary>
        /// Puts back what is saved.
        /// </summary>
        private void cmdFCCancel_Click(object sender, EventArgs e)
        {
            // Reloads both grids and the option boxes from the database, which also turns Apply
            // and Cancel off; the events wired in LoadFolderControl are not added again.
            LoadFolderControlData();
        }
        #endregion

        #region gridPreDefinedFolderControl events
        /// <summary>
        /// A header check box sets its whole column.
        /// </summary>
        private void gridPreDefinedFolderControl_HeaderCellToggleStateChanged(object sender, GridViewHeaderCellEventArgs e)
        {
            // Ignored during a load; otherwise every row of the toggled column takes the header's
            // state.
            if (bFCLoading)
                return;
            bool bOn = e.State == ToggleState.On;
            foreach (GridViewRowInfo row in gridPreDefinedFolderControl.Rows)
                row.Cells[e.Column.Index].Value = bOn;
            SetFolderControlChanged();
        }

        /// <summary>
        /// Rows use the grid's own row elements.
        /// </summary>
        private void gridPreDefinedFolderControl_CreateRow(object sender, GridViewCreateRowEventArgs e)
        {
        }

        /// <summary>
        /// The shown name carries this machine's path as its tool tip.
        /// </summary>
        private void gridPreDefinedFolderControl_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The tool tip is the hidden machine path, looked up for each formatted cell of the
            // shown-name column.
            if (e.CellElement.ColumnIndex == PD_COL_SHOWPATH && e.CellElement.RowInfo != null)
                e.CellElement.ToolTipText = e.CellElement.RowInfo.Cells[PD_COL_INPUTPATH].Value as string;
        }

        /// <summary>
        /// A click on a check cell is a change of the page.
        /// </summary>
        private void gridPreDefinedFolderControl_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Columns from PD_COL_INCLUDE on are the four check columns; a negative row index, as
            // on a header cell, is skipped.
            if (e.ColumnIndex >= PD_COL_INCLUDE && e.RowIndex >= 0)
                SetFolderControlChanged();
        }

        private void gridPreDefinedFolderControl_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            SetFolderControlChanged();
        }
        #endregion

        #region FC_Other check boxes
        /// <summary>
        /// Each other option enables Apply and Cancel.
        /// </summary>
        private void chkLockAdmin_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            SetFolderControlChanged();
        }

        private void chkBlockDiskManager_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            SetFolderControlChanged();
        }

        private void chkBlockMountFolder_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            SetFolderControlChanged();
        }

        private void chkBlockControlPanel_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            SetFolderControlChanged();
        }

        private void chkBlockNewDrive_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            SetFolderControlChanged();
        }
        #endregion

        #region tmrApplyPolicy_Tick
        /// <summary>
        /// Sends the saved policy once, a second after the page loaded.
        /// </summary>
        private void tmrApplyPolicy_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this a one-time send even though the timer keeps its interval.
            tmrApplyPolicy.Stop();
            SendFolderControlPolicy();
        }
        #endregion

        #region tmrGPEdit_Tick
        /// <summary>
        /// While the disk manager is blocked, closes its console window (class MMCMainFrame).
        /// </summary>
        private void tmrGPEdit_Tick(object sender, EventArgs e)
        {
            // Runs on every tick while tmrGPEdit is enabled, which LoadFolderControlData and Apply
            // set from the block-disk-manager box.
            refCommon.CloseApplication("MMCMainFrame");
        }
        #endregion
    }
}
