// Pending handlers of the ChangePassword page: each is replaced by the real one in FPMain.ChangePassword.cs.
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // Called by FPMain_Load: loads the page from the database.
        private void LoadChangePassword()
        {
        }

        private void cmdChangePassword_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdUpdateEMail_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtCurPassword_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtUpdateEMail_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
