// Pending handlers of the FolderControl page: each is replaced by the real one in FPMain.FolderControl.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Called by FPMain_Load: loads the page from the database.
        private void LoadFolderControl()
        {
        }

        private string ConvertPreDefinedLanguage(string szLanguage, string szPath)
        {
            throw new NotImplementedException();
        }

        private void chkBlockControlPanel_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkBlockDiskManager_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkBlockMountFolder_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkBlockNewDrive_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockAdmin_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCAddItems_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCAddSelectAll_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCApply_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCCancel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCDeleteItems_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCSetControl_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridPreDefinedFolderControl_CellClick(object sender, GridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridPreDefinedFolderControl_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridPreDefinedFolderControl_CreateRow(object sender, GridViewCreateRowEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridPreDefinedFolderControl_HeaderCellToggleStateChanged(object sender, GridViewHeaderCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void gridPreDefinedFolderControl_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tmrApplyPolicy_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tmrGPEdit_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
