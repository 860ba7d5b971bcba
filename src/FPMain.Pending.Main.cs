// Pending handlers of the Main page: each is replaced by the real one in FPMain.Main.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        private void FPMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void FPMain_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void FPMain_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void FPMain_Shown(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEDApply_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEDCancel_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCAddItems_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCAddItems_MouseDown(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCAddItems_MouseHover(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCAddSelectAll_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCApply_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCCancel_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCDeleteItems_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdFCSetControl_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdLogOff_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdOptionApply_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdOptionCancel_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredAddItems_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredDeleteItems_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredFiles_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredFreeSpace_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredRecycleBin_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdShredSelectAll_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdToHome01_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdToHome01_MouseDown(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdToHome01_MouseEnter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdToHome01_MouseLeave(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSBackup_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSClose_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSCreate_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSDelete_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSOpen_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSRename_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdVDSRestore_EnabledChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tmrCloseMain_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
