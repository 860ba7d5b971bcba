// Pending handlers of the SecureDrive page: each is replaced by the real one in FPMain.SecureDrive.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Called by FPMain_Load: loads the page from the database.
        private void LoadSecureDrive()
        {
        }

        private void InitializeLanguage_CreateVDS()
        {
            throw new NotImplementedException();
        }

        private void InitializeLanguage_RestoreVDS()
        {
            throw new NotImplementedException();
        }

        private void InitializeLanguage_BackupVDS()
        {
            throw new NotImplementedException();
        }

        private void cmdBackupCancel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdBackupFolder_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdBackupNext_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdBackupPrev_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdCreateCancel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdCreateNext_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdCreatePrev_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdRestoreCancel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdRestoreFile_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdRestoreNext_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdRestorePrev_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSBackup_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSClose_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSCreate_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSDelete_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSOpen_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSRename_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSRestore_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridCreateDrive_CellClick(object sender, GridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridCreateDrive_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridCreateDrive_CustomSorting(object sender, GridViewCustomSortingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridRestoreDrive_CellClick(object sender, GridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridVDS_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridVDS_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridVDS_CustomSorting(object sender, GridViewCustomSortingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridVDS_SelectionChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tmrVDSParentFreeSpace_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tmrVDS_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtBackupFolder_KeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtCreateName_KeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtRestoreFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtRestoreName_KeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
