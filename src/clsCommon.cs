/*
 * Shared helpers for the user interface and the system. They show a modal message window with
 * localized buttons that can close itself after a set time, close a window by class name, end
 * processes by name, and name file types and sizes. They also POST JSON to the configured web
 * server and check a password against the SHA-256 hash kept in the database. frmMessage builds its
 * whole layout in code from the measured text, and ShowMyMessage reads the form's TimedOut flag
 * after ShowDialog returns to tell a timeout from a button press.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace clsCommon
{
    public class main
    {
        public static string G_PipeName = "FAcc-Pipe-x64";

        /// <summary>
        /// Notify and Information both get the information icon, because GetIcon has no case of its
        /// own for Notify.
        /// </summary>
        public enum MessageType { Notify, Information, Warning, Error, Question }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Posting WM_CLOSE asks the window to close just as its close box would; PostMessage
        /// returns at once without waiting for the window to act.
        /// </summary>
        private const uint WM_CLOSE = 0x0010;

        #region ShowMyMessage
        /// <summary>
        /// modal message window; after nSeconds (0 = never) it closes itself and returns DialogResult.None
        /// </summary>
        public DialogResult ShowMyMessage(string szText, MessageBoxButtons buttons, MessageType type, int nSeconds)
        {
            // The using block disposes the form, and with it the timer, once the dialog has been
            // closed.
            using (frmMessage frm = new frmMessage(szText, buttons, type, nSeconds))
            {
                frm.ShowDialog();
                // A modal form closed through Close() reports DialogResult.Cancel, so TimedOut is
                // what tells a timeout apart from the user cancelling.
                return frm.TimedOut ? DialogResult.None : frm.DialogResult;
            }
        }
        #endregion

        #region CloseApplication / KillProcess
        /// <summary>
        /// close the window of the given class (Win32 only)
        /// </summary>
        public void CloseApplication(string szClassName)
        {
            try
            {
                // With a null window title FindWindow matches by class alone and returns the first
                // such window, or IntPtr.Zero when none exists.
                IntPtr hWnd = FindWindow(szClassName, null);
                if (hWnd != IntPtr.Zero)
                    PostMessage(hWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("CloseApplication({0}): {1}", szClassName, ex.Message));
            }
        }

        /// <summary>
        /// end every process of the given name except the running one
        /// </summary>
        public void KillProcess(string szProcessName)
        {
            // The caller's own process id is skipped, so passing this program's name ends its
            // other copies but never the caller.
            int nMyId = Process.GetCurrentProcess().Id;
            try
            {
                // The inner try lets one process that cannot be ended (access denied or already
                // exited) fail without stopping the others; the outer try covers the lookup
                // itself.
                foreach (Process proc in Process.GetProcessesByName(szProcessName))
                {
                    try
                    {
                        if (proc.Id != nMyId)
                            proc.Kill();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(string.Format("KillProcess({0}): {1}", szProcessName, ex.Message));
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("KillProcess({0}): {1}", szProcessName, ex.Message));
            }
        }
        #endregion

        #region GetMemberTypeName / GetSizeText
        /// <summary>
        /// name of a file/folder type in the current language
        /// </summary>
        public string GetMemberTypeName(clsComFile.main.FileFolderType type)
        {
            // Error, and any value outside the enum, falls to the text for "unknown".
            switch (type)
            {
                case clsComFile.main.FileFolderType.File: return clsLang.clsLang.msg_explorer_file;
                case clsComFile.main.FileFolderType.Folder: return clsLang.clsLang.msg_explorer_folder;
                case clsComFile.main.FileFolderType.Drive: return clsLang.clsLang.msg_explorer_drive;
                case clsComFile.main.FileFolderType.NetworkDrive: return clsLang.clsLang.msg_explorer_networkdrive;
                default: return clsLang.clsLang.msg_explorer_unknown;
            }
        }

        /// <summary>
        /// size as text ("1.5 GB")
        /// </summary>
        public string GetSizeText(long nBytes)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double dSize = nBytes;
            int nUnit = 0;
            // Divides by 1024 until the value is under 1024 or TB is reached. Example: 1572864
            // gives 1536 KB, then 1.5 MB, so the result is "1.5 MB"; 1023 stays "1023 B". Math.Abs
            // lets negative sizes scale the same way.
            while (Math.Abs(dSize) >= 1024 && nUnit < units.Length - 1)
            {
                dSize /= 1024;
                nUnit++;
            }
            // "0.#" keeps at most one decimal, and the invariant culture always writes a dot,
            // whatever the user's locale.
            return dSize.ToString("0.#", CultureInfo.InvariantCulture) + " " + units[nUnit];
        }
        #endregion

        #region SendToWebServer
        /// <summary>
        /// POST the request as JSON to clsGlobal.g_WebServerUrl + szPath; false when there is no answer
        /// </summary>
        public bool SendToWebServer(string szPath, object request, ref JObject response)
        {
            try
            {
                // g_WebServerUrl always ends in "/" after GetSpecialFolder, so szPath is appended
                // as a relative path without a leading slash.
                HttpWebRequest web = (HttpWebRequest)WebRequest.Create(clsGlobal.clsGlobal.g_WebServerUrl + szPath);
                web.Method = "POST";
                web.ContentType = "application/json; charset=utf-8";
                // Five seconds apply both to getting a response and to each read or write on the
                // streams; expiry throws and ends in the catch.
                web.Timeout = 5000;
                web.ReadWriteTimeout = 5000;
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request));
                // The content length is the length of the UTF-8 byte array, which can be larger
                // than the character count of the JSON text.
                web.ContentLength = body.Length;
                using (Stream stream = web.GetRequestStream())
                    stream.Write(body, 0, body.Length);

                // GetResponse throws on an error status, and JObject.Parse throws on text that is
                // not a JSON object; both lead to false.
                using (HttpWebResponse answer = (HttpWebResponse)web.GetResponse())
                using (StreamReader reader = new StreamReader(answer.GetResponseStream(), Encoding.UTF8))
                {
                    // response is assigned only here, so on failure the caller's variable keeps
                    // its previous value.
                    response = JObject.Parse(reader.ReadToEnd());
                }
                return true;
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile(string.Format("SendToWebServer({0}): {1}", szPath, ex.Message), clsLog.main.LogType.Warning);
                return false;
            }
        }
        #endregion

        #region HashPassword / CheckPassword
        /// <summary>
        /// SHA-256 of the UTF-8 password as lowercase hex
        /// </summary>
        public static string HashPassword(string szPassword)
        {
            // Example: the 32-byte digest turns into 64 lowercase hex characters, two for each
            // byte.
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(szPassword));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// compare with the stored password (Config "Password"); while none is stored only "" matches
        /// </summary>
        public bool CheckPassword(string szPassword)
        {
            string szStored = new clsSQLite.clsSQLite().GetConfig("Password", "");
            // An empty stored value means no password has been set, and then only an empty entry
            // passes.
            if (string.IsNullOrEmpty(szStored))
                return string.IsNullOrEmpty(szPassword);
            // The comparison ignores case, so a stored hash written in uppercase hex still
            // matches.
            return string.Equals(HashPassword(szPassword), szStored, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }

    /// <summary>
    /// message window of ShowMyMessage
    /// </summary>
    public class frmMessage : Form
    {
        /// <summary>
        /// The label, icon and timer are created in the constructor; tmrClose stays null when the
        /// window has no timeout.
        /// </summary>
        private Label lblMessage;
        private PictureBox picIcon;
        private Timer tmrClose;

        public string MessageText { get; private set; }
        /// <summary>
        /// Set only by the timer tick; ShowMyMessage reads it after ShowDialog returns.
        /// </summary>
        internal bool TimedOut { get; private set; }

        public frmMessage(string szText, MessageBoxButtons buttons, main.MessageType type, int nSeconds)
        {
            MessageText = szText;
            Text = clsLang.clsLang.msg_product_folderprotect;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            TopMost = true;

            picIcon = new PictureBox();
            picIcon.Location = new Point(16, 16);
            picIcon.Size = new Size(32, 32);
            picIcon.Image = GetIcon(type).ToBitmap();
            Controls.Add(picIcon);

            // The text is wrapped at 400 pixels, and the label is then given at least 200 by 32
            // pixels so short messages still fill the row beside the icon.
            Size textSize = TextRenderer.MeasureText(MessageText, Font, new Size(400, 0), TextFormatFlags.WordBreak);
            lblMessage = new Label();
            lblMessage.Text = MessageText;
            lblMessage.Location = new Point(60, 16);
            lblMessage.Size = new Size(Math.Max(textSize.Width + 8, 200), Math.Max(textSize.Height + 4, 32));
            Controls.Add(lblMessage);

            // The buttons sit 16 pixels under the label, and the window is at least 300 pixels
            // wide.
            int nTop = lblMessage.Bottom + 16;
            int nWidth = Math.Max(lblMessage.Right + 16, 300);
            Button[] cmds = CreateButtons(buttons);
            // Buttons are 80 wide on an 88-pixel pitch and aligned to the right. Example: width
            // 300 with Yes and No gives nLeft = 300 - 16 - 176 = 108, so they sit at 108 and 196.
            int nLeft = nWidth - 16 - cmds.Length * 88;
            foreach (Button cmd in cmds)
            {
                cmd.Location = new Point(nLeft, nTop);
                cmd.Size = new Size(80, 26);
                Controls.Add(cmd);
                nLeft += 88;
            }
            // Enter triggers the first button and Escape the last; with a single OK button both
            // keys give OK.
            AcceptButton = cmds[0];
            CancelButton = cmds[cmds.Length - 1];
            // The window height is the button row's top, plus the 26-pixel button height, plus a
            // 16-pixel bottom margin.
            ClientSize = new Size(nWidth, nTop + 26 + 16);

            if (nSeconds > 0)
            {
                tmrClose = new Timer();
                tmrClose.Interval = nSeconds * 1000;
                tmrClose.Tick += tmrClose_Tick;
                // The countdown starts on Shown rather than in the constructor, so the full time
                // counts from when the window appears.
                Shown += delegate { tmrClose.Start(); };
            }
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a second tick from calling Close again while the form is
            // closing.
            tmrClose.Stop();
            TimedOut = true;
            Close();
        }

        private Icon GetIcon(main.MessageType type)
        {
            switch (type)
            {
                case main.MessageType.Warning: return SystemIcons.Warning;
                case main.MessageType.Error: return SystemIcons.Error;
                case main.MessageType.Question: return SystemIcons.Question;
                default: return SystemIcons.Information;
            }
        }

        private Button[] CreateButtons(MessageBoxButtons buttons)
        {
            // Every value other than YesNo, OKCancel included, produces a single OK button.
            if (buttons == MessageBoxButtons.YesNo)
                return new Button[] { NewButton(clsLang.clsLang.msg_yes, DialogResult.Yes), NewButton(clsLang.clsLang.msg_no, DialogResult.No) };
            return new Button[] { NewButton(clsLang.clsLang.msg_ok, DialogResult.OK) };
        }

        private Button NewButton(string szText, DialogResult result)
        {
            Button cmd = new Button();
            cmd.Text = szText;
            cmd.DialogResult = result;
            return cmd;
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is not held in a components container, so it has to be disposed here; it
            // is null when no timeout was asked for.
            if (disposing && tmrClose != null)
                tmrClose.Dispose();
            base.Dispose(disposing);
        }
    }
}
