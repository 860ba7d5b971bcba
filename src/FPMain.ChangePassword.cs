/*
 * Runs the change-password and e-mail controls of the account page. A new password is checked
 * against the stored one, hashed and saved to the SQLite config under Password. Only when
 * chkSavePassword is ticked is the hash sent to the web server, and a server failure then only
 * adds a line to the success message. The e-mail goes the other way: the web server must answer
 * Result OK before the address is saved under EMail.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FolderProtect
{
    public partial class FPMain
    {
        #region LoadChangePassword
        /// <summary>
        /// Change password page: both buttons wait for their boxes
        /// </summary>
        private void LoadChangePassword()
        {
            // Both buttons start disabled; the TextChanged handlers below are what turn them on.
            cmdChangePassword.Enabled = false;
            cmdUpdateEMail.Enabled = false;
        }
        #endregion

        #region ChangePassword
        /// <summary>
        /// The current box may stay empty only while no password is stored
        /// </summary>
        private void txtCurPassword_TextChanged(object sender, EventArgs e)
        {
            // Passing "" to CheckPassword lets an empty current box count when an empty entry
            // already passes the check; cmdChangePassword_Click checks the typed value again
            // anyway.
            cmdChangePassword.Enabled = txtPassword.Text != "" && txtPasswordConfirm.Text != ""
                && (txtCurPassword.Text != "" || refCommon.CheckPassword(""));
        }

        /// <summary>
        /// Stores the new password hashed and, when asked, sends the hash to the web server
        /// </summary>
        private void cmdChangePassword_Click(object sender, EventArgs e)
        {
            if (!refCommon.CheckPassword(txtCurPassword.Text))
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_password_wrong_current, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
                return;
            }
            if (txtPassword.Text != txtPasswordConfirm.Text)
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_password_not_match, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
                return;
            }

            // The same hash is what gets saved and what gets sent; the typed text itself is never
            // stored or sent.
            string szHash = clsCommon.main.HashPassword(txtPassword.Text);
            new clsSQLite.clsSQLite().SetConfig("Password", szHash);
            // The boxes are cleared before the server call, so a later server failure leaves them
            // empty with the new password already stored.
            txtCurPassword.Text = "";
            txtPassword.Text = "";
            txtPasswordConfirm.Text = "";

            string szMessage = clsLang.clsLang.msg_password_changed;
            if (chkSavePassword.IsChecked)
            {
                JObject response = null;
                // The local change is kept whatever the server does; no answer, or a Result other
                // than OK, only appends a line, e.g. msg_password_changed, a newline, then
                // msg_webserver_refused filled with the server's Message.
                if (!refCommon.SendToWebServer("password", new { SerialNo = clsGlobal.clsGlobal.g_SerialNo, Password = szHash }, ref response))
                {
                    szMessage += "\n" + clsLang.clsLang.msg_webserver_no_answer;
                }
                else if ((string)response["Result"] != "OK")
                {
                    szMessage += "\n" + string.Format(clsLang.clsLang.msg_webserver_refused, (string)response["Message"]);
                }
            }
            refCommon.ShowMyMessage(szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Information, 0);
        }
        #endregion

        #region UpdateEMail
        /// <summary>
        /// Update e-mail button follows its box
        /// </summary>
        private void txtUpdateEMail_TextChanged(object sender, EventArgs e)
        {
            cmdUpdateEMail.Enabled = txtUpdateEMail.Text.Trim() != "";
        }

        /// <summary>
        /// Sends a name@domain address to the web server and stores it once the server took it
        /// </summary>
        private void cmdUpdateEMail_Click(object sender, EventArgs e)
        {
            string szEMail = txtUpdateEMail.Text.Trim();
            // Accepts exactly one @ with no whitespace and something on each side: "a@b" passes,
            // while "a@b@c", "@b" and "a b@c" fail.
            if (!Regex.IsMatch(szEMail, @"^[^@\s]+@[^@\s]+$"))
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_email_invalid, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
                return;
            }

            JObject response = null;
            if (!refCommon.SendToWebServer("email", new { SerialNo = clsGlobal.clsGlobal.g_SerialNo, EMail = szEMail }, ref response))
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_webserver_no_answer, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, 0);
                return;
            }
            if ((string)response["Result"] != "OK")
            {
                refCommon.ShowMyMessage(string.Format(clsLang.clsLang.msg_webserver_refused, (string)response["Message"]), MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
                return;
            }
            // Reached only after Result OK, so a refusal or no answer leaves the stored EMail
            // unchanged; disabling the button stops a second send until the box changes again.
            new clsSQLite.clsSQLite().SetConfig("EMail", szEMail);
            cmdUpdateEMail.Enabled = false;
            refCommon.ShowMyMessage(clsLang.clsLang.msg_email_updated, MessageBoxButtons.OK, clsCommon.main.MessageType.Information, 0);
        }
        #endregion
    }
}
