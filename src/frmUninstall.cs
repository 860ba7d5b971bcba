using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FolderProtect
{
    public partial class frmUninstall : Telerik.WinControls.UI.RadForm
    {
        private clsCommon.main refCommon = new clsCommon.main();

        #region frmUninstall
        /// <summary>
        /// Asks the program's password before the service is told to uninstall.
        /// </summary>
        public frmUninstall()
        {
            InitializeComponent();
            this.Text = clsLang.clsLang.msg_product_folderprotect + " : " + clsLang.clsLang.msg_uninstall;
            lblMessage.Text = clsLang.clsLang.msg_uninstall_password;
            cmdOK.Text = clsLang.clsLang.msg_uninstall;
            cmdCancel.Text = clsLang.clsLang.msg_cancel;
        }
        #endregion

        #region cmdOK_Click
        /// <summary>
        /// An empty or wrong password is refused and the window stays (empty is right while none is
        /// stored). The right one sends [Uninstall] to the service and ends with exit code 0.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            string szMessage = "";
            if (txtPassword.Text == "" && !refCommon.CheckPassword(""))
                szMessage = clsLang.clsLang.msg_uninstall_empty_password;
            else if (!refCommon.CheckPassword(txtPassword.Text))
                szMessage = clsLang.clsLang.msg_uninstall_wrong_password;
            else if (!SendUninstallToService())
                szMessage = clsLang.clsLang.msg_uninstall_service_fail;
            if (szMessage != "")
            {
                refCommon.ShowMyMessage(szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            clsGlobal.clsGlobal.g_UninstallCode = 0;
            this.Close();
        }

        private bool SendUninstallToService()
        {
            clsPIPE.Main pipe = new clsPIPE.Main();
            string szResponse = "";
            List<string> result = new List<string>();
            return pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 3000, "[Uninstall]", ref szResponse, ref result) && szResponse == "OK";
        }
        #endregion

        #region cmdCancel_Click
        /// <summary>
        /// Closes the window; g_UninstallCode keeps its non-zero value.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
