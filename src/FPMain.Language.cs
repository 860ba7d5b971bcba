/*
 * Applies the form's shared look and its localized text. SetToolbarFrame gives every page toolbar,
 * header panel and button one background color from clsGlobal and hides the button borders.
 * SetImageToControls assigns the menu and toolbar images and marks the intro page as the
 * highlighted one. InitializeLanguage copies strings from clsLang into captions and grid headers,
 * rewrites the language-dependent cells of rows already in the grids, and loads the intro PDF for
 * the current language code. InitializeLanguage_License does the same for the license page. Every
 * method reads static state in clsGlobal and clsLang, so those values must be set before any of
 * them is called.
 */
using System.IO;
using System.Windows.Forms;

namespace FolderProtect
{
    public partial class FPMain
    {
        #region SetToolbarFrame
        /// <summary>
        /// Setup color on toolbar frame
        /// </summary>
        private void SetToolbarFrame()
        {
            // FolderControl
            panBackGround01.Dock = DockStyle.Top;
            // The folder control panel and each of its six buttons take the same clsGlobal
            // background so the buttons merge into the strip docked at the top. The Color value is
            // copied into each control, so a later change to g_PanelColor_BackGround shows only
            // after this method runs again.
            panBackGround01.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdFCAddItems.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdFCDeleteItems.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdFCAddSelectAll.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdFCSetControl.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdFCApply.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdFCCancel.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            // Turning off ShowBorder on each Telerik button element removes the button frame, so
            // the buttons look flat on the colored strip.
            cmdFCAddItems.ButtonElement.ShowBorder = false;
            cmdFCDeleteItems.ButtonElement.ShowBorder = false;
            cmdFCAddSelectAll.ButtonElement.ShowBorder = false;
            cmdFCSetControl.ButtonElement.ShowBorder = false;
            cmdFCApply.ButtonElement.ShowBorder = false;
            cmdFCCancel.ButtonElement.ShowBorder = false;

            // ExternalDevice
            panBackGround03.Dock = DockStyle.Top;
            // The external device toolbar follows the same two steps, coloring and then hiding
            // borders, for its apply and cancel buttons only.
            panBackGround03.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdEDApply.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdEDCancel.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdEDApply.ButtonElement.ShowBorder = false;
            cmdEDCancel.ButtonElement.ShowBorder = false;

            // SecureDrive
            panBackGround04.Dock = DockStyle.Top;
            // The secure drive toolbar has seven buttons, from create to restore, and each one is
            // colored and made borderless in the same way.
            panBackGround04.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSCreate.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSOpen.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSClose.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSDelete.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSRename.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSBackup.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSRestore.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdVDSCreate.ButtonElement.ShowBorder = false;
            cmdVDSOpen.ButtonElement.ShowBorder = false;
            cmdVDSClose.ButtonElement.ShowBorder = false;
            cmdVDSDelete.ButtonElement.ShowBorder = false;
            cmdVDSRename.ButtonElement.ShowBorder = false;
            cmdVDSBackup.ButtonElement.ShowBorder = false;
            cmdVDSRestore.ButtonElement.ShowBorder = false;

            // ShredFiles
            panBackGround05.Dock = DockStyle.Top;
            // The shred toolbar repeats the pattern for its six buttons: add, delete, select all,
            // shred files, recycle bin and free space.
            panBackGround05.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdShredAddItems.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdShredDeleteItems.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdShredSelectAll.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdShredFiles.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdShredRecycleBin.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdShredFreeSpace.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdShredAddItems.ButtonElement.ShowBorder = false;
            cmdShredDeleteItems.ButtonElement.ShowBorder = false;
            cmdShredSelectAll.ButtonElement.ShowBorder = false;
            cmdShredFiles.ButtonElement.ShowBorder = false;
            cmdShredRecycleBin.ButtonElement.ShowBorder = false;
            cmdShredFreeSpace.ButtonElement.ShowBorder = false;

            // Option
            panBackGround06.Dock = DockStyle.Top;
            // The option page toolbar holds only apply and cancel.
            panBackGround06.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdOptionApply.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdOptionCancel.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmdOptionApply.ButtonElement.ShowBorder = false;
            cmdOptionCancel.ButtonElement.ShowBorder = false;

            // Create VDS Header
            panCreate_Top.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            // The create, backup and restore headers get only the background color. Their Dock
            // setting is left unchanged here, unlike the toolbar panels.
            panCreate_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // backup VDS Header
            panBackup_Top.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panBackup_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // restore VDS Header
            panRestore_Top.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panRestore_Bottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // Shapes
            lineShape1.BorderColor = clsGlobal.clsGlobal.g_BorderColor;
            // The three line shapes use g_BorderColor, which is a separate setting from the panel
            // background.
            lineShape2.BorderColor = clsGlobal.clsGlobal.g_BorderColor;
            lineShape3.BorderColor = clsGlobal.clsGlobal.g_BorderColor;
        }
        #endregion

        #region SetImageToControls
        /// <summary>
        /// set image to controls
        /// </summary>
        private void SetImageToControls()
        {
            // main menu
            mainPage_Intro.Image = Properties.Resources.pv_intro_select;
            // Each main menu page gets its plain image, but the intro page gets the select
            // variant. Together with the green fill set below, this marks intro as the highlighted
            // page.
            mainPage_FolderControl.Image = Properties.Resources.pv_folder_control;
            mainPage_ExternalDevice.Image = Properties.Resources.pv_external_device;
            mainPage_SecureDrive.Image = Properties.Resources.pv_secure_drive;
            mainPage_ShredFiles.Image = Properties.Resources.pv_shred_file;
            mainPage_ChangePassword.Image = Properties.Resources.pv_change_password;
            mainPage_Option.Image = Properties.Resources.pv_option;
            mainPage_Purchase.Image = Properties.Resources.pv_purchase;
            mainPage_Exit.Image = Properties.Resources.pv_exit;
            // DrawFill turns on painting of the item's BackColor, and the Solid gradient style
            // keeps that fill one flat color instead of a blend.
            mainPage_Intro.Item.BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            mainPage_Intro.Item.DrawFill = true;
            mainPage_Intro.Item.GradientStyle = Telerik.WinControls.GradientStyles.Solid;

            // Folder control menu
            cmdFCAddItems.Image = Properties.Resources.tb_add_item_enable;

            // file shred
            cmdShredAddItems.Image = Properties.Resources.tb_add_item_enable;
            // The shred recycle bin and free space buttons get their enabled images. Buttons not
            // listed in this method get no image from it.
            cmdShredRecycleBin.Image = Properties.Resources.tb_shred_recyclebin_enable;
            cmdShredFreeSpace.Image = Properties.Resources.tb_shred_freespace_enable;

        }
        #endregion

        #region InitializeLanguage
        /// <summary>
        /// Initialize language for each control
        /// </summary>
        private void InitializeLanguage()
        {
            // Form Title (Version)
            this.Text = clsLang.clsLang.msg_company_name + " : " + clsLang.clsLang.msg_product_folderprotect + "     " + clsLang.clsLang.msg_version_no + ": " + clsGlobal.clsGlobal.g_VersionNo;

            // Menu -> Help
            linkMainPage.Text = clsLang.clsLang.msg_visit_page + ": www.vendor.example";

            // Tray bar button
            TraybarButton.Text = clsLang.clsLang.msg_movetotray;

            // Tray Menu
            mnuExit.Text = clsLang.clsLang.msg_exit;
            // The tray menu entries come from clsLang. The notify icon uses the product name for
            // its tooltip, balloon text and balloon title alike.
            mnuLogOff.Text = clsLang.clsLang.msg_logoff;
            mnuViewConsole.Text = clsLang.clsLang.msg_tray_viewconsole;
            MyNotify.Text = clsLang.clsLang.msg_product_folderprotect;
            MyNotify.BalloonTipText = clsLang.clsLang.msg_product_folderprotect;
            MyNotify.BalloonTipTitle = clsLang.clsLang.msg_product_folderprotect;

            // Main Menus
            mainPage_Intro.Text = clsLang.clsLang.msg_introduce;
            // The tab captions of the main page view, one message per page, including purchase and
            // exit.
            mainPage_FolderControl.Text = clsLang.clsLang.msg_page_foldercontrol;
            mainPage_ExternalDevice.Text = clsLang.clsLang.msg_page_externdevice;
            mainPage_SecureDrive.Text = clsLang.clsLang.msg_page_securedrive;
            mainPage_ShredFiles.Text = clsLang.clsLang.msg_page_shredfile;
            mainPage_ChangePassword.Text = clsLang.clsLang.msg_page_change_email_and_password;
            mainPage_Option.Text = clsLang.clsLang.msg_page_option;
            mainPage_Purchase.Text = clsLang.clsLang.msg_purchase;
            mainPage_Exit.Text = clsLang.clsLang.msg_exit;

            // Common
            FC_UserDefined.Text = clsLang.clsLang.msg_item_userdefined;
            // The three folder control sections share these captions: user defined, predefined and
            // miscellaneous options.
            FC_PreDefined.Text = clsLang.clsLang.msg_item_predefined;
            FC_Other.Text = clsLang.clsLang.msg_misc_option;

            // Folder Control
            lblDropFolderControl.Text = "\n\n" + clsLang.clsLang.msg_drop_folder_control;
            // Headers are set by column index, so the grid columns must keep these positions.
            // Column 0 of gridFolderControl holds the numeric type code read further down, and
            // columns not listed here keep whatever header they already had.
            lblRestriction.Text = clsLang.clsLang.msg_not_allowed_system_folder;
            gridFolderControl.Columns[1].HeaderText = clsLang.clsLang.msg_explorer_type;
            gridFolderControl.Columns[2].HeaderText = clsLang.clsLang.msg_filepath;
            gridFolderControl.Columns[4].HeaderText = clsLang.clsLang.msg_lockadmin;
            gridFolderControl.Columns[5].HeaderText = clsLang.clsLang.msg_denyaccess;
            gridFolderControl.Columns[6].HeaderText = clsLang.clsLang.msg_readonly;
            // In the predefined grid, column 6 shows the display text that is recomputed from
            // column 1 further down, so it is labeled as the file path.
            gridPreDefinedFolderControl.Columns[6].HeaderText = clsLang.clsLang.msg_filepath;
            gridPreDefinedFolderControl.Columns[8].HeaderText = clsLang.clsLang.msg_lockadmin;
            gridPreDefinedFolderControl.Columns[9].HeaderText = clsLang.clsLang.msg_denyaccess;
            gridPreDefinedFolderControl.Columns[10].HeaderText = clsLang.clsLang.msg_readonly;
            cmdFCAddItems.Text = clsLang.clsLang.msg_short_additem;
            cmdFCDeleteItems.Text = clsLang.clsLang.msg_short_deleteitem;
            cmdFCAddSelectAll.Text = clsLang.clsLang.msg_short_selectallitem;
            cmdFCSetControl.Text = clsLang.clsLang.msg_short_setcontrol;
            cmdFCApply.Text = clsLang.clsLang.msg_short_apply;
            cmdFCCancel.Text = clsLang.clsLang.msg_short_cancel;
            // The lock-admin check box reuses the same message as the lock-admin grid column
            // header.
            chkLockAdmin.Text = clsLang.clsLang.msg_lockadmin;
            chkBlockControlPanel.Text = clsLang.clsLang.msg_disable_control_panel;
            chkBlockMountFolder.Text = clsLang.clsLang.msg_disable_mount_folder;
            chkBlockNewDrive.Text = clsLang.clsLang.msg_disable_new_drive;
            chkBlockDiskManager.Text = clsLang.clsLang.msg_disable_disk_manager;

            // External Device
            cmdEDApply.Text = clsLang.clsLang.msg_short_apply;
            // The external device page reuses the shared apply and cancel messages.
            cmdEDCancel.Text = clsLang.clsLang.msg_short_cancel;
            lblStorageDevice.Text = clsLang.clsLang.msg_storagedevice;
            lblOtherDevice.Text = clsLang.clsLang.msg_otherdevice;
            lblDevice.Text = clsLang.clsLang.msg_devicelist;
            lblDeviceLock.Text = clsLang.clsLang.msg_lockmethod;
            lblDeviceLockAdmin.Text = clsLang.clsLang.msg_lockadmin;
            lblDeviceDenyAccess.Text = clsLang.clsLang.msg_denyaccess;
            lblDeviceReadOnly.Text = clsLang.clsLang.msg_readonly;
            lblDeviceUSB.Text = clsLang.clsLang.msg_usb;
            lblDeviceCD.Text = clsLang.clsLang.msg_cddvd;
            lblDeviceWPD.Text = clsLang.clsLang.msg_explorer_portabledevice;
            lblDeviceiPhone.Text = clsLang.clsLang.msg_explorer_iphone;
            // Joins two notes, each starting with "* ", with a blank line between them and a
            // trailing newline, so both notes sit on separate lines of one label.
            lblDeviceInfo.Text = "* " + clsLang.clsLang.msg_cd_burn_restrict + "\n\n"
                + "* " + clsLang.clsLang.msg_portable_storage_devices_type + "\n";
            // The second device panel repeats the list, lock method and lock-admin labels with the
            // same messages, then adds internet, printer and bluetooth.
            lblDevice2.Text = clsLang.clsLang.msg_devicelist;
            lblDeviceLock2.Text = clsLang.clsLang.msg_lockmethod;
            lblDeviceLockAdmin2.Text = clsLang.clsLang.msg_lockadmin;
            lblDeviceInternet.Text = clsLang.clsLang.msg_internet;
            lblDevicePrinter.Text = clsLang.clsLang.msg_printer;
            lblDeviceBluetooth.Text = clsLang.clsLang.msg_bluetooth;

            // Secure Drive
            gridVDS.Columns[2].HeaderText = clsLang.clsLang.msg_explorer_name;
            // gridVDS headers are assigned from column 2 onward. Columns 0 and 1 are not touched
            // here.
            gridVDS.Columns[3].HeaderText = clsLang.clsLang.msg_vdsdriveopen;
            gridVDS.Columns[4].HeaderText = clsLang.clsLang.msg_lastaccessdate;
            gridVDS.Columns[5].HeaderText = clsLang.clsLang.msg_maxsize;
            gridVDS.Columns[6].HeaderText = clsLang.clsLang.msg_usingsize;
            gridVDS.Columns[7].HeaderText = clsLang.clsLang.msg_vds_parent;
            cmdVDSCreate.Text = clsLang.clsLang.msg_vds_create;
            cmdVDSOpen.Text = clsLang.clsLang.msg_vds_open;
            cmdVDSClose.Text = clsLang.clsLang.msg_vds_close;
            cmdVDSDelete.Text = clsLang.clsLang.msg_vds_delete;
            cmdVDSRename.Text = clsLang.clsLang.msg_vds_rename;
            // The backup and restore buttons take the export and import messages.
            cmdVDSBackup.Text = clsLang.clsLang.msg_vds_export;
            cmdVDSRestore.Text = clsLang.clsLang.msg_vds_import;
            lblVDSInfo.Text = clsLang.clsLang.msg_vds_info;
            // The create, restore and backup views have their own helpers. They are refreshed on
            // every language change together with the rest of the page.
            InitializeLanguage_CreateVDS();
            InitializeLanguage_RestoreVDS();
            InitializeLanguage_BackupVDS();

            // Shred File
            lblDropShred.Text = "\n\n" + clsLang.clsLang.msg_drop_shred;
            // gridShred uses the same column layout as the folder control grid: the type text goes
            // in column 1 and the path in column 2.
            gridShred.Columns[1].HeaderText = clsLang.clsLang.msg_explorer_type;
            gridShred.Columns[2].HeaderText = clsLang.clsLang.msg_filepath;
            cmdShredAddItems.Text = clsLang.clsLang.msg_short_additem;
            cmdShredDeleteItems.Text = clsLang.clsLang.msg_short_deleteitem;
            cmdShredSelectAll.Text = clsLang.clsLang.msg_short_selectallitem;
            cmdShredFiles.Text = clsLang.clsLang.msg_short_shred_file;
            cmdShredRecycleBin.Text = clsLang.clsLang.msg_short_shred_recycle;
            cmdShredFreeSpace.Text = clsLang.clsLang.msg_short_shred_freespace;

            // Change Password
            grpEMail.Text = clsLang.clsLang.msg_email_update;
            // The e-mail group box and its update button share one message.
            lblChangeEMail.Text = clsLang.clsLang.msg_change_email_title;
            lblUpdateEMail.Text = clsLang.clsLang.msg_email;
            cmdUpdateEMail.Text = clsLang.clsLang.msg_email_update;

            // The password group box and its update button likewise share the update-password
            // message.
            grpPassword.Text = clsLang.clsLang.msg_password_update;
            lblChangePassword.Text = clsLang.clsLang.msg_change_password_title;
            lblCurPassword.Text = clsLang.clsLang.msg_change_cur_password;
            lblPassword.Text = clsLang.clsLang.msg_change_chg_password;
            lblConfirmPassword.Text = clsLang.clsLang.msg_confirmpassword;
            chkSavePassword.Text = clsLang.clsLang.msg_change_save_to_server;
            cmdChangePassword.Text = clsLang.clsLang.msg_password_update;

            // refresh option
            chkAutoRun.Text = clsLang.clsLang.msg_restart_msg_01;
            // The option page labels include the ctrl, alt and shift modifier check boxes used for
            // the hot key setting.
            lblAutoRun.Text = clsLang.clsLang.msg_restart_msg_02;
            chkUsingIdleTime.Text = clsLang.clsLang.msg_idle_and_logout_msg;
            lblUsingIdleTime.Text = clsLang.clsLang.msg_idletime;
            lblMinutes.Text = clsLang.clsLang.msg_minutes;
            chkUsingHotKey.Text = clsLang.clsLang.msg_hide_msg_01;
            lblUsingHotKey.Text = clsLang.clsLang.msg_hide_msg_02;
            chkCtrl.Text = clsLang.clsLang.msg_ctrl;
            chkAlt.Text = clsLang.clsLang.msg_alt;
            chkShift.Text = clsLang.clsLang.msg_shift;
            cmdOptionApply.Text = clsLang.clsLang.msg_short_apply;
            cmdOptionCancel.Text = clsLang.clsLang.msg_short_cancel;

            // refresh close
            lblQuitApplication.Text = clsLang.clsLang.msg_status_close;
            // The exit button on the close page reuses the generic exit message.
            cmdClose.Text = clsLang.clsLang.msg_exit;

            // refresh logoff
            lblLogOff.Text = clsLang.clsLang.msg_status_logoff;
            // The logoff page pairs a status label with its button caption.
            cmdLogOff.Text = clsLang.clsLang.msg_logoff;

            // fType and szMemberType are shared by both grid loops below. The Error starting value
            // is overwritten before every use.
            clsComFile.main.FileFolderType fType = clsComFile.main.FileFolderType.Error;
            string szMemberType = "";

            // Predefined rows are retranslated only when bFormLoaded is set; otherwise this loop
            // is skipped and the grid is left as it is.
            if (bFormLoaded)
            {
                // predefined folder
                for (int x = 0; x < gridPreDefinedFolderControl.Rows.Count; x++)
                {
                    // Column 1 holds the source path. A null cell does not equal the empty string,
                    // so it is passed on too.
                    string sPath = (string)gridPreDefinedFolderControl.Rows[x].Cells[1].Value;
                    if (sPath != "")
                    {
                        // ConvertPreDefinedLanguage gets an empty first argument and the path, and
                        // its result replaces only column 6. Column 1 stays unchanged, so a later
                        // language switch converts from the same source again.
                        string sValue = this.ConvertPreDefinedLanguage("", sPath);
                        gridPreDefinedFolderControl.Rows[x].Cells[6].Value = sValue;
                    }
                }
            }

            // Besides captions, the serial number text box is refilled from clsGlobal on every
            // language refresh.
            lblSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            txtSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            lblProductType_c.Text = clsLang.clsLang.msg_product_type;
            lblExpireDate_c.Text = clsLang.clsLang.msg_expire_date;
            lblPurchase.Text = clsLang.clsLang.msg_purchase_using;
            cmdPurchase.Text = clsLang.clsLang.msg_purchase;
            cmdLicense.Text = clsLang.clsLang.msg_register_licensekey;

            // grid language
            // Suspends redrawing while every row's type text is replaced, so the grid repaints
            // once instead of once per row.
            gridFolderControl.BeginUpdate();
            // Each row keeps its FileFolderType in column 0 as a numeric string. For example, "1"
            // is parsed to 1, cast to the enum, and GetMemberTypeName turns it into the localized
            // text written to column 1. int.Parse throws if the cell is not an integer string, and
            // that exception leaves this method.
            for (int x = 0; x < gridFolderControl.Rows.Count; x++)
            {
                fType = (clsComFile.main.FileFolderType)int.Parse((string)gridFolderControl.Rows[x].Cells[0].Value);
                szMemberType = refCommon.GetMemberTypeName(fType);
                gridFolderControl.Rows[x].Cells[1].Value = szMemberType;
            }
            // Ends the update begun above, letting the grid repaint with all rows changed.
            gridFolderControl.EndUpdate();

            // gridShred has the same layout as the folder control grid: the type code is in column
            // 0 and the display name in column 1, rewritten inside one update block.
            gridShred.BeginUpdate();
            for (int x = 0; x < gridShred.Rows.Count; x++)
            {
                fType = (clsComFile.main.FileFolderType)int.Parse((string)gridShred.Rows[x].Cells[0].Value);
                szMemberType = refCommon.GetMemberTypeName(fType);
                gridShred.Rows[x].Cells[1].Value = szMemberType;
            }

            // Ends the shred grid's update block after every row is rewritten.
            gridShred.EndUpdate();

            // intro pdf
            szIntroPDFFile = Application.StartupPath + "\\Language\\FPIntro_" + clsLang.clsLang.g_LanguageCode + ".pdf";
            // The path is built from the startup folder and the current language code, so code
            // "de" gives Language\FPIntro_de.pdf. If that file is missing, the English file is
            // used instead.
            if (!File.Exists(szIntroPDFFile))
            {
                szIntroPDFFile = Application.StartupPath + "\\Language\\FPIntro_en.pdf";
            }

            // This second check covers the case where the English file is also absent. Then
            // nothing is loaded, the viewer is left as it was, and szIntroPDFFile still holds the
            // English path.
            if (File.Exists(szIntroPDFFile))
            {
                // The document is loaded before the viewer mode is set, so the mode applies to the
                // newly loaded file.
                pdfIntro.LoadDocument(szIntroPDFFile);
                pdfIntro.ViewerMode = Telerik.WinControls.UI.FixedDocumentViewerMode.TextSelection;
            }
        }
        #endregion

        #region InitializeLanguage_License
        /// <summary>
        /// license page
        /// </summary>
        private void InitializeLanguage_License()
        {
            // The license page captions come from clsLang in the same way as the main page
            // captions.
            lblLicMessage.Text = clsLang.clsLang.msg_register_licensekey_serialno;
            lblProductInformation.Text = clsLang.clsLang.msg_product_information;
            lblLicenseKeyInformation.Text = clsLang.clsLang.msg_licensekey_information;
            lblLicenseKeyInformation_2.Text = clsLang.clsLang.msg_licensekey_latest;
            lblLicSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            // Like the main purchase page, the license page copies the serial number from
            // clsGlobal into its own text box.
            txtLicSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            lblLicLicensekey_c.Text = clsLang.clsLang.msg_licensekey;
            // Two labels show the same license key caption.
            lblLicLicensekey_c2.Text = clsLang.clsLang.msg_licensekey;
            lblLicProductType_c.Text = clsLang.clsLang.msg_product_type;
            linkGetLicenseKey.Text = clsLang.clsLang.msg_licensekey_forgot;
            lblLicPurchaseDate_c.Text = clsLang.clsLang.msg_purchase_date;
            lblLicLinkDate_c.Text = clsLang.clsLang.msg_register_date;
            lblLicPurchaseCount_c.Text = clsLang.clsLang.msg_purchase_period;
            lblLicExpireDate_c.Text = clsLang.clsLang.msg_expire_date;
            // The register and cancel buttons close out the license page captions.
            cmdLicenseOK.Text = clsLang.clsLang.msg_register;
            cmdLicenseCancel.Text = clsLang.clsLang.msg_cancel;
        }
        #endregion
    }
}
