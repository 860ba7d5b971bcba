using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain
    {
        private clsCommon.main refCommon = new clsCommon.main();
        private bool bFormLoaded = false;
        private string szIntroPDFFile = "";
        // Set once the user confirmed the exit, so that FPMain_FormClosing lets the window close.
        private bool bCloseApplication = false;
        private bool bLogOff = false;

        #region FPMain
        /// <summary>
        /// Creates the main window with its toolbar colors, images and the captions of the current
        /// language.
        /// </summary>
        public FPMain()
        {
            InitializeComponent();
            SetToolbarFrame();
            SetImageToControls();
            InitializeLanguage();
            InitializeLanguage_License();
        }
        #endregion

        #region FPMain_Load
        /// <summary>
        /// Docks the home and wizard panels, loads every page from the database and tells the
        /// service that the console is logged on.
        /// </summary>
        private void FPMain_Load(object sender, EventArgs e)
        {
            panMain.Dock = DockStyle.Fill;
            panCreateVDS.Dock = DockStyle.Fill;
            panBackupVDS.Dock = DockStyle.Fill;
            panRestoreVDS.Dock = DockStyle.Fill;
            panLicense.Dock = DockStyle.Fill;
            ShowHomePanel();

            LoadFolderControl();
            LoadExternalDevice();
            LoadSecureDrive();
            LoadShredFiles();
            LoadChangePassword();
            LoadOption();
            LoadPurchase();

            SendLogStateToService("[LogOn]");
            bFormLoaded = true;
        }

        /// <summary>
        /// The splash window of the starting program closes once the main window shows.
        /// </summary>
        private void FPMain_Shown(object sender, EventArgs e)
        {
            refCommon.CloseApplication(clsGlobal.clsGlobal.g_SplashClassName);
            this.Activate();
        }

        /// <summary>
        /// Closing the window only hides it in the tray, unless the user confirmed the exit.
        /// </summary>
        private void FPMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bCloseApplication && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                MoveToTray();
                return;
            }
            MyNotify.Visible = false;
        }

        /// <summary>
        /// Escape on a wizard or the licence panel works as its home button.
        /// </summary>
        private void FPMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
                return;
            if (panCreateVDS.Visible)
                cmdCreateCancel_Click(cmdToHomeFromCreateVDS, EventArgs.Empty);
            else if (panBackupVDS.Visible)
                cmdBackupCancel_Click(cmdToHomeFromBackupVDS, EventArgs.Empty);
            else if (panRestoreVDS.Visible)
                cmdRestoreCancel_Click(cmdToHomeFromRestoreVDS, EventArgs.Empty);
            else if (panLicense.Visible)
                cmdLicenseCancel_Click(cmdToHomeLicense, EventArgs.Empty);
        }
        #endregion

        #region mainPage_SelectedPageChanged
        /// <summary>
        /// The selected page shows its selected image on a green fill, the others their plain image.
        /// </summary>
        private void mainPage_SelectedPageChanged(object sender, EventArgs e)
        {
            RadPageViewPage[] pages = { mainPage_Intro, mainPage_FolderControl, mainPage_ExternalDevice, mainPage_SecureDrive,
                mainPage_ShredFiles, mainPage_ChangePassword, mainPage_Option, mainPage_Purchase, mainPage_Exit };
            string[] szImages = { "pv_intro", "pv_folder_control", "pv_external_device", "pv_secure_drive",
                "pv_shred_file", "pv_change_password", "pv_option", "pv_purchase", "pv_exit" };
            for (int i = 0; i < pages.Length; i++)
            {
                bool bSelected = pages[i] == mainPage.SelectedPage;
                pages[i].Image = (Image)Properties.Resources.ResourceManager.GetObject(szImages[i] + (bSelected ? "_select" : ""));
                pages[i].Item.BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
                pages[i].Item.DrawFill = bSelected;
                pages[i].Item.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            }
        }
        #endregion

        #region Toolbar buttons
        /// <summary>
        /// Shows the enabled or the disabled image of a toolbar button.
        /// </summary>
        private void SetToolbarImage(object sender, string szImage)
        {
            RadButton cmd = (RadButton)sender;
            cmd.Image = (Image)Properties.Resources.ResourceManager.GetObject(szImage + (cmd.Enabled ? "_enable" : "_disable"));
        }

        private void cmdFCAddItems_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_add_item"); }
        private void cmdFCDeleteItems_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_delete_item"); }
        private void cmdFCAddSelectAll_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_select_all"); }
        private void cmdFCSetControl_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_set_control"); }
        private void cmdFCApply_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_apply"); }
        private void cmdFCCancel_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_cancel"); }
        private void cmdEDApply_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_apply"); }
        private void cmdEDCancel_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_cancel"); }
        private void cmdVDSCreate_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_vds_create"); }
        private void cmdVDSOpen_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_vds_open"); }
        private void cmdVDSClose_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_vds_close"); }
        private void cmdVDSDelete_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_vds_delete"); }
        private void cmdVDSRename_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_vds_rename"); }
        private void cmdVDSBackup_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_vds_backup"); }
        private void cmdVDSRestore_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_vds_restore"); }
        private void cmdShredAddItems_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_add_item"); }
        private void cmdShredDeleteItems_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_delete_item"); }
        private void cmdShredSelectAll_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_select_all"); }
        private void cmdShredFiles_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_shred_file"); }
        private void cmdShredRecycleBin_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_shred_recyclebin"); }
        private void cmdShredFreeSpace_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_shred_freespace"); }
        private void cmdOptionApply_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_apply"); }
        private void cmdOptionCancel_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_cancel"); }

        /// <summary>
        /// Hovered or pressed, a toolbar button keeps the toolbar's color and shows no border.
        /// </summary>
        private void cmdFCAddItems_MouseHover(object sender, EventArgs e)
        {
            RadButton cmd = (RadButton)sender;
            cmd.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            cmd.ButtonElement.ShowBorder = false;
        }

        private void cmdFCAddItems_MouseDown(object sender, MouseEventArgs e)
        {
            cmdFCAddItems_MouseHover(sender, e);
        }
        #endregion

        #region Home buttons
        /// <summary>
        /// The home buttons of the wizards and the licence panel show their enabled, hovered and
        /// pressed images; their Click goes back to the pages.
        /// </summary>
        private void cmdToHome01_EnabledChanged(object sender, EventArgs e) { SetToolbarImage(sender, "tb_home"); }

        private void cmdToHome01_MouseEnter(object sender, EventArgs e)
        {
            ((RadButton)sender).Image = Properties.Resources.tb_home_hover;
        }

        private void cmdToHome01_MouseLeave(object sender, EventArgs e)
        {
            SetToolbarImage(sender, "tb_home");
        }

        private void cmdToHome01_MouseDown(object sender, MouseEventArgs e)
        {
            ((RadButton)sender).Image = Properties.Resources.tb_home_press;
        }

        /// <summary>
        /// Hides the wizard and licence panels and shows the page view.
        /// </summary>
        private void ShowHomePanel()
        {
            panCreateVDS.Visible = false;
            panBackupVDS.Visible = false;
            panRestoreVDS.Visible = false;
            panLicense.Visible = false;
            panMain.Visible = true;
        }
        #endregion

        #region Tray
        /// <summary>
        /// Hides the window; the tray icon brings it back.
        /// </summary>
        private void MoveToTray()
        {
            MyNotify.Visible = true;
            this.Hide();
        }

        /// <summary>
        /// Shows the window again; after a log off the console logs on again.
        /// </summary>
        private void ShowConsole()
        {
            if (bLogOff)
            {
                SendLogStateToService("[LogOn]");
                bLogOff = false;
            }
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
            MyNotify.Visible = false;
        }

        private void TraybarButton_Click(object sender, EventArgs e)
        {
            MoveToTray();
        }

        private void MyNotify_DoubleClick(object sender, EventArgs e)
        {
            ShowConsole();
        }

        private void mnuViewConsole_Click(object sender, EventArgs e)
        {
            ShowConsole();
        }

        private void mnuLogOff_Click(object sender, EventArgs e)
        {
            cmdLogOff_Click(sender, e);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            cmdClose_Click(sender, e);
        }
        #endregion

        #region Exit and log off
        /// <summary>
        /// After the user confirms, tmrCloseMain closes the window and so ends the program.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            if (refCommon.ShowMyMessage(clsLang.clsLang.msg_status_close, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Question, 0) != DialogResult.Yes)
                return;
            bCloseApplication = true;
            tmrCloseMain.Start();
        }

        private void tmrCloseMain_Tick(object sender, EventArgs e)
        {
            tmrCloseMain.Stop();
            this.Close();
        }

        /// <summary>
        /// After the user confirms, the service is told that the console logged off and the window
        /// goes to the tray.
        /// </summary>
        private void cmdLogOff_Click(object sender, EventArgs e)
        {
            if (refCommon.ShowMyMessage(clsLang.clsLang.msg_status_logoff, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Question, 0) != DialogResult.Yes)
                return;
            SendLogStateToService("[LogOff]");
            bLogOff = true;
            MoveToTray();
        }

        /// <summary>
        /// Sends [LogOn] or [LogOff] to the service; a service that does not answer is logged.
        /// </summary>
        private void SendLogStateToService(string szCommand)
        {
            clsPIPE.Main pipe = new clsPIPE.Main();
            string szResponse = "";
            List<string> result = new List<string>();
            if (!pipe.SendMessageToPipe(clsCommon.main.G_PipeName, 3000, szCommand, ref szResponse, ref result) || szResponse != "OK")
                new clsLog.main().WriteLogFile(string.Format("{0} failed. response=[{1}]", szCommand, szResponse), clsLog.main.LogType.Warning);
        }
        #endregion
    }
}
