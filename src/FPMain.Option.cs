/*
 * Runs the option page and puts its settings in force: it fills the hot-key and language lists,
 * reads the saved options from the SQLite config into the controls, and applies them as an
 * idle-time log-off timer and a system-wide hot key. While ReadOption fills the controls,
 * bOptionLoading keeps the change handlers from enabling Apply and Cancel. Apply saves the
 * controls before ApplyOption re-applies them, and Cancel only re-reads the saved values. A nested
 * message filter records the program's own input, which stands in for the system idle count, and
 * turns the hot key message into ShowConsole.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using Timer = System.Timers.Timer;

namespace FolderProtect
{
    public partial class FPMain
    {
        /// <summary>
        /// Per-user Run key; the value name is the process name and the data is the quoted
        /// executable path.
        /// </summary>
        private const string szRunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const int WM_HOTKEY = 0x0312;
        /// <summary>
        /// Identifies this registration in RegisterHotKey and UnregisterHotKey, and is the id the
        /// message filter matches.
        /// </summary>
        private const int HOTKEY_ID = 0x4650;
        /// <summary>
        /// Each entry is a Keys member name, parsed by Enum.Parse when registering; its position is
        /// the index in cboHotKey, and the name is what gets saved.
        /// </summary>
        private static readonly string[] szHotKeys = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
            "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", "F1", "F2", "F3", "F4", "F5", "F6",
            "F7", "F8", "F9", "F10", "F11", "F12" };

        /// <summary>
        /// Each entry holds the language code at [0] and the shown name at [1], in the same order
        /// as cboLanguage.
        /// </summary>
        private List<string[]> lstLanguage;
        private bool bOptionLoading;
        private bool bUsingHotKey;
        /// <summary>
        /// True only after a successful RegisterHotKey, so unregistering is skipped when nothing is
        /// held.
        /// </summary>
        private bool bHotKeyRegistered;
        /// <summary>
        /// Set once GetLastInputInfo throws; from then on only the program's own input count is
        /// used.
        /// </summary>
        private bool bNoLastInputInfo;
        /// <summary>
        /// Marks that the current idle stretch has already logged off, so it happens once until
        /// input is seen again or the options are re-applied.
        /// </summary>
        private bool bIdleApplied;
        /// <summary>
        /// 0 means the idle log-off is off.
        /// </summary>
        private int nIdleMinutes;
        /// <summary>
        /// Updated by OptionMessageFilter; until the first input it holds the time the form was
        /// created.
        /// </summary>
        private int nLastInputTick = Environment.TickCount;
        private Timer tmrIdleTime;
        private OptionMessageFilter optionFilter;

        /// <summary>
        /// Same layout as the Win32 structure; cbSize must be set before the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        #region LoadOption
        /// <summary>
        /// Option page: fills the lists, reads the saved options and puts them in force
        /// </summary>
        private void LoadOption()
        {
            foreach (string szKey in szHotKeys)
            {
                cboHotKey.Items.Add(szKey);
            }
            lstLanguage = new clsLang.clsLang().GetLanguageList();
            foreach (string[] language in lstLanguage)
            {
                cboLanguage.Items.Add(language[1]);
            }

            // Checks every 10 seconds, so a log-off can come up to about 10 seconds after the
            // limit; ApplyOption starts it.
            tmrIdleTime = new Timer(10000);
            // Runs Elapsed on the form's thread, which it needs because the handler hides the
            // window.
            tmrIdleTime.SynchronizingObject = this;
            tmrIdleTime.Elapsed += tmrIdleTime_Elapsed;
            optionFilter = new OptionMessageFilter(this);
            Application.AddMessageFilter(optionFilter);
            this.Resize += FPMain_MinimizeToTray;
            // Releases the timer, the hot key and the filter when the form goes away.
            this.Disposed += FPMain_DisposeOption;

            // Read first, so that the options in force at startup are the saved ones.
            ReadOption();
            ApplyOption();
        }

        /// <summary>
        /// Puts the saved options into the controls
        /// </summary>
        private void ReadOption()
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            // Every control assignment below raises its change event, which calls OptionChanged.
            bOptionLoading = true;
            chkAutoRun.IsChecked = sqlite.GetConfig("Option.AutoRun", "0") == "1";
            chkUsingIdleTime.IsChecked = sqlite.GetConfig("Option.UsingIdleTime", "0") == "1";
            intIdleTime.Value = int.Parse(sqlite.GetConfig("Option.IdleTime", "10"));
            chkUsingHotKey.IsChecked = sqlite.GetConfig("Option.UsingHotKey", "0") == "1";
            chkCtrl.IsChecked = sqlite.GetConfig("Option.HotKeyCtrl", "1") == "1";
            chkAlt.IsChecked = sqlite.GetConfig("Option.HotKeyAlt", "0") == "1";
            chkShift.IsChecked = sqlite.GetConfig("Option.HotKeyShift", "1") == "1";
            // With the defaults, Ctrl on, Alt off, Shift on and key "F", the hot key is
            // Ctrl+Shift+F.
            cboHotKey.SelectedIndex = Array.IndexOf(szHotKeys, sqlite.GetConfig("Option.HotKey", "F"));
            cboLanguage.SelectedIndex = lstLanguage.FindIndex(x => x[0] == clsLang.clsLang.g_LanguageCode);
            EnableOptionControls();
            bOptionLoading = false;
            // Disabled after the events have fired, so the state just read counts as unchanged.
            cmdOptionApply.Enabled = false;
            cmdOptionCancel.Enabled = false;
        }

        /// <summary>
        /// Puts the idle time and the hot key in force as the controls show them
        /// </summary>
        private void ApplyOption()
        {
            // For example, checked with 10 gives 10 minutes, and unchecked gives 0, which stops
            // the timer.
            nIdleMinutes = chkUsingIdleTime.IsChecked ? (int)intIdleTime.Value : 0;
            bIdleApplied = false;
            tmrIdleTime.Enabled = nIdleMinutes > 0;
            bUsingHotKey = chkUsingHotKey.IsChecked;
            // Registration starts by dropping any earlier one, so applying again does not hold two
            // hot keys.
            RegisterOptionHotKey();
        }
        #endregion

        #region Option changes
        /// <summary>
        /// A change by the user enables Apply and Cancel
        /// </summary>
        private void OptionChanged()
        {
            // Runs before the loading check, so the dependent controls follow their check box even
            // while reading.
            EnableOptionControls();
            if (bOptionLoading)
            {
                return;
            }
            cmdOptionApply.Enabled = true;
            cmdOptionCancel.Enabled = true;
        }

        private void EnableOptionControls()
        {
            intIdleTime.Enabled = chkUsingIdleTime.IsChecked;
            chkCtrl.Enabled = chkUsingHotKey.IsChecked;
            chkAlt.Enabled = chkUsingHotKey.IsChecked;
            chkShift.Enabled = chkUsingHotKey.IsChecked;
            cboHotKey.Enabled = chkUsingHotKey.IsChecked;
        }

        private void chkAutoRun_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            OptionChanged();
        }

        private void chkUsingIdleTime_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            OptionChanged();
        }

        private void intIdleTime_ValueChanged(object sender, EventArgs e)
        {
            OptionChanged();
        }

        private void chkUsingHotKey_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            OptionChanged();
        }

        private void chkCtrl_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            OptionChanged();
        }

        private void chkAlt_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            OptionChanged();
        }

        private void chkShift_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            OptionChanged();
        }

        private void cboHotKey_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            OptionChanged();
        }

        /// <summary>
        /// Saves the picked language and switches every caption at once
        /// </summary>
        private void cboLanguage_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // While reading, the selection only shows the current language and must not be saved.
            if (bOptionLoading)
            {
                return;
            }
            // The code is saved at once, before Apply, and then the captions are set again in the
            // new language.
            new clsSQLite.clsSQLite().SetConfig("LanguageCode", lstLanguage[cboLanguage.SelectedIndex][0]);
            new clsLang.clsLang().GetLanguage();
            InitializeLanguage();
            InitializeLanguage_License();
            OptionChanged();
        }
        #endregion

        #region Apply and Cancel
        /// <summary>
        /// Saves the options, sets the Run value and puts them in force
        /// </summary>
        private void cmdOptionApply_Click(object sender, EventArgs e)
        {
            // A hot key needs at least one modifier; after the warning nothing is saved.
            if (chkUsingHotKey.IsChecked && !chkCtrl.IsChecked && !chkAlt.IsChecked && !chkShift.IsChecked)
            {
                refCommon.ShowMyMessage(clsLang.clsLang.msg_hotkey_need_modifier, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, 0);
                return;
            }

            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            sqlite.SetConfig("Option.AutoRun", chkAutoRun.IsChecked ? "1" : "0");
            sqlite.SetConfig("Option.UsingIdleTime", chkUsingIdleTime.IsChecked ? "1" : "0");
            sqlite.SetConfig("Option.IdleTime", ((int)intIdleTime.Value).ToString());
            sqlite.SetConfig("Option.UsingHotKey", chkUsingHotKey.IsChecked ? "1" : "0");
            sqlite.SetConfig("Option.HotKeyCtrl", chkCtrl.IsChecked ? "1" : "0");
            sqlite.SetConfig("Option.HotKeyAlt", chkAlt.IsChecked ? "1" : "0");
            sqlite.SetConfig("Option.HotKeyShift", chkShift.IsChecked ? "1" : "0");
            sqlite.SetConfig("Option.HotKey", szHotKeys[cboHotKey.SelectedIndex]);
            // The Run key is written before ApplyOption puts the idle time and hot key in force.
            SetAutoRun(chkAutoRun.IsChecked);
            ApplyOption();
            cmdOptionApply.Enabled = false;
            cmdOptionCancel.Enabled = false;
        }

        private void cmdOptionCancel_Click(object sender, EventArgs e)
        {
            // Restores the saved values and disables both buttons; the options in force were
            // already the saved ones.
            ReadOption();
        }

        /// <summary>
        /// Puts the program into the current user's Run key, or takes it out
        /// </summary>
        private void SetAutoRun(bool bAutoRun)
        {
            try
            {
                // CreateSubKey opens the key for writing and creates it if it is missing.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(szRunKey))
                {
                    if (bAutoRun)
                    {
                        // The quotes keep a path with spaces as one command.
                        key.SetValue(clsGlobal.clsGlobal.g_ProcessName, "\"" + Application.ExecutablePath + "\"");
                    }
                    else
                    {
                        // false: a missing value is not an error.
                        key.DeleteValue(clsGlobal.clsGlobal.g_ProcessName, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // A registry failure is only logged; the options are still saved and applied.
                new clsLog.main().WriteLogFile("Run key not set: " + ex.Message, clsLog.main.LogType.Error);
            }
        }
        #endregion

        #region Idle time
        /// <summary>
        /// Milliseconds since the last input: the system's count where it has one, else the
        /// program's own
        /// </summary>
        private int GetIdleMilliseconds()
        {
            if (!bNoLastInputInfo)
            {
                try
                {
                    LASTINPUTINFO info = new LASTINPUTINFO();
                    // The size must be filled in, or the call fails.
                    info.cbSize = (uint)Marshal.SizeOf(info);
                    if (GetLastInputInfo(ref info))
                    {
                        // dwTime is the tick count at the last input; for example, 1,000,000 minus
                        // 400,000 gives 600,000 ms, which is 10 minutes.
                        return Environment.TickCount - (int)info.dwTime;
                    }
                }
                catch (Exception)
                {
                    // A false return falls back only this once, but an exception switches to the
                    // fallback for good.
                    bNoLastInputInfo = true;
                }
            }
            // This count covers only input the filter sees, which is input to this program.
            return Environment.TickCount - nLastInputTick;
        }

        /// <summary>
        /// Once the idle time is over, moves to the tray and applies log-off
        /// </summary>
        private void tmrIdleTime_Elapsed(object sender, ElapsedEventArgs e)
        {
            // For 10 minutes the limit is 600,000 ms; below it the stretch counts as active again,
            // which clears the marker.
            if (GetIdleMilliseconds() < nIdleMinutes * 60000)
            {
                bIdleApplied = false;
                return;
            }
            // Guards against 0 minutes, which would log off at once, and against logging off again
            // on every later tick.
            if (nIdleMinutes <= 0 || bIdleApplied)
            {
                return;
            }
            bIdleApplied = true;
            new clsLog.main().WriteLogFile(string.Format("Idle for {0} minutes: log off", nIdleMinutes), clsLog.main.LogType.Information);
            SendLogStateToService("[LogOff]");
            // Lets ShowConsole send [LogOn] when the window comes back.
            bLogOff = true;
            MoveToTray();
        }
        #endregion

        #region Hot key
        /// <summary>
        /// Registers the saved key combination with the system where the system offers it
        /// </summary>
        private void RegisterOptionHotKey()
        {
            // Drops any old combination first, so turning the option off or changing keys takes
            // effect.
            UnregisterOptionHotKey();
            if (!bUsingHotKey)
            {
                return;
            }
            // Win32 modifier bits: Alt 1, Ctrl 2, Shift 4, so Ctrl+Shift gives 6.
            uint nModifiers = (chkAlt.IsChecked ? 1u : 0u) | (chkCtrl.IsChecked ? 2u : 0u) | (chkShift.IsChecked ? 4u : 0u);
            // A Keys value equals the virtual-key code, so it can be passed directly.
            Keys key = (Keys)Enum.Parse(typeof(Keys), szHotKeys[cboHotKey.SelectedIndex]);
            try
            {
                // Handle creates the window handle if needed; the call returns false when another
                // program already holds the combination.
                bHotKeyRegistered = RegisterHotKey(Handle, HOTKEY_ID, nModifiers, (uint)key);
            }
            catch (Exception)
            {
                bHotKeyRegistered = false;
            }
            if (!bHotKeyRegistered)
            {
                new clsLog.main().WriteLogFile("The hot key can't be registered on this system", clsLog.main.LogType.Warning);
            }
        }

        private void UnregisterOptionHotKey()
        {
            if (!bHotKeyRegistered)
            {
                return;
            }
            try
            {
                // Errors are ignored, and the flag is cleared either way.
                UnregisterHotKey(Handle, HOTKEY_ID);
            }
            catch (Exception)
            {
            }
            bHotKeyRegistered = false;
        }

        /// <summary>
        /// Minimized with the hot key in use: the window hides in the tray
        /// </summary>
        private void FPMain_MinimizeToTray(object sender, EventArgs e)
        {
            // With the hot key in use, minimizing hides the window, and the hot key brings it back
            // through ShowConsole.
            if (bUsingHotKey && WindowState == FormWindowState.Minimized)
            {
                MoveToTray();
            }
        }

        private void FPMain_DisposeOption(object sender, EventArgs e)
        {
            tmrIdleTime.Dispose();
            UnregisterOptionHotKey();
            // Removing the filter stops it from touching the disposed form.
            Application.RemoveMessageFilter(optionFilter);
        }

        /// <summary>
        /// Notes the program's own input and catches the hot key
        /// </summary>
        private class OptionMessageFilter : IMessageFilter
        {
            /// <summary>
            /// Being nested, the filter can write the form's private fields.
            /// </summary>
            private readonly FPMain form;

            public OptionMessageFilter(FPMain form)
            {
                this.form = form;
            }

            public bool PreFilterMessage(ref Message m)
            {
                // Keyboard messages 0x0100–0x0109 and mouse messages 0x0200–0x020E of this
                // program's thread count as input.
                if ((m.Msg >= 0x0100 && m.Msg <= 0x0109) || (m.Msg >= 0x0200 && m.Msg <= 0x020E))
                {
                    form.nLastInputTick = Environment.TickCount;
                }
                else if (m.Msg == WM_HOTKEY && (int)m.WParam == HOTKEY_ID && form.bUsingHotKey)
                {
                    form.ShowConsole();
                }
                // Returning false lets every message go on to its control.
                return false;
            }
        }
        #endregion
    }
}
