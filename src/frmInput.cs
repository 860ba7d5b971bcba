using System;
using System.Windows.Forms;

namespace FolderProtect
{
    /// <summary>
    /// Small window that asks one line of text: a secure drive's name or password.
    /// </summary>
    public partial class frmInput : Telerik.WinControls.UI.RadForm
    {
        public frmInput(string szTitle, string szPrompt, string szText, bool bPassword)
        {
            InitializeComponent();
            this.Text = szTitle;
            lblInput.Text = szPrompt;
            txtInput.Text = szText;
            if (bPassword)
            {
                txtInput.PasswordChar = '*';
            }
            cmdInputOK.Text = clsLang.clsLang.msg_ok;
            cmdInputCancel.Text = clsLang.clsLang.msg_cancel;
        }

        #region ShowInput
        /// <summary>
        /// Shows the window; the typed text, or null when it was cancelled.
        /// </summary>
        public static string ShowInput(IWin32Window owner, string szTitle, string szPrompt, string szText, bool bPassword)
        {
            using (frmInput frm = new frmInput(szTitle, szPrompt, szText, bPassword))
            {
                return frm.ShowDialog(owner) == DialogResult.OK ? frm.txtInput.Text : null;
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// OK (or Enter in the text box) takes the text, Cancel drops it.
        /// </summary>
        private void cmdInputOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdInputCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                cmdInputOK_Click(sender, e);
            }
        }
        #endregion
    }
}
