// Pending handlers of the ExternalDevice page: each is replaced by the real one in FPMain.ExternalDevice.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Called by FPMain_Load: loads the page from the database.
        private void LoadExternalDevice()
        {
        }

        private void chkDisableBluetooth_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkDisableInternet_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkDisablePrinter_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockBluetoothEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockCDEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockCD_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockInternetEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockPrinterEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockUSBEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockUSB_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockWPDEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockWPD_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void chkLockiPhone_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEDApply_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEDCancel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void optCDDenyAccess_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void optCDReadOnly_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void optUSBDenyAccess_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void optUSBReadOnly_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void optWPDDenyAccess_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void optWPDReadOnly_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
