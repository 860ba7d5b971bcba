using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class FPMain : RadForm, IMyFolderProtectCloseInterface
    {
        /// <summary>
        /// Sets layout, grid columns and event handlers on existing controls, so they must be
        /// created before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources = new ComponentResourceManager(typeof (FPMain));
            var gridViewTextBoxColumn31 = new GridViewTextBoxColumn();
            var gridViewTextBoxColumn32 = new GridViewTextBoxColumn();
            var gridViewTextBoxColumn33 = new GridViewTextBoxColumn();
            var gridViewTextBoxColumn34 = new GridViewTextBoxColumn();
            var gridViewTextBoxColumn35 = new GridViewTextBoxColumn();
            var gridViewTextBoxColumn36 = new GridViewTextBoxColumn();
            var gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            var gridViewCheckBoxColumn1 = new GridViewCheckBoxColumn();
            var gridViewCheckBoxColumn2 = new GridViewCheckBoxColumn();
            var gridViewCheckBoxColumn3 = new GridViewCheckBoxColumn();
            var gridViewCheckBoxColumn4 = new GridViewCheckBoxColumn();
            var tableViewDefinition1 = new TableViewDefinition();
            //
            // lblDropFolderControl
            //
            lblDropFolderControl.ThemeName = "ControlDefault";
            lblDropFolderControl.Visible = false;
            //
            // FC_PreDefined
            //
            FC_PreDefined.Controls.Add(gridPreDefinedFolderControl);
            FC_PreDefined.Location = new Point(5, 33);
            FC_PreDefined.Name = "FC_PreDefined";
            FC_PreDefined.Size = new Size(721, 452);
            FC_PreDefined.Text = "FC_PreDefined";
            //
            // gridPreDefinedFolderControl
            //
            gridPreDefinedFolderControl.AllowDrop = true;
            gridPreDefinedFolderControl.Dock = DockStyle.Fill;
            gridPreDefinedFolderControl.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte) (0)));
            gridPreDefinedFolderControl.Location = new Point(0, 0);
            gridPreDefinedFolderControl.MasterTemplate.AllowAddNewRow = false;
            gridPreDefinedFolderControl.MasterTemplate.AllowCellContextMenu = false;
            gridPreDefinedFolderControl.MasterTemplate.AllowColumnHeaderContextMenu = false;
            gridPreDefinedFolderControl.MasterTemplate.AllowDragToGroup = false;
            gridPreDefinedFolderControl.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn31.HeaderText = "Key";
            gridViewTextBoxColumn31.Name = "Key";
            gridViewTextBoxColumn32.HeaderText = "Language";
            gridViewTextBoxColumn32.Name = "Language";
            gridViewTextBoxColumn33.HeaderText = "CSIDL";
            gridViewTextBoxColumn33.Name = "CSIDL";
            gridViewTextBoxColumn33.Width = 60;
            gridViewTextBoxColumn34.HeaderText = "KnownFolder";
            gridViewTextBoxColumn34.Name = "KnownFolder";
            gridViewTextBoxColumn35.HeaderText = "InputPath";
            gridViewTextBoxColumn35.Multiline = true;
            gridViewTextBoxColumn35.Name = "InputPath";
            gridViewTextBoxColumn35.Width = 200;
            gridViewTextBoxColumn35.WrapText = true;
            gridViewTextBoxColumn36.HeaderText = "ExcludePath";
            gridViewTextBoxColumn36.Name = "ExcludePath";
            gridViewTextBoxColumn4.HeaderText = "Show Path";
            gridViewTextBoxColumn4.Name = "ShowPath";
            gridViewTextBoxColumn4.WrapText = true;
            gridViewCheckBoxColumn1.HeaderText = "Inc Fol";
            gridViewCheckBoxColumn1.Name = "IncFol";
            gridViewCheckBoxColumn2.EnableHeaderCheckBox = true;
            gridViewCheckBoxColumn2.HeaderText = "Inc Adm";
            gridViewCheckBoxColumn2.Name = "LockAdmin";
            gridViewCheckBoxColumn3.EnableHeaderCheckBox = true;
            gridViewCheckBoxColumn3.HeaderText = "Hide";
            gridViewCheckBoxColumn3.Name = "Hide";
            gridViewCheckBoxColumn4.EnableHeaderCheckBox = true;
            gridViewCheckBoxColumn4.HeaderText = "ReadOnly";
            gridViewCheckBoxColumn4.Name = "ReadOnly";
            this.gridPreDefinedFolderControl.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
            {
                gridViewTextBoxColumn31,
                gridViewTextBoxColumn32,
                gridViewTextBoxColumn33,
                gridViewTextBoxColumn34,
                gridViewTextBoxColumn35,
                gridViewTextBoxColumn36,
                gridViewTextBoxColumn4,
                gridViewCheckBoxColumn1,
                gridViewCheckBoxColumn2,
                gridViewCheckBoxColumn3,
                gridViewCheckBoxColumn4
            });
            this.gridPreDefinedFolderControl.MasterTemplate.MultiSelect = true;
            this.gridPreDefinedFolderControl.MasterTemplate.ShowGroupedColumns = true;
            this.gridPreDefinedFolderControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridPreDefinedFolderControl.Name = "gridPreDefinedFolderControl";
            this.gridPreDefinedFolderControl.ShowGroupPanel = false;
            this.gridPreDefinedFolderControl.ShowNoDataText = false;
            this.gridPreDefinedFolderControl.Size = new System.Drawing.Size(721, 452);
            this.gridPreDefinedFolderControl.TabIndex = 23;
            this.gridPreDefinedFolderControl.ThemeName = "TelerikMetro";
            this.gridPreDefinedFolderControl.CreateRow += new GridViewCreateRowEventHandler(
                this.gridPreDefinedFolderControl_CreateRow);
            this.gridPreDefinedFolderControl.CellFormatting += new CellFormattingEventHandler(
                this.gridPreDefinedFolderControl_CellFormatting);
            this.gridPreDefinedFolderControl.RowsChanged += new GridViewCollectionChangedEventHandler(
                this.gridPreDefinedFolderControl_RowsChanged);
            this.gridPreDefinedFolderControl.CellClick += new GridViewCellEventHandler(
                this.gridPreDefinedFolderControl_CellClick);
            this.gridPreDefinedFolderControl.HeaderCellToggleStateChanged +=
                new HeaderCellToggleStateChangedEventHandler(
                    this.gridPreDefinedFolderControl_HeaderCellToggleStateChanged);
            //
            // FC_Other
            //
            this.FC_Other.Controls.Add(this.chkBlockControlPanel);
            this.FC_Other.Controls.Add(this.chkBlockNewDrive);
            this.FC_Other.Controls.Add(this.panel5);
            this.FC_Other.Controls.Add(this.chkLockAdmin);
            this.FC_Other.Controls.Add(this.chkBlockDiskManager);
            this.FC_Other.Controls.Add(this.chkBlockMountFolder);
            this.FC_Other.Location = new System.Drawing.Point(5, 33);
            this.FC_Other.Name = "FC_Other";
            this.FC_Other.Size = new System.Drawing.Size(721, 452);
            this.FC_Other.Text = "FC_Other";
            //
            // chkBlockControlPanel
            //
            this.chkBlockControlPanel.AutoSize = false;
            this.chkBlockControlPanel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBlockControlPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkBlockControlPanel.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkBlockControlPanel.Location = new System.Drawing.Point(25, 238);
            this.chkBlockControlPanel.Name = "chkBlockControlPanel";
            this.chkBlockControlPanel.Size = new System.Drawing.Size(82, 38);
            this.chkBlockControlPanel.TabIndex = 73;
            this.chkBlockControlPanel.Text = "Block Control panel";
            this.chkBlockControlPanel.TextWrap = true;
            this.chkBlockControlPanel.ThemeName = "TelerikMetro";
            this.chkBlockControlPanel.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chkBlockControlPanel.Visible = false;
            this.chkBlockControlPanel.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkBlockControlPanel_ToggleStateChanged);
            //
            // chkBlockNewDrive
            //
            this.chkBlockNewDrive.AutoSize = false;
            this.chkBlockNewDrive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkBlockNewDrive.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkBlockNewDrive.Location = new System.Drawing.Point(289, 4);
            this.chkBlockNewDrive.Name = "chkBlockNewDrive";
            this.chkBlockNewDrive.Size = new System.Drawing.Size(672, 38);
            this.chkBlockNewDrive.TabIndex = 75;
            this.chkBlockNewDrive.Text = "Block drives that have changed drive letters or new drives";
            this.chkBlockNewDrive.TextWrap = true;
            this.chkBlockNewDrive.ThemeName = "TelerikMetro";
            this.chkBlockNewDrive.Visible = false;
            this.chkBlockNewDrive.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkBlockNewDrive_ToggleStateChanged);
            //
            // panel5
            //
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel5.Location = new System.Drawing.Point(0, 60);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(713, 10);
            this.panel5.TabIndex = 77;
            //
            // chkLockAdmin
            //
            this.chkLockAdmin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLockAdmin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkLockAdmin.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkLockAdmin.Location = new System.Drawing.Point(25, 24);
            this.chkLockAdmin.Name = "chkLockAdmin";
            this.chkLockAdmin.Size = new System.Drawing.Size(93, 21);
            this.chkLockAdmin.TabIndex = 72;
            this.chkLockAdmin.Text = "Lock Admin";
            this.chkLockAdmin.ThemeName = "TelerikMetro";
            this.chkLockAdmin.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chkLockAdmin.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLockAdmin_ToggleStateChanged);
            //
            // chkBlockDiskManager
            //
            this.chkBlockDiskManager.AutoSize = false;
            this.chkBlockDiskManager.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBlockDiskManager.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkBlockDiskManager.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkBlockDiskManager.Location = new System.Drawing.Point(25, 148);
            this.chkBlockDiskManager.Name = "chkBlockDiskManager";
            this.chkBlockDiskManager.Size = new System.Drawing.Size(672, 38);
            this.chkBlockDiskManager.TabIndex = 76;
            this.chkBlockDiskManager.Text = "Block Disk manager window";
            this.chkBlockDiskManager.TextWrap = true;
            this.chkBlockDiskManager.ThemeName = "TelerikMetro";
            this.chkBlockDiskManager.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chkBlockDiskManager.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkBlockDiskManager_ToggleStateChanged);
            //
            // chkBlockMountFolder
            //
            this.chkBlockMountFolder.AutoSize = false;
            this.chkBlockMountFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBlockMountFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkBlockMountFolder.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkBlockMountFolder.Location = new System.Drawing.Point(25, 94);
            this.chkBlockMountFolder.Name = "chkBlockMountFolder";
            this.chkBlockMountFolder.Size = new System.Drawing.Size(672, 38);
            this.chkBlockMountFolder.TabIndex = 74;
            this.chkBlockMountFolder.Text = "Block mount in the empty NTFS folder";
            this.chkBlockMountFolder.TextWrap = true;
            this.chkBlockMountFolder.ThemeName = "TelerikMetro";
            this.chkBlockMountFolder.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chkBlockMountFolder.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkBlockMountFolder_ToggleStateChanged);
            //
            // panel11
            //
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 155);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(731, 10);
            this.panel11.TabIndex = 68;
            //
            // panFolderLockInfo
            //
            this.panFolderLockInfo.Controls.Add(this.lblRestriction);
            this.panFolderLockInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFolderLockInfo.Location = new System.Drawing.Point(0, 95);
            this.panFolderLockInfo.Name = "panFolderLockInfo";
            this.panFolderLockInfo.Size = new System.Drawing.Size(731, 60);
            this.panFolderLockInfo.TabIndex = 67;
            //
            // lblRestriction
            //
            this.lblRestriction.AutoSize = false;
            this.lblRestriction.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblRestriction.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblRestriction.Location = new System.Drawing.Point(16, 4);
            this.lblRestriction.Name = "lblRestriction";
            this.lblRestriction.Size = new System.Drawing.Size(712, 50);
            this.lblRestriction.TabIndex = 99;
            this.lblRestriction.Text = "Policies do not apply to system folders and network drives.";
            this.lblRestriction.ThemeName = "ControlDefault";
            //
            // panel4
            //
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 85);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(731, 10);
            this.panel4.TabIndex = 26;
            //
            // panBackGround01
            //
            this.panBackGround01.Controls.Add(this.cmdFCAddItems);
            this.panBackGround01.Controls.Add(this.cmdFCDeleteItems);
            this.panBackGround01.Controls.Add(this.cmdFCCancel);
            this.panBackGround01.Controls.Add(this.cmdFCAddSelectAll);
            this.panBackGround01.Controls.Add(this.cmdFCApply);
            this.panBackGround01.Controls.Add(this.cmdFCSetControl);
            this.panBackGround01.Dock = System.Windows.Forms.DockStyle.Top;
            this.panBackGround01.Location = new System.Drawing.Point(0, 0);
            this.panBackGround01.Name = "panBackGround01";
            this.panBackGround01.Size = new System.Drawing.Size(731, 85);
            this.panBackGround01.TabIndex = 25;
            //
            // cmdFCAddItems
            //
            this.cmdFCAddItems.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdFCAddItems.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFCAddItems.Location = new System.Drawing.Point(10, 5);
            this.cmdFCAddItems.Name = "cmdFCAddItems";
            this.cmdFCAddItems.Size = new System.Drawing.Size(80, 77);
            this.cmdFCAddItems.TabIndex = 26;
            this.cmdFCAddItems.Text = "Add Item";
            this.cmdFCAddItems.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFCAddItems.TextWrap = true;
            this.cmdFCAddItems.ThemeName = "TelerikMetro";
            this.cmdFCAddItems.EnabledChanged += new System.EventHandler(this.cmdFCAddItems_EnabledChanged);
            this.cmdFCAddItems.Click += new System.EventHandler(this.cmdFCAddItems_Click);
            this.cmdFCAddItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdFCAddItems_MouseDown);
            this.cmdFCAddItems.MouseHover += new EventHandler(this.cmdFCAddItems_MouseHover);
            //
            // cmdFCDeleteItems
            //
            this.cmdFCDeleteItems.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdFCDeleteItems.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFCDeleteItems.Location = new System.Drawing.Point(90, 5);
            this.cmdFCDeleteItems.Name = "cmdFCDeleteItems";
            this.cmdFCDeleteItems.Size = new System.Drawing.Size(80, 77);
            this.cmdFCDeleteItems.TabIndex = 27;
            this.cmdFCDeleteItems.Text = "Delete Item";
            this.cmdFCDeleteItems.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFCDeleteItems.TextWrap = true;
            this.cmdFCDeleteItems.ThemeName = "TelerikMetro";
            this.cmdFCDeleteItems.EnabledChanged += new System.EventHandler(this.cmdFCDeleteItems_EnabledChanged);
            this.cmdFCDeleteItems.Click += new System.EventHandler(this.cmdFCDeleteItems_Click);
            this.cmdFCDeleteItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdFCAddItems_MouseDown);
            this.cmdFCDeleteItems.MouseHover += new EventHandler(this.cmdFCAddItems_MouseHover);
            //
            // cmdFCCancel
            //
            this.cmdFCCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdFCCancel.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFCCancel.Location = new System.Drawing.Point(640, 5);
            this.cmdFCCancel.Name = "cmdFCCancel";
            this.cmdFCCancel.Size = new System.Drawing.Size(80, 77);
            this.cmdFCCancel.TabIndex = 32;
            this.cmdFCCancel.Text = "Cancel";
            this.cmdFCCancel.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFCCancel.TextWrap = true;
            this.cmdFCCancel.ThemeName = "TelerikMetro";
            this.cmdFCCancel.EnabledChanged += new System.EventHandler(this.cmdFCCancel_EnabledChanged);
            this.cmdFCCancel.Click += new System.EventHandler(this.cmdFCCancel_Click);
            this.cmdFCCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdFCAddItems_MouseDown);
            this.cmdFCCancel.MouseHover += new EventHandler(this.cmdFCAddItems_MouseHover);
            //
            // cmdFCAddSelectAll
            //
            this.cmdFCAddSelectAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdFCAddSelectAll.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFCAddSelectAll.Location = new System.Drawing.Point(170, 5);
            this.cmdFCAddSelectAll.Name = "cmdFCAddSelectAll";
            this.cmdFCAddSelectAll.Size = new System.Drawing.Size(80, 77);
            this.cmdFCAddSelectAll.TabIndex = 28;
            this.cmdFCAddSelectAll.Text = "Select Item";
            this.cmdFCAddSelectAll.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFCAddSelectAll.TextWrap = true;
            this.cmdFCAddSelectAll.ThemeName = "TelerikMetro";
            this.cmdFCAddSelectAll.EnabledChanged += new System.EventHandler(this.cmdFCAddSelectAll_EnabledChanged);
            this.cmdFCAddSelectAll.Click += new System.EventHandler(this.cmdFCAddSelectAll_Click);
            this.cmdFCAddSelectAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdFCAddItems_MouseDown);
            this.cmdFCAddSelectAll.MouseHover += new EventHandler(this.cmdFCAddItems_MouseHover);
            //
            // cmdFCApply
            //
            this.cmdFCApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdFCApply.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFCApply.Location = new System.Drawing.Point(560, 5);
            this.cmdFCApply.Name = "cmdFCApply";
            this.cmdFCApply.Size = new System.Drawing.Size(80, 77);
            this.cmdFCApply.TabIndex = 31;
            this.cmdFCApply.Text = "Apply";
            this.cmdFCApply.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFCApply.TextWrap = true;
            this.cmdFCApply.ThemeName = "TelerikMetro";
            this.cmdFCApply.EnabledChanged += new System.EventHandler(this.cmdFCApply_EnabledChanged);
            this.cmdFCApply.Click += new System.EventHandler(this.cmdFCApply_Click);
            this.cmdFCApply.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdFCAddItems_MouseDown);
            this.cmdFCApply.MouseHover += new EventHandler(this.cmdFCAddItems_MouseHover);
            //
            // cmdFCSetControl
            //
            this.cmdFCSetControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdFCSetControl.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFCSetControl.Location = new System.Drawing.Point(250, 5);
            this.cmdFCSetControl.Name = "cmdFCSetControl";
            this.cmdFCSetControl.Size = new System.Drawing.Size(80, 77);
            this.cmdFCSetControl.TabIndex = 29;
            this.cmdFCSetControl.Text = "Set Control";
            this.cmdFCSetControl.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFCSetControl.TextWrap = true;
            this.cmdFCSetControl.ThemeName = "TelerikMetro";
            this.cmdFCSetControl.EnabledChanged += new System.EventHandler(this.cmdFCSetControl_EnabledChanged);
            this.cmdFCSetControl.Click += new System.EventHandler(this.cmdFCSetControl_Click);
            this.cmdFCSetControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdFCAddItems_MouseDown);
            this.cmdFCSetControl.MouseHover += new EventHandler(this.cmdFCAddItems_MouseHover);
            //
            // mainPage_ExternalDevice
            //
            this.mainPage_ExternalDevice.Controls.Add(this.lblDeviceInfo);
            this.mainPage_ExternalDevice.Controls.Add(this.lblOtherDevice);
            this.mainPage_ExternalDevice.Controls.Add(this.lblStorageDevice);
            this.mainPage_ExternalDevice.Controls.Add(this.panel9);
            this.mainPage_ExternalDevice.Controls.Add(this.panel8);
            this.mainPage_ExternalDevice.Controls.Add(this.panBackGround03);
            this.mainPage_ExternalDevice.ItemSize = new System.Drawing.SizeF(250F, 50F);
            this.mainPage_ExternalDevice.Location = new System.Drawing.Point(256, 5);
            this.mainPage_ExternalDevice.Name = "mainPage_ExternalDevice";
            this.mainPage_ExternalDevice.Size = new System.Drawing.Size(731, 655);
            this.mainPage_ExternalDevice.Text = "External Device";
            //
            // lblDeviceInfo
            //
            this.lblDeviceInfo.AutoSize = false;
            this.lblDeviceInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceInfo.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblDeviceInfo.Location = new System.Drawing.Point(27, 366);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(692, 100);
            this.lblDeviceInfo.TabIndex = 93;
            this.lblDeviceInfo.Text =
                "The policies for CD drives or portable storage devices are reflected after the media is removed and reinserted.";
            this.lblDeviceInfo.ThemeName = "ControlDefault";
            //
            // lblOtherDevice
            //
            this.lblOtherDevice.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherDevice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblOtherDevice.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblOtherDevice.Location = new System.Drawing.Point(25, 469);
            this.lblOtherDevice.Name = "lblOtherDevice";
            this.lblOtherDevice.Size = new System.Drawing.Size(88, 21);
            this.lblOtherDevice.TabIndex = 92;
            this.lblOtherDevice.Text = "Other Device";
            this.lblOtherDevice.ThemeName = "ControlDefault";
            //
            // lblStorageDevice
            //
            this.lblStorageDevice.BackColor = System.Drawing.Color.Transparent;
            this.lblStorageDevice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblStorageDevice.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblStorageDevice.Location = new System.Drawing.Point(25, 116);
            this.lblStorageDevice.Name = "lblStorageDevice";
            this.lblStorageDevice.Size = new System.Drawing.Size(101, 21);
            this.lblStorageDevice.TabIndex = 91;
            this.lblStorageDevice.Text = "Storage Device";
            this.lblStorageDevice.ThemeName = "ControlDefault";
            //
            // panel9
            //
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panel9.BackgroundImage")));
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel9.Controls.Add(this.lblDevice2);
            this.panel9.Controls.Add(this.lblDeviceInternet);
            this.panel9.Controls.Add(this.lblDeviceLockAdmin2);
            this.panel9.Controls.Add(this.lblDeviceLock2);
            this.panel9.Controls.Add(this.chkDisableInternet);
            this.panel9.Controls.Add(this.lblDeviceBluetooth);
            this.panel9.Controls.Add(this.chkDisableBluetooth);
            this.panel9.Controls.Add(this.chkLockBluetoothEvenifLogon);
            this.panel9.Controls.Add(this.lblDevicePrinter);
            this.panel9.Controls.Add(this.chkDisablePrinter);
            this.panel9.Controls.Add(this.chkLockInternetEvenifLogon);
            this.panel9.Controls.Add(this.chkLockPrinterEvenifLogon);
            this.panel9.Location = new System.Drawing.Point(25, 500);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(667, 136);
            this.panel9.TabIndex = 71;
            //
            // lblDevice2
            //
            this.lblDevice2.AutoSize = false;
            this.lblDevice2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDevice2.ForeColor = System.Drawing.Color.Gray;
            this.lblDevice2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDevice2.Location = new System.Drawing.Point(3, 3);
            this.lblDevice2.Name = "lblDevice2";
            this.lblDevice2.Size = new System.Drawing.Size(142, 38);
            this.lblDevice2.TabIndex = 90;
            this.lblDevice2.Text = "Device";
            this.lblDevice2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDevice2.ThemeName = "ControlDefault";
            //
            // lblDeviceInternet
            //
            this.lblDeviceInternet.AutoSize = false;
            this.lblDeviceInternet.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceInternet.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblDeviceInternet.Location = new System.Drawing.Point(9, 148);
            this.lblDeviceInternet.Name = "lblDeviceInternet";
            this.lblDeviceInternet.Size = new System.Drawing.Size(157, 38);
            this.lblDeviceInternet.TabIndex = 93;
            this.lblDeviceInternet.Text = "Internet";
            this.lblDeviceInternet.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeviceInternet.ThemeName = "ControlDefault";
            this.lblDeviceInternet.Visible = false;
            //
            // lblDeviceLockAdmin2
            //
            this.lblDeviceLockAdmin2.AutoSize = false;
            this.lblDeviceLockAdmin2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceLockAdmin2.ForeColor = System.Drawing.Color.Gray;
            this.lblDeviceLockAdmin2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeviceLockAdmin2.Location = new System.Drawing.Point(260, 3);
            this.lblDeviceLockAdmin2.Name = "lblDeviceLockAdmin2";
            this.lblDeviceLockAdmin2.Size = new System.Drawing.Size(173, 38);
            this.lblDeviceLockAdmin2.TabIndex = 92;
            this.lblDeviceLockAdmin2.Text = "Activate Disable(Logon)";
            this.lblDeviceLockAdmin2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeviceLockAdmin2.ThemeName = "ControlDefault";
            //
            // lblDeviceLock2
            //
            this.lblDeviceLock2.AutoSize = false;
            this.lblDeviceLock2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceLock2.ForeColor = System.Drawing.Color.Gray;
            this.lblDeviceLock2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeviceLock2.Location = new System.Drawing.Point(151, 3);
            this.lblDeviceLock2.Name = "lblDeviceLock2";
            this.lblDeviceLock2.Size = new System.Drawing.Size(103, 38);
            this.lblDeviceLock2.TabIndex = 91;
            this.lblDeviceLock2.Text = "Disable";
            this.lblDeviceLock2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeviceLock2.ThemeName = "ControlDefault";
            //
            // chkDisableInternet
            //
            this.chkDisableInternet.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkDisableInternet.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkDisableInternet.Location = new System.Drawing.Point(200, 157);
            this.chkDisableInternet.Name = "chkDisableInternet";
            this.chkDisableInternet.Size = new System.Drawing.Size(18, 18);
            this.chkDisableInternet.TabIndex = 70;
            this.chkDisableInternet.TextWrap = true;
            this.chkDisableInternet.ThemeName = "TelerikMetro";
            this.chkDisableInternet.Visible = false;
            this.chkDisableInternet.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDisableInternet_ToggleStateChanged);
            //
            // lblDeviceBluetooth
            //
            this.lblDeviceBluetooth.AutoSize = false;
            this.lblDeviceBluetooth.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceBluetooth.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblDeviceBluetooth.Location = new System.Drawing.Point(9, 89);
            this.lblDeviceBluetooth.Name = "lblDeviceBluetooth";
            this.lblDeviceBluetooth.Size = new System.Drawing.Size(157, 38);
            this.lblDeviceBluetooth.TabIndex = 95;
            this.lblDeviceBluetooth.Text = "Bluetooth";
            this.lblDeviceBluetooth.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeviceBluetooth.ThemeName = "ControlDefault";
            //
            // chkDisableBluetooth
            //
            this.chkDisableBluetooth.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkDisableBluetooth.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkDisableBluetooth.Location = new System.Drawing.Point(196, 99);
            this.chkDisableBluetooth.Name = "chkDisableBluetooth";
            this.chkDisableBluetooth.Size = new System.Drawing.Size(18, 18);
            this.chkDisableBluetooth.TabIndex = 74;
            this.chkDisableBluetooth.TextWrap = true;
            this.chkDisableBluetooth.ThemeName = "TelerikMetro";
            this.chkDisableBluetooth.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDisableBluetooth_ToggleStateChanged);
            //
            // chkLockBluetoothEvenifLogon
            //
            this.chkLockBluetoothEvenifLogon.Font = new System.Drawing.Font("Segoe UI", 9.75F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkLockBluetoothEvenifLogon.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkLockBluetoothEvenifLogon.Location = new System.Drawing.Point(339, 99);
            this.chkLockBluetoothEvenifLogon.Name = "chkLockBluetoothEvenifLogon";
            this.chkLockBluetoothEvenifLogon.Size = new System.Drawing.Size(18, 18);
            this.chkLockBluetoothEvenifLogon.TabIndex = 75;
            this.chkLockBluetoothEvenifLogon.TextWrap = true;
            this.chkLockBluetoothEvenifLogon.ThemeName = "TelerikMetro";
            this.chkLockBluetoothEvenifLogon.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLockBluetoothEvenifLogon_ToggleStateChanged);
            //
            // lblDevicePrinter
            //
            this.lblDevicePrinter.AutoSize = false;
            this.lblDevicePrinter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDevicePrinter.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblDevicePrinter.Location = new System.Drawing.Point(9, 47);
            this.lblDevicePrinter.Name = "lblDevicePrinter";
            this.lblDevicePrinter.Size = new System.Drawing.Size(157, 38);
            this.lblDevicePrinter.TabIndex = 94;
            this.lblDevicePrinter.Text = "Printer";
            this.lblDevicePrinter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDevicePrinter.ThemeName = "ControlDefault";
            //
            // chkDisablePrinter
            //
            this.chkDisablePrinter.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkDisablePrinter.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkDisablePrinter.Location = new System.Drawing.Point(196, 56);
            this.chkDisablePrinter.Name = "chkDisablePrinter";
            this.chkDisablePrinter.Size = new System.Drawing.Size(18, 18);
            this.chkDisablePrinter.TabIndex = 72;
            this.chkDisablePrinter.TextWrap = true;
            this.chkDisablePrinter.ThemeName = "TelerikMetro";
            this.chkDisablePrinter.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDisablePrinter_ToggleStateChanged);
            //
            // chkLockInternetEvenifLogon
            //
            this.chkLockInternetEvenifLogon.Font = new System.Drawing.Font("Segoe UI", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkLockInternetEvenifLogon.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkLockInternetEvenifLogon.Location = new System.Drawing.Point(339, 157);
            this.chkLockInternetEvenifLogon.Name = "chkLockInternetEvenifLogon";
            this.chkLockInternetEvenifLogon.Size = new System.Drawing.Size(18, 18);
            this.chkLockInternetEvenifLogon.TabIndex = 71;
            this.chkLockInternetEvenifLogon.TextWrap = true;
            this.chkLockInternetEvenifLogon.ThemeName = "TelerikMetro";
            this.chkLockInternetEvenifLogon.Visible = false;
            this.chkLockInternetEvenifLogon.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLockInternetEvenifLogon_ToggleStateChanged);
            //
            // chkLockPrinterEvenifLogon
            //
            this.chkLockPrinterEvenifLogon.Font = new System.Drawing.Font("Segoe UI", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkLockPrinterEvenifLogon.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkLockPrinterEvenifLogon.Location = new System.Drawing.Point(339, 56);
            this.chkLockPrinterEvenifLogon.Name = "chkLockPrinterEvenifLogon";
            this.chkLockPrinterEvenifLogon.Size = new System.Drawing.Size(18, 18);
            this.chkLockPrinterEvenifLogon.TabIndex = 73;
            this.chkLockPrinterEvenifLogon.TextWrap = true;
            this.chkLockPrinterEvenifLogon.ThemeName = "TelerikMetro";
            this.chkLockPrinterEvenifLogon.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLockPrinterEvenifLogon_ToggleStateChanged);
            //
            // panel8
            //
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel8.Controls.Add(this.lblDevice);
            this.panel8.Controls.Add(this.lblDeviceUSB);
            this.panel8.Controls.Add(this.lblDeviceiPhone);
            this.panel8.Controls.Add(this.chkLockiPhoneEvenifLogon);
            this.panel8.Controls.Add(this.panel10);
            this.panel8.Controls.Add(this.chkLockiPhone);
            this.panel8.Controls.Add(this.lblDeviceLock);
            this.panel8.Controls.Add(this.lblDeviceWPD);
            this.panel8.Controls.Add(this.lblDeviceReadOnly);
            this.panel8.Controls.Add(this.lblDeviceDenyAccess);
            this.panel8.Controls.Add(this.lblDeviceLockAdmin);
            this.panel8.Controls.Add(this.lblDeviceCD);
            this.panel8.Controls.Add(this.chkLockWPDEvenifLogon);
            this.panel8.Controls.Add(this.chkLockCDEvenifLogon);
            this.panel8.Controls.Add(this.chkLockUSB);
            this.panel8.Controls.Add(this.panel3);
            this.panel8.Controls.Add(this.chkLockUSBEvenifLogon);
            this.panel8.Controls.Add(this.panel2);
            this.panel8.Controls.Add(this.chkLockCD);
            this.panel8.Controls.Add(this.panel1);
            this.panel8.Controls.Add(this.chkLockWPD);
            this.panel8.Location = new System.Drawing.Point(25, 139);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(667, 219);
            this.panel8.TabIndex = 70;
            //
            // lblDevice
            //
            this.lblDevice.AutoSize = false;
            this.lblDevice.BackColor = System.Drawing.Color.Transparent;
            this.lblDevice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDevice.ForeColor = System.Drawing.Color.Gray;
            this.lblDevice.Location = new System.Drawing.Point(3, 3);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(142, 38);
            this.lblDevice.TabIndex = 89;
            this.lblDevice.Text = "Device";
            this.lblDevice.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDevice.ThemeName = "ControlDefault";
            //
            // lblDeviceUSB
            //
            this.lblDeviceUSB.AutoSize = false;
            this.lblDeviceUSB.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceUSB.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceUSB.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblDeviceUSB.Location = new System.Drawing.Point(9, 47);
            this.lblDeviceUSB.Name = "lblDeviceUSB";
            this.lblDeviceUSB.Size = new System.Drawing.Size(157, 38);
            this.lblDeviceUSB.TabIndex = 90;
            this.lblDeviceUSB.Text = "USB rset ueopte\'srfjfh\'gxc ugiodgujdfiogdfg";
            this.lblDeviceUSB.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeviceUSB.ThemeName = "ControlDefault";
            //
            // lblDeviceiPhone
            //
            this.lblDeviceiPhone.AutoSize = false;
            this.lblDeviceiPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceiPhone.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceiPhone.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblDeviceiPhone.Location = new System.Drawing.Point(9, 176);
            this.lblDeviceiPhone.Name = "lblDeviceiPhone";
            this.lblDeviceiPhone.Size = new System.Drawing.Size(157, 38);
            this.lblDeviceiPhone.TabIndex = 100;
            this.lblDeviceiPhone.Text = "iPhone";
            this.lblDeviceiPhone.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeviceiPhone.ThemeName = "ControlDefault";
            //
            // chkLockiPhoneEvenifLogon
            //
            this.chkLockiPhoneEvenifLogon.Font = new System.Drawing.Font("Segoe UI", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkLockiPhoneEvenifLogon.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkLockiPhoneEvenifLogon.Location = new System.Drawing.Point(339, 184);
            this.chkLockiPhoneEvenifLogon.Name = "chkLockiPhoneEvenifLogon";
            this.chkLockiPhoneEvenifLogon.Size = new System.Drawing.Size(18, 18);
            this.chkLockiPhoneEvenifLogon.TabIndex = 98;
            this.chkLockiPhoneEvenifLogon.TextWrap = true;
            this.chkLockiPhoneEvenifLogon.ThemeName = "TelerikMetro";
            this.chkLockiPhoneEvenifLogon.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLockWPDEvenifLogon_ToggleStateChanged);
            //
            // panel10
            //
            this.panel10.Controls.Add(this.optiPhoneDenyAccess);
            this.panel10.Location = new System.Drawing.Point(451, 179);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(214, 28);
            this.panel10.TabIndex = 99;
            //
            // optiPhoneDenyAccess
            //
            this.optiPhoneDenyAccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optiPhoneDenyAccess.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optiPhoneDenyAccess.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.optiPhoneDenyAccess.Location = new System.Drawing.Point(40, 6);
            this.optiPhoneDenyAccess.Name = "optiPhoneDenyAccess";
            this.optiPhoneDenyAccess.Size = new System.Drawing.Size(17, 17);
            this.optiPhoneDenyAccess.TabIndex = 67;
            this.optiPhoneDenyAccess.ThemeName = "TelerikMetro";
            this.optiPhoneDenyAccess.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.optiPhoneDenyAccess.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.optWPDDenyAccess_ToggleStateChanged);
            //
            // chkLockiPhone
            //
            this.chkLockiPhone.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkLockiPhone.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.chkLockiPhone.Location = new System.Drawing.Point(196, 184);
            this.chkLockiPhone.Name = "chkLockiPhone";
            this.chkLockiPhone.Size = new System.Drawing.Size(18, 18);
            this.chkLockiPhone.TabIndex = 97;
            this.chkLockiPhone.TextWrap = true;
            this.chkLockiPhone.ThemeName = "TelerikMetro";
            this.chkLockiPhone.ToggleStateChanged +=
                new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLockiPhone_ToggleStateChanged);
            //
            // lblDeviceLock
            //
            this.lblDeviceLock.AutoSize = false;
            this.lblDeviceLock.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceLock.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceLock.ForeColor = System.Drawing.Color.Gray;
            this.lblDeviceLock.Location = new System.Drawing.Point(151, 3);
            this.lblDeviceLock.Name = "lblDeviceLock";
            this.lblDeviceLock.Size = new System.Drawing.Size(103, 38);
            this.lblDeviceLock.TabIndex = 93;
            this.lblDeviceLock.Text = "Lock";
            this.lblDeviceLock.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeviceLock.ThemeName = "ControlDefault";
            //
            // lblDeviceWPD
            //
            this.lblDeviceWPD.AutoSize = false;
            this.lblDeviceWPD.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceWPD.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceWPD.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (64)))),
                ((int) (((byte) (64)))), ((int) (((byte) (64)))));
            this.lblDeviceWPD.Location = new System.Drawing.Point(9, 132);
            this.lblDeviceWPD.Name = "lblDeviceWPD";
            this.lblDeviceWPD.Size = new System.Drawing.Size(157, 38);
            this.lblDeviceWPD.TabIndex = 92;
            this.lblDeviceWPD.Text = "Portable Device";
            this.lblDeviceWPD.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeviceWPD.ThemeName = "ControlDefault";
            //
            // lblDeviceReadOnly
            //
            this.lblDeviceReadOnly.AutoSize = false;
            this.lblDeviceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.lblDeviceReadOnly.Location = new System.Drawing.Point(558, 5);
            this.lblDeviceReadOnly.Name = "lblDeviceReadOnly";
            this.lblDeviceReadOnly.Size = new System.Drawing.Size(106, 38);
            this.lblDeviceReadOnly.TabIndex = 96;
            this.lblDeviceReadOnly.Text = "Read Only";
            this.lblDeviceReadOnly.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeviceReadOnly.ThemeName = "ControlDefault";
            //
            // lblDeviceDenyAccess
            //
            this.lblDeviceDenyAccess.AutoSize = false;
            this.lblDeviceDenyAccess.BackColor = System.Drawing.Color.Transparent;
            this.lblDeviceDenyAccess.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblDeviceDenyAccess.ForeColor = System.Drawing.Color.Gray;
            this.lblDeviceDenyAccess.Location = new System.Drawing.Point(439, 5);
            this.lblDeviceDenyAccess.Name = "lblDeviceDenyAccess";
            this.lblDeviceDenyAccess.Size = new System.Drawing.Size(114, 38);
            this.lblDeviceDenyAccess.TabIndex = 95;
            this.lblDeviceDenyAccess.Text = "Deny Access";
        }
    }
}
