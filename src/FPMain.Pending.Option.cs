// Pending handlers of the Option page: each is replaced by the real one in FPMain.Option.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Called by FPMain_Load: loads the page from the database.
        private void LoadOption()
        {
        }

        private void cboHotKey_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cboLanguage_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkAlt_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkAutoRun_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkCtrl_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkShift_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkUsingHotKey_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkUsingIdleTime_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdOptionApply_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdOptionCancel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void intIdleTime_ValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
