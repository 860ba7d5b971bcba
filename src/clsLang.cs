/*
 * Keeps every user interface text as a public static string field whose name starts with msg_,
 * with English in the initializers, and swaps in a translation at run time. GetLanguage reads the
 * language code from the database, takes a one-time reflection snapshot of the English values,
 * restores them, and then applies the <msg key="..."> entries of Language/<code>.xml.
 * GetLanguageList lists English plus every XML file in that folder. The fields are static, so new
 * values reach any code that reads them afterwards; text already copied into controls is not
 * changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace clsLang
{
    public partial class clsLang
    {
        /// <summary>
        /// Holds the code actually applied, not the one asked for: it stays "en" when the file is
        /// missing or fails to load.
        /// </summary>
        public static string g_LanguageCode = "en";

        /// <summary>
        /// The msg_ fields declared here and in the other clsLang.*.cs files belong to one partial
        /// type, so a single reflection scan finds them all.
        /// </summary>
        public static string msg_already_running = "Folder Protect is already running.";
        public static string msg_alt = "Alt";
        public static string msg_bluetooth = "Bluetooth";
        public static string msg_cancel = "Cancel";
        public static string msg_cd_burn_restrict = "Writing (burning) CDs and DVDs is blocked while the CD/DVD drive is locked.";
        public static string msg_cddvd = "CD/DVD";
        public static string msg_change_chg_password = "New password";
        public static string msg_change_cur_password = "Current password";
        public static string msg_change_email_title = "Do you want to change your e-mail address on the server?";
        public static string msg_change_password_title = "Do you want to change the password of this program?";
        public static string msg_change_save_to_server = "Save the password on the server";
        public static string msg_company_name = "Vendor";
        public static string msg_confirmpassword = "Confirm password";
        public static string msg_ctrl = "Ctrl";
        public static string msg_denyaccess = "Deny access";
        public static string msg_devicelist = "Device";
        public static string msg_disable_control_panel = "Block the Control Panel";
        public static string msg_disable_disk_manager = "Block the Disk Manager";
        public static string msg_disable_mount_folder = "Block mounting drives into folders";
        public static string msg_disable_new_drive = "Block new drives";
        public static string msg_drop_folder_control = "Please drop the folders or files to be controlled here.";
        public static string msg_drop_shred = "Please drop the folders or files to be shredded here.";
        public static string msg_email = "E-mail";
        public static string msg_email_update = "Update e-mail";
        public static string msg_exit = "Exit";
        public static string msg_expire_date = "Expiry date";
        public static string msg_explorer_drive = "Drive";
        public static string msg_explorer_file = "File";
        public static string msg_explorer_folder = "Folder";
        public static string msg_explorer_iphone = "iPhone";
        public static string msg_explorer_name = "Name";
        public static string msg_explorer_networkdrive = "Network drive";
        public static string msg_explorer_portabledevice = "Portable device";
        public static string msg_explorer_type = "Type";
        public static string msg_explorer_unknown = "Unknown";
        public static string msg_filepath = "Path";
        public static string msg_hide_msg_01 = "Hide in the tray when minimized";
        public static string msg_hide_msg_02 = "Hidden in the tray, the window comes back with this key combination.";
        public static string msg_idle_and_logout_msg = "Log off after an idle time";
        public static string msg_idletime = "Idle time";
        public static string msg_internet = "Internet";
        public static string msg_introduce = "Introduction";
        public static string msg_item_predefined = "Predefined folders";
        public static string msg_item_userdefined = "User-defined items";
        public static string msg_lastaccessdate = "Last access";
        public static string msg_licensekey = "License key";
        public static string msg_licensekey_forgot = "Forgot your license key?";
        public static string msg_licensekey_information = "License key information";
        public static string msg_licensekey_latest = "The latest license key";
        public static string msg_lockadmin = "Lock even if logged on";
        public static string msg_lockmethod = "Lock method";
        public static string msg_logoff = "Log off";
        public static string msg_maxsize = "Max size";
        public static string msg_minutes = "minutes";
        public static string msg_misc_option = "Other options";
        public static string msg_movetotray = "Move to tray";
        public static string msg_no = "No";
        public static string msg_not_allowed_system_folder = "System folders (Windows, Program Files and the program's own folder) cannot be controlled.";
        public static string msg_ok = "OK";
        public static string msg_otherdevice = "Other devices";
        public static string msg_page_change_email_and_password = "E-mail and password";
        public static string msg_page_externdevice = "External Device";
        public static string msg_page_foldercontrol = "Folder Control";
        public static string msg_page_option = "Option";
        public static string msg_page_securedrive = "Secure Drive";
        public static string msg_page_shredfile = "Shred Files";
        public static string msg_password_update = "Change password";
        public static string msg_portable_storage_devices_type = "Portable devices are phones, cameras and players that connect as media devices (MTP).";
        public static string msg_printer = "Printer";
        public static string msg_product_folderprotect = "Folder Protect";
        public static string msg_product_information = "Product information";
        public static string msg_product_type = "Product type";
        public static string msg_purchase = "Purchase";
        public static string msg_purchase_date = "Purchase date";
        public static string msg_purchase_period = "Purchase period";
        public static string msg_purchase_using = "Buy a license to keep using the program after the trial period.";
        public static string msg_readonly = "Read only";
        public static string msg_register = "Register";
        public static string msg_register_date = "Registration date";
        public static string msg_register_licensekey = "Register license key";
        public static string msg_register_licensekey_serialno = "Enter the license key issued for this serial number.";
        public static string msg_restart_msg_01 = "Start after reboot";
        public static string msg_restart_msg_02 = "The program starts automatically when you log on to Windows.";
        public static string msg_serialno = "Serial No.";
        public static string msg_shift = "Shift";
        public static string msg_short_additem = "Add Item";
        public static string msg_short_apply = "Apply";
        public static string msg_short_cancel = "Cancel";
        public static string msg_short_deleteitem = "Delete Item";
        public static string msg_short_selectallitem = "Select All";
        public static string msg_short_setcontrol = "Set Control";
        public static string msg_short_shred_file = "Shred Items";
        public static string msg_short_shred_freespace = "Shred Free Space";
        public static string msg_short_shred_recycle = "Shred Recycle Bin";
        public static string msg_status_close = "Do you want to exit Folder Protect?";
        public static string msg_status_logoff = "Do you want to log off? The protection stays in force.";
        public static string msg_storagedevice = "Storage devices";
        public static string msg_switch_user = "Folder Protect is already running under the account [{0}]. Please switch to that account.";
        public static string msg_tray_viewconsole = "View console";
        public static string msg_usb = "USB storage";
        public static string msg_usingsize = "Used size";
        public static string msg_vds_close = "Close";
        public static string msg_vds_create = "Create";
        public static string msg_vds_delete = "Delete";
        public static string msg_vds_export = "Backup";
        public static string msg_vds_import = "Restore";
        public static string msg_vds_info = "A secure drive is an encrypted file that opens as a drive with its password.";
        public static string msg_vds_open = "Open";
        public static string msg_vds_parent = "Parent drive";
        public static string msg_vds_rename = "Rename";
        public static string msg_vdsdriveopen = "Open";
        public static string msg_version_no = "Version";
        public static string msg_visit_page = "Visit the home page";
        public static string msg_yes = "Yes";

        /// <summary>
        /// Field to English text, captured on the first GetLanguage call, before any translation
        /// has been applied, so later calls can always go back to English.
        /// </summary>
        private static Dictionary<FieldInfo, string> s_Defaults;

        #region GetLanguage
        /// <summary>
        /// load the language chosen in the database (Config "LanguageCode") over the English texts
        /// </summary>
        public void GetLanguage()
        {
            // If reading the database throws, English is used.
            string szCode = "en";
            try
            {
                szCode = new clsSQLite.clsSQLite().GetConfig("LanguageCode", "en");
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("GetLanguage: " + ex.Message, clsLog.main.LogType.Error);
            }

            // The snapshot is taken only once; taking it again after a translation had been loaded
            // would record that translation as the defaults.
            if (s_Defaults == null)
            {
                s_Defaults = new Dictionary<FieldInfo, string>();
                foreach (FieldInfo field in GetMessageFields())
                    s_Defaults[field] = (string)field.GetValue(null);
            }
            // Restoring English first means switching from one language to another leaves no text
            // from the first language for keys the second file lacks.
            foreach (KeyValuePair<FieldInfo, string> pair in s_Defaults)
                pair.Key.SetValue(null, pair.Value);
            g_LanguageCode = "en";

            string szFile = Path.Combine(GetLanguageFolder(), szCode + ".xml");
            // An empty code, "en", or a missing file leaves the English texts just restored in
            // place.
            if (string.IsNullOrEmpty(szCode) || szCode == "en" || !File.Exists(szFile))
                return;

            try
            {
                XmlDocument doc = new XmlDocument();
                // Load parses the whole file before the loop, so a malformed file throws here, no
                // field has changed yet, and g_LanguageCode stays "en".
                doc.Load(szFile);
                // Only msg elements directly under the root are read; the key attribute names the
                // field and the inner text is the new value.
                foreach (XmlNode node in doc.DocumentElement.SelectNodes("msg"))
                {
                    XmlAttribute key = node.Attributes["key"];
                    // GetField matches names case-sensitively, and the ContainsKey check limits
                    // writes to msg_ strings. For example, key="g_LanguageCode" finds a field but
                    // is ignored, and an unknown key is skipped.
                    FieldInfo field = key == null ? null : typeof(clsLang).GetField(key.Value, BindingFlags.Public | BindingFlags.Static);
                    if (field != null && s_Defaults.ContainsKey(field))
                        field.SetValue(null, node.InnerText);
                }
                g_LanguageCode = szCode;
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile(string.Format("GetLanguage: {0} ({1})", ex.Message, szFile), clsLog.main.LogType.Error);
            }
        }

        private static IEnumerable<FieldInfo> GetMessageFields()
        {
            foreach (FieldInfo field in typeof(clsLang).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Both the string type and the msg_ prefix are required, which keeps
                // g_LanguageCode out of the snapshot.
                if (field.FieldType == typeof(string) && field.Name.StartsWith("msg_"))
                    yield return field;
            }
        }

        private static string GetLanguageFolder()
        {
            string szAppPath = clsGlobal.clsGlobal.g_AppPath;
            // Falls back to the executable's folder while clsGlobal.GetSpecialFolder has not yet
            // filled g_AppPath.
            if (string.IsNullOrEmpty(szAppPath))
                szAppPath = Application.StartupPath;
            return Path.Combine(szAppPath, "Language");
        }
        #endregion

        #region GetLanguageList
        /// <summary>
        /// {code, name} of English and of each Language/*.xml
        /// </summary>
        public List<string[]> GetLanguageList()
        {
            List<string[]> list = new List<string[]>();
            // English comes first even when no Language folder exists, since its texts are built
            // in.
            list.Add(new string[] { "en", "English" });
            string szFolder = GetLanguageFolder();
            if (!Directory.Exists(szFolder))
                return list;

            string[] files = Directory.GetFiles(szFolder, "*.xml");
            // Sorting by file name, ignoring case, gives the same order whatever order the file
            // system returns.
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            foreach (string szFile in files)
            {
                try
                {
                    using (XmlReader reader = XmlReader.Create(szFile))
                    {
                        // MoveToContent stops on the root element, so only its name attribute is
                        // read and the rest of the file is not parsed.
                        reader.MoveToContent();
                        string szCode = Path.GetFileNameWithoutExtension(szFile);
                        string szName = reader.GetAttribute("name");
                        if (string.IsNullOrEmpty(szName))
                            szName = szCode;
                        // An en.xml file is left out so English is not listed twice; GetLanguage
                        // never loads it either, since "en" returns early.
                        if (szCode != "en")
                            list.Add(new string[] { szCode, szName });
                    }
                }
                catch (Exception ex)
                {
                    // An unreadable file is logged and skipped, and the remaining files are still
                    // listed.
                    new clsLog.main().WriteLogFile(string.Format("GetLanguageList: {0} ({1})", ex.Message, szFile), clsLog.main.LogType.Error);
                }
            }
            return list;
        }
        #endregion
    }
}
