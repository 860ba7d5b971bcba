/*
 * Fills the purchase and licence panels from configuration values read through
 * clsSQLite.GetConfig, opens vendor pages in the default browser, and talks to the web server
 * through refCommon.SendToWebServer. Registering a licence key and asking for a key by mail both
 * go through TellServerAnswer, which turns the server's reply into one of three messages: no
 * answer, refused with the server's reason, or the caller's success text. A timer tick asks the
 * server for its version and sets bVersionNotified after the first notice, so every later tick
 * returns before any request is made.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FolderProtect
{
    public partial class FPMain
    {
        /// <summary>
        /// Once set, tmrVersionUp_Tick returns at its first check. Nothing in this file clears it,
        /// so the notice appears at most once while this form exists.
        /// </summary>
        private bool bVersionNotified;

        #region LoadPurchase
        /// <summary>
        /// Purchase page: serial number, product type and expiry date from the database
        /// </summary>
        private void LoadPurchase()
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            txtSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            lblProductType.Text = sqlite.GetConfig("ProductType", "");
            lblExpireDate.Text = sqlite.GetConfig("ExpireDate", "");
        }
        #endregion

        #region Vendor pages
        private void cmdPurchase_Click(object sender, EventArgs e)
        {
            OpenVendorPage(clsGlobal.clsGlobal.g_PurchaseUrl);
        }

        private void linkMainPage_Click(object sender, EventArgs e)
        {
            OpenVendorPage(clsGlobal.clsGlobal.g_HomePageUrl);
        }

        /// <summary>
        /// Opens the page in the default browser; a failure is told to the user
        /// </summary>
        private void OpenVendorPage(string szUrl)
        {
            // Any exception from starting the page is logged with the URL and then shown to the
            // user. It is not rethrown, so the click handlers never see it.
            try
            {
                Process.Start(szUrl);
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("Page not opened: " + szUrl + " " + ex.Message, clsLog.main.LogType.Error);
                refCommon.ShowMyMessage(string.Format(clsLang.clsLang.msg_open_page_failed, szUrl), MessageBoxButtons.OK, clsCommon.main.MessageType.Error, 0);
            }
        }
        #endregion

        #region License
        /// <summary>
        /// Shows the licence panel with the latest licence information
        /// </summary>
        private void cmdLicense_Click(object sender, EventArgs e)
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            // Captions are set each time the panel opens, so a language change made since the last
            // opening shows here as well.
            InitializeLanguage_License();
            lblLicProductType.Text = sqlite.GetConfig("ProductType", "");
            lblLicExpireDate.Text = sqlite.GetConfig("ExpireDate", "");
            txtLatestLicenseKey.Text = sqlite.GetConfig("LicenseKey", "");
            lblLicPurchaseDate.Text = sqlite.GetConfig("PurchaseDate", "");
            lblLicLinkDate.Text = sqlite.GetConfig("RegisterDate", "");
            lblLicPurchaseCount.Text = sqlite.GetConfig("PurchasePeriod", "");
            // The entry box is emptied on every opening, so a key typed earlier is not sent again
            // by accident.
            txtLicenseKey.Text = "";
            panMain.Visible = false;
            panLicense.Visible = true;
            panLicense.BringToFront();
        }

        private void cmdLicenseCancel_Click(object sender, EventArgs e)
        {
            ShowHomePanel();
        }

        /// <summary>
        /// Sends a key that fills the mask to the licence server and tells the user its answer
        /// </summary>
        private void cmdLicenseOK_Click(object sender, EventArgs e)
        {
            // Every character that is not a letter or digit is dropped, so separators the user
            // typed or the mask added don't count. For example, "AB12C-3DE45" becomes
            // "AB12C3DE45", which has 10 characters.
            string szKey = new string(txtLicenseKey.Text.Where(char.IsLetterOrDigit).ToArray());
            // Exactly ten characters are needed. A shorter or longer key gets a warning and no
            // server call.
            if (szKey.Length != 10)
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_licensekey_incomplete, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
                return;
            }
            // The dash goes back in after the fifth character: "AB12C3DE45" becomes "AB12C-3DE45".
            // Letters keep the case they were typed in.
            szKey = szKey.Substring(0, 5) + "-" + szKey.Substring(5);
            TellServerAnswer("license/register", new { SerialNo = clsGlobal.clsGlobal.g_SerialNo, LicenseKey = szKey }, clsLang.clsLang.msg_licensekey_registered);
        }

        private void linkGetLicenseKey_Click(object sender, EventArgs e)
        {
            // The mail address is the stored "EMail" value and is sent as it is, without any check
            // here.
            string szEMail = new clsSQLite.clsSQLite().GetConfig("EMail", "");
            TellServerAnswer("license/sendkey", new { SerialNo = clsGlobal.clsGlobal.g_SerialNo, EMail = szEMail }, clsLang.clsLang.msg_licensekey_sent);
        }

        /// <summary>
        /// Sends the request and tells the user whether the server took it
        /// </summary>
        private void TellServerAnswer(string szPath, object request, string szOKMessage)
        {
            JObject response = null;
            // The response is read only after a true return. A false return is reported as no
            // answer from the server.
            if (!refCommon.SendToWebServer(szPath, request, ref response))
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_webserver_no_answer, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, 0);
            }
            else if ((string)response["Result"] != "OK")
            {
                // This branch covers any Result other than "OK", including a missing field,
                // because casting a missing token gives null. The server's Message is put into the
                // warning.
                refCommon.ShowMyMessage(string.Format(clsLang.clsLang.msg_webserver_refused, (string)response["Message"]), MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
            }
            else
            {
                refCommon.ShowMyMessage(szOKMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Information, 0);
            }
        }
        #endregion

        #region Version check
        /// <summary>
        /// Tells the user once when the web server has a newer version; no answer is only logged
        /// </summary>
        private void tmrVersionUp_Tick(object sender, EventArgs e)
        {
            if (bVersionNotified)
            {
                return;
            }
            JObject response = null;
            Version newest;
            // The request has an empty body. The reply is expected to carry a "Version" field.
            if (!refCommon.SendToWebServer("version", new { }, ref response))
            {
                new clsLog.main().WriteLogFile("Version check: no answer from the web server", clsLog.main.LogType.Warning);
                return;
            }
            // A missing or unparsable version, or one not greater than g_VersionNo, ends the tick
            // without a message. Version compares each part as a number, so "2.10.0" counts as
            // newer than "2.9.5".
            if (!Version.TryParse((string)response["Version"], out newest) || newest <= new Version(clsGlobal.clsGlobal.g_VersionNo))
            {
                return;
            }
            // The flag is set before the message is shown, so any later tick, even one raised
            // while the message is still open, returns at the first check.
            bVersionNotified = true;
            refCommon.ShowMyMessage(string.Format(clsLang.clsLang.msg_new_version, newest), MessageBoxButtons.OK, clsCommon.main.MessageType.Information, 0);
        }
        #endregion
    }
}
