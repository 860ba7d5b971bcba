/*
 * Loads, edits and applies the lock policy for seven external device kinds. Five parallel arrays,
 * indexed by the same device number, tie each policy name to its page controls. LoadExternalDevice
 * builds them and fills the boxes from "ED.<name>" config values. Every toggle handler funnels
 * into EDChanged, and Apply writes each device's value back and sends the whole set to the service
 * through a named pipe. A device's value is the four-flag string
 * "Lock|EvenIfLogon|DenyAccess|ReadOnly", used alike for the database, GetEDValue and the pipe
 * message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        // One entry per device, in the order of the page: its name in the policy, its lock (disable)
        // box, its even-if-logon box and its deny access / read only choices (null where it has none).
        private string[] szEDDevices;
        private RadCheckBox[] chkEDLock;
        private RadCheckBox[] chkEDEvenifLogon;
        private RadRadioButton[] optEDDenyAccess;
        private RadRadioButton[] optEDReadOnly;
        /// <summary>
        /// True only while LoadExternalDevice sets the boxes, so EDChanged ignores toggle events
        /// fired during that time and the page does not look changed right after a load or a
        /// cancel.
        /// </summary>
        private bool bEDLoading = false;

        #region LoadExternalDevice
        /// <summary>
        /// Load the device policy from the database into the page
        /// </summary>
        private void LoadExternalDevice()
        {
            // The arrays are rebuilt on every load, including each Cancel; their order must match
            // across all five, so that position 3, for example, is iPhone in each.
            szEDDevices = new string[] { "USB", "CD", "WPD", "iPhone", "Printer", "Bluetooth", "Internet" };
            chkEDLock = new RadCheckBox[] { chkLockUSB, chkLockCD, chkLockWPD, chkLockiPhone, chkDisablePrinter, chkDisableBluetooth, chkDisableInternet };
            chkEDEvenifLogon = new RadCheckBox[] { chkLockUSBEvenifLogon, chkLockCDEvenifLogon, chkLockWPDEvenifLogon, chkLockiPhoneEvenifLogon,
                chkLockPrinterEvenifLogon, chkLockBluetoothEvenifLogon, chkLockInternetEvenifLogon };
            // Null marks a choice the device lacks: iPhone has only deny access, and printer,
            // Bluetooth and internet have neither choice.
            optEDDenyAccess = new RadRadioButton[] { optUSBDenyAccess, optCDDenyAccess, optWPDDenyAccess, optiPhoneDenyAccess, null, null, null };
            optEDReadOnly = new RadRadioButton[] { optUSBReadOnly, optCDReadOnly, optWPDReadOnly, null, null, null, null };

            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            bEDLoading = true;
            for (int x = 0; x < szEDDevices.Length; x++)
            {
                // Lock|EvenIfLogon|DenyAccess|ReadOnly; by default unlocked, with the choice the designer sets
                string szDefault = optEDReadOnly[x] != null ? "0|0|0|1" : (optEDDenyAccess[x] != null ? "0|0|1|0" : "0|0|0|0");
                // A saved value wins over the default; e.g. CD with nothing saved gets "0|0|0|1",
                // which splits into four parts, leaves its lock and even-if-logon boxes off and
                // selects read only.
                string[] szValues = sqlite.GetConfig("ED." + szEDDevices[x], szDefault).Split('|');
                chkEDLock[x].ToggleState = szValues[0] == "1" ? ToggleState.On : ToggleState.Off;
                chkEDEvenifLogon[x].ToggleState = szValues[1] == "1" ? ToggleState.On : ToggleState.Off;
                // Positions 2 and 3 are applied only where the control exists; for the printer a
                // saved "1|1|0|0" sets just its two boxes.
                if (optEDDenyAccess[x] != null)
                    optEDDenyAccess[x].ToggleState = szValues[2] == "1" ? ToggleState.On : ToggleState.Off;
                if (optEDReadOnly[x] != null)
                    optEDReadOnly[x].ToggleState = szValues[3] == "1" ? ToggleState.On : ToggleState.Off;
            }
            bEDLoading = false;

            // Dependent controls are enabled or disabled from the lock states just loaded, and
            // Apply and Cancel start off because the page now equals the database.
            SetEDControlState();
            cmdEDApply.Enabled = false;
            cmdEDCancel.Enabled = false;
        }
        #endregion

        #region GetEDValue
        /// <summary>
        /// "Lock|EvenIfLogon|DenyAccess|ReadOnly" of one device as the page shows it
        /// </summary>
        private string GetEDValue(int nIndex)
        {
            // Builds the four flags in order, and a missing choice always yields "0"; e.g. USB
            // locked, even-if-logon off and read only selected gives "1|0|0|1".
            return (chkEDLock[nIndex].ToggleState == ToggleState.On ? "1" : "0") + "|"
                + (chkEDEvenifLogon[nIndex].ToggleState == ToggleState.On ? "1" : "0") + "|"
                + (optEDDenyAccess[nIndex] != null && optEDDenyAccess[nIndex].ToggleState == ToggleState.On ? "1" : "0") + "|"
                + (optEDReadOnly[nIndex] != null && optEDReadOnly[nIndex].ToggleState == ToggleState.On ? "1" : "0");
        }
        #endregion

        #region SetEDControlState
        /// <summary>
        /// A device's even-if-logon box and its deny access / read only choice work only while it is locked
        /// </summary>
        private void SetEDControlState()
        {
            for (int x = 0; x < szEDDevices.Length; x++)
            {
                // Disabling keeps the dependent controls' states, and GetEDValue still reads them,
                // so an unlocked device is saved with whatever even-if-logon or choice flag it
                // shows.
                bool bLock = chkEDLock[x].ToggleState == ToggleState.On;
                chkEDEvenifLogon[x].Enabled = bLock;
                if (optEDDenyAccess[x] != null)
                    optEDDenyAccess[x].Enabled = bLock;
                if (optEDReadOnly[x] != null)
                    optEDReadOnly[x].Enabled = bLock;
            }
        }
        #endregion

        #region EDChanged
        /// <summary>
        /// Any change on the page: the dependent boxes follow the lock box and the change can be
        /// applied or cancelled
        /// </summary>
        private void EDChanged()
        {
            // Returns before LoadExternalDevice has built the arrays, when SetEDControlState would
            // index null arrays, and while a load is setting the boxes.
            if (szEDDevices == null || bEDLoading)
                return;

            // Refreshes all seven devices whichever control changed, then marks the page as
            // changed.
            SetEDControlState();
            cmdEDApply.Enabled = true;
            cmdEDCancel.Enabled = true;
        }
        #endregion

        #region Device check boxes
        /// <summary>
        /// Lock / disable, even-if-logon and deny access / read only of each device
        /// </summary>
        private void chkLockUSB_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            // Every handler in this region only calls EDChanged, so which control fired does not
            // matter.
            EDChanged();
        }

        private void chkLockUSBEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void optUSBDenyAccess_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void optUSBReadOnly_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkLockCD_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkLockCDEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void optCDDenyAccess_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void optCDReadOnly_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        // The designer also wires chkLockiPhoneEvenifLogon and optiPhoneDenyAccess to the WPD handlers.
        private void chkLockWPD_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkLockWPDEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void optWPDDenyAccess_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void optWPDReadOnly_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkLockiPhone_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkDisablePrinter_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkLockPrinterEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkDisableBluetooth_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkLockBluetoothEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkDisableInternet_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }

        private void chkLockInternetEvenifLogon_ToggleStateChanged(object sender, StateChangedEventArgs e)
        {
            EDChanged();
        }
        #endregion

        #region cmdEDApply_Click
        /// <summary>
        /// Save the page (Config "ED.<device>") and send the device policy to the service
        /// </summary>
        private void cmdEDApply_Click(object sender, EventArgs e)
        {
            clsSQLite.clsSQLite sqlite = new clsSQLite.clsSQLite();
            // The message starts with the section header and gets one line per device in array
            // order, e.g. "[SetPolicy]\nDevice\nUSB|1|0|0|1\nCD|0|0|0|1" and so on for all seven.
            string szCommand = "[SetPolicy]\nDevice";
            for (int x = 0; x < szEDDevices.Length; x++)
            {
                string szValue = GetEDValue(x);
                // Each value is saved before the pipe call, so the database holds the new policy
                // even when the service does not take it.
                sqlite.SetConfig("ED." + szEDDevices[x], szValue);
                szCommand += "\n" + szEDDevices[x] + "|" + szValue;
            }

            clsPIPE.Main pipe = new clsPIPE.Main();
            string szResponse = "";
            List<string> result = new List<string>();
            // A failed send or any reply other than exactly "OK" counts as failure: it is logged
            // with the reply and reported, and Apply and Cancel stay enabled so the user can try
            // again or reload what was just saved.
            if (!pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 3000, szCommand, ref szResponse, ref result) || szResponse != "OK")
            {
                new clsLog.main().WriteLogFile("SetPolicy Device failed: " + szResponse, clsLog.main.LogType.Error);
                refCommon.ShowMyMessage(clsLang.clsLang.msg_ed_apply_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, 0);
                return;
            }

            cmdEDApply.Enabled = false;
            cmdEDCancel.Enabled = false;
        }
        #endregion

        #region cmdEDCancel_Click
        /// <summary>
        /// Put back what is saved
        /// </summary>
        private void cmdEDCancel_Click(object sender, EventArgs e)
        {
            // Reloading rebuilds the arrays and reads every ED value back from the database, which
            // also turns Apply and Cancel off.
            LoadExternalDevice();
        }
        #endregion
    }
}
