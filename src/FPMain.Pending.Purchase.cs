// Pending handlers of the Purchase page: each is replaced by the real one in FPMain.Purchase.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Called by FPMain_Load: loads the page from the database.
        private void LoadPurchase()
        {
        }

        private void cmdLicenseCancel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdLicenseOK_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdLicense_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdPurchase_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void linkGetLicenseKey_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void linkMainPage_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tmrVersionUp_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
