namespace FolderProtect
{
    public partial class FPMain : Telerik.WinControls.UI.RadForm, IMyFolderProtectCloseInterface
    {

        //注意: 以下为 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改此窗体。
        //不要使用代码编辑器修改它。

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPMain));
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            lblPassword_ReadWrite.Size = new System.Drawing.Size(196, 38);
            lblPassword_ReadWrite.TabIndex = 103;
            lblPassword_ReadWrite.Text = "Password for read/write";
            lblPassword_ReadWrite.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblPassword_ReadWrite).ThemeName = "ControlDefault";
            // 
            // lblPassword_ReadOnly
            // 
            lblPassword_ReadOnly.AutoSize = false;
            lblPassword_ReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblPassword_ReadOnly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblPassword_ReadOnly.Location = new System.Drawing.Point(49, 217);
            lblPassword_ReadOnly.Name = "lblPassword_ReadOnly";
            lblPassword_ReadOnly.Size = new System.Drawing.Size(196, 38);
            lblPassword_ReadOnly.TabIndex = 102;
            lblPassword_ReadOnly.Text = "Password for read only";
            lblPassword_ReadOnly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblPassword_ReadOnly).ThemeName = "ControlDefault";
            // 
            // lblCreateName
            // 
            lblCreateName.AutoSize = false;
            lblCreateName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblCreateName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblCreateName.Location = new System.Drawing.Point(49, 125);
            lblCreateName.Name = "lblCreateName";
            lblCreateName.Size = new System.Drawing.Size(196, 38);
            lblCreateName.TabIndex = 100;
            lblCreateName.Text = "Name";
            lblCreateName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblCreateName).ThemeName = "ControlDefault";
            // 
            // lblCreateInfo
            // 
            lblCreateInfo.AutoSize = false;
            lblCreateInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblCreateInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblCreateInfo.Location = new System.Drawing.Point(32, 38);
            lblCreateInfo.Name = "lblCreateInfo";
            lblCreateInfo.Size = new System.Drawing.Size(661, 60);
            lblCreateInfo.TabIndex = 99;
            lblCreateInfo.Text = "Do you want to create secure drive for saving secure/privacy data? Then, set Name" +
                " and password for Secure Drive.";
            ((Telerik.WinControls.RadControl)lblCreateInfo).ThemeName = "ControlDefault";
            // 
            // txtPassword_ReadOnly
            // 
            txtPassword_ReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            txtPassword_ReadOnly.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtPassword_ReadOnly.Location = new System.Drawing.Point(251, 223);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtPassword_ReadOnly).MaxLength = 32;
            txtPassword_ReadOnly.Name = "txtPassword_ReadOnly";
            txtPassword_ReadOnly.Size = new System.Drawing.Size(352, 26);
            txtPassword_ReadOnly.TabIndex = 29;
            ((Telerik.WinControls.RadControl)txtPassword_ReadOnly).ThemeName = "TelerikMetro";
            // 
            // txtPassword_ReadWrite
            // 
            txtPassword_ReadWrite.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            txtPassword_ReadWrite.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtPassword_ReadWrite.Location = new System.Drawing.Point(251, 176);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtPassword_ReadWrite).MaxLength = 32;
            txtPassword_ReadWrite.Name = "txtPassword_ReadWrite";
            txtPassword_ReadWrite.Size = new System.Drawing.Size(352, 26);
            txtPassword_ReadWrite.TabIndex = 28;
            ((Telerik.WinControls.RadControl)txtPassword_ReadWrite).ThemeName = "TelerikMetro";
            // 
            // txtCreateName
            // 
            txtCreateName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            txtCreateName.Location = new System.Drawing.Point(251, 131);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtCreateName).MaxLength = 32;
            txtCreateName.Name = "txtCreateName";
            txtCreateName.Size = new System.Drawing.Size(352, 26);
            txtCreateName.TabIndex = 27;
            ((Telerik.WinControls.RadControl)txtCreateName).ThemeName = "TelerikMetro";
            txtCreateName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCreateName_KeyPress);
            // 
            // panCreate_Menu
            // 
            panCreate_Menu.Controls.Add(lblCreateMenu02);
            panCreate_Menu.Controls.Add(lblCreateMenu01);
            panCreate_Menu.Controls.Add(lblCreateMenu00);
            panCreate_Menu.Controls.Add(picCreateMenuMark);
            panCreate_Menu.Controls.Add(shapeContainer1);
            panCreate_Menu.Location = new System.Drawing.Point(0, 60);
            panCreate_Menu.Name = "panCreate_Menu";
            panCreate_Menu.Size = new System.Drawing.Size(250, 363);
            panCreate_Menu.TabIndex = 36;
            // 
            // lblCreateMenu02
            // 
            lblCreateMenu02.AutoSize = false;
            lblCreateMenu02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblCreateMenu02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblCreateMenu02.Location = new System.Drawing.Point(23, 102);
            lblCreateMenu02.Name = "lblCreateMenu02";
            lblCreateMenu02.Size = new System.Drawing.Size(212, 41);
            lblCreateMenu02.TabIndex = 41;
            lblCreateMenu02.Text = "Create Secure Drive";
            lblCreateMenu02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreateMenu01
            // 
            lblCreateMenu01.AutoSize = false;
            lblCreateMenu01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblCreateMenu01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblCreateMenu01.Location = new System.Drawing.Point(23, 59);
            lblCreateMenu01.Name = "lblCreateMenu01";
            lblCreateMenu01.Size = new System.Drawing.Size(212, 41);
            lblCreateMenu01.TabIndex = 40;
            lblCreateMenu01.Text = "Select Drive";
            lblCreateMenu01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreateMenu00
            // 
            lblCreateMenu00.AutoSize = false;
            lblCreateMenu00.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblCreateMenu00.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblCreateMenu00.Location = new System.Drawing.Point(23, 16);
            lblCreateMenu00.Name = "lblCreateMenu00";
            lblCreateMenu00.Size = new System.Drawing.Size(212, 41);
            lblCreateMenu00.TabIndex = 39;
            lblCreateMenu00.Text = "Define name";
            lblCreateMenu00.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picCreateMenuMark
            // 
            picCreateMenuMark.Location = new System.Drawing.Point(0, 20);
            picCreateMenuMark.Name = "picCreateMenuMark";
            picCreateMenuMark.Size = new System.Drawing.Size(5, 41);
            picCreateMenuMark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picCreateMenuMark.TabIndex = 16;
            picCreateMenuMark.TabStop = false;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            lineShape1});
            shapeContainer1.Size = new System.Drawing.Size(250, 363);
            shapeContainer1.TabIndex = 18;
            shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            ((Microsoft.VisualBasic.PowerPacks.Shape)lineShape1).BorderColor = System.Drawing.Color.SeaGreen;
            ((Microsoft.VisualBasic.PowerPacks.Shape)lineShape1).BorderWidth = 2;
            ((Microsoft.VisualBasic.PowerPacks.Shape)lineShape1).Name = "lineShape1";
            lineShape1.X1 = 245;
            lineShape1.X2 = 245;
            lineShape1.Y1 = -4;
            lineShape1.Y2 = 2000;
            // 
            // panCreate_Bottom
            // 
            panCreate_Bottom.Controls.Add(cmdCreatePrev);
            panCreate_Bottom.Controls.Add(cmdCreateCancel);
            panCreate_Bottom.Controls.Add(cmdCreateNext);
            panCreate_Bottom.Location = new System.Drawing.Point(23, 442);
            panCreate_Bottom.Name = "panCreate_Bottom";
            panCreate_Bottom.Size = new System.Drawing.Size(992, 50);
            panCreate_Bottom.TabIndex = 5;
            // 
            // cmdCreatePrev
            // 
            cmdCreatePrev.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdCreatePrev.Location = new System.Drawing.Point(579, 8);
            cmdCreatePrev.Name = "cmdCreatePrev";
            cmdCreatePrev.Size = new System.Drawing.Size(120, 32);
            cmdCreatePrev.TabIndex = 38;
            cmdCreatePrev.Text = "Prev";
            ((Telerik.WinControls.RadControl)cmdCreatePrev).ThemeName = "TelerikMetro";
            cmdCreatePrev.Click += new System.EventHandler(cmdCreatePrev_Click);
            // 
            // cmdCreateCancel
            // 
            cmdCreateCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdCreateCancel.Location = new System.Drawing.Point(851, 8);
            cmdCreateCancel.Name = "cmdCreateCancel";
            cmdCreateCancel.Size = new System.Drawing.Size(120, 32);
            cmdCreateCancel.TabIndex = 40;
            cmdCreateCancel.Text = "Cancel";
            ((Telerik.WinControls.RadControl)cmdCreateCancel).ThemeName = "TelerikMetro";
            cmdCreateCancel.Click += new System.EventHandler(cmdCreateCancel_Click);
            // 
            // cmdCreateNext
            // 
            cmdCreateNext.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdCreateNext.Location = new System.Drawing.Point(714, 8);
            cmdCreateNext.Name = "cmdCreateNext";
            cmdCreateNext.Size = new System.Drawing.Size(120, 32);
            cmdCreateNext.TabIndex = 39;
            cmdCreateNext.Text = "Next";
            ((Telerik.WinControls.RadControl)cmdCreateNext).ThemeName = "TelerikMetro";
            cmdCreateNext.Click += new System.EventHandler(cmdCreateNext_Click);
            // 
            // panCreate_Top
            // 
            panCreate_Top.Controls.Add(lblCreateVDSTitle);
            panCreate_Top.Controls.Add(cmdToHomeFromCreateVDS);
            panCreate_Top.Location = new System.Drawing.Point(23, 8);
            panCreate_Top.Name = "panCreate_Top";
            panCreate_Top.Size = new System.Drawing.Size(992, 60);
            panCreate_Top.TabIndex = 35;
            // 
            // lblCreateVDSTitle
            // 
            lblCreateVDSTitle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblCreateVDSTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblCreateVDSTitle.Location = new System.Drawing.Point(262, 23);
            lblCreateVDSTitle.Name = "lblCreateVDSTitle";
            lblCreateVDSTitle.Size = new System.Drawing.Size(95, 21);
            lblCreateVDSTitle.TabIndex = 98;
            lblCreateVDSTitle.Text = "CreateVDSTitle";
            ((Telerik.WinControls.RadControl)lblCreateVDSTitle).ThemeName = "ControlDefault";
            // 
            // cmdToHomeFromCreateVDS
            // 
            cmdToHomeFromCreateVDS.AutoSize = true;
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromCreateVDS).Image = ((System.Drawing.Image)(resources.GetObject("cmdToHomeFromCreateVDS.Image")));
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromCreateVDS).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            cmdToHomeFromCreateVDS.Location = new System.Drawing.Point(20, 8);
            cmdToHomeFromCreateVDS.Name = "cmdToHomeFromCreateVDS";
            cmdToHomeFromCreateVDS.Size = new System.Drawing.Size(64, 44);
            cmdToHomeFromCreateVDS.TabIndex = 45;
            ((Telerik.WinControls.RadControl)cmdToHomeFromCreateVDS).ThemeName = "TelerikMetro";
            cmdToHomeFromCreateVDS.EnabledChanged += new System.EventHandler(cmdToHome01_EnabledChanged);
            cmdToHomeFromCreateVDS.Click += new System.EventHandler(cmdCreateCancel_Click);
            cmdToHomeFromCreateVDS.MouseDown += new System.Windows.Forms.MouseEventHandler(cmdToHome01_MouseDown);
            cmdToHomeFromCreateVDS.MouseEnter += new System.EventHandler(cmdToHome01_MouseEnter);
            cmdToHomeFromCreateVDS.MouseLeave += new System.EventHandler(cmdToHome01_MouseLeave);
            // 
            // panRestoreVDS
            // 
            panRestoreVDS.Controls.Add(panRestore04);
            panRestoreVDS.Controls.Add(panRestore03);
            panRestoreVDS.Controls.Add(panRestore02);
            panRestoreVDS.Controls.Add(panRestore01);
            panRestoreVDS.Controls.Add(panRestore00);
            panRestoreVDS.Controls.Add(panRestore_Menu);
            panRestoreVDS.Controls.Add(panRestore_Bottom);
            panRestoreVDS.Controls.Add(panRestore_Top);
            panRestoreVDS.Location = new System.Drawing.Point(259, 0);
            panRestoreVDS.Name = "panRestoreVDS";
            panRestoreVDS.Size = new System.Drawing.Size(55, 118);
            panRestoreVDS.TabIndex = 31;
            // 
            // panRestore04
            // 
            panRestore04.Controls.Add(lblRestoreProgress);
            panRestore04.Controls.Add(lblRestoreStatus);
            panRestore04.Controls.Add(pbRestoreCopyFile);
            panRestore04.Location = new System.Drawing.Point(400, 192);
            panRestore04.Name = "panRestore04";
            panRestore04.Size = new System.Drawing.Size(361, 209);
            panRestore04.TabIndex = 14;
            // 
            // lblRestoreProgress
            // 
            lblRestoreProgress.AutoSize = false;
            lblRestoreProgress.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreProgress.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreProgress.Location = new System.Drawing.Point(67, 199);
            lblRestoreProgress.Name = "lblRestoreProgress";
            lblRestoreProgress.Size = new System.Drawing.Size(138, 38);
            lblRestoreProgress.TabIndex = 112;
            lblRestoreProgress.Text = "Progress";
            lblRestoreProgress.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreStatus
            // 
            lblRestoreStatus.AutoSize = false;
            lblRestoreStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreStatus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreStatus.Location = new System.Drawing.Point(32, 38);
            lblRestoreStatus.Name = "lblRestoreStatus";
            lblRestoreStatus.Size = new System.Drawing.Size(670, 149);
            lblRestoreStatus.TabIndex = 110;
            lblRestoreStatus.Text = "Restore";
            lblRestoreStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRestoreCopyFile
            // 
            pbRestoreCopyFile.Location = new System.Drawing.Point(212, 206);
            pbRestoreCopyFile.Name = "pbRestoreCopyFile";
            pbRestoreCopyFile.ShowProgressIndicators = true;
            pbRestoreCopyFile.Size = new System.Drawing.Size(396, 24);
            pbRestoreCopyFile.TabIndex = 13;
            pbRestoreCopyFile.Text = "10 %";
            ((Telerik.WinControls.RadControl)pbRestoreCopyFile).ThemeName = "TelerikMetro";
            pbRestoreCopyFile.Value1 = 10;
            // 
            // panRestore03
            // 
            panRestore03.Controls.Add(lblRestoreDrive);
            panRestore03.Controls.Add(gridRestoreDrive);
            panRestore03.Location = new System.Drawing.Point(276, 186);
            panRestore03.Name = "panRestore03";
            panRestore03.Size = new System.Drawing.Size(84, 99);
            panRestore03.TabIndex = 10;
            // 
            // lblRestoreDrive
            // 
            lblRestoreDrive.AutoSize = false;
            lblRestoreDrive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreDrive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreDrive.Location = new System.Drawing.Point(29, 18);
            lblRestoreDrive.Name = "lblRestoreDrive";
            lblRestoreDrive.Size = new System.Drawing.Size(670, 62);
            lblRestoreDrive.TabIndex = 107;
            lblRestoreDrive.Text = "Select drive that data file saved";
            lblRestoreDrive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreDrive).ThemeName = "ControlDefault";
            // 
            // gridRestoreDrive
            // 
            gridRestoreDrive.AllowDrop = true;
            gridRestoreDrive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            gridRestoreDrive.Location = new System.Drawing.Point(29, 87);
            // 
            // gridRestoreDrive
            // 
            gridRestoreDrive.MasterTemplate.AllowAddNewRow = false;
            gridRestoreDrive.MasterTemplate.AllowCellContextMenu = false;
            gridRestoreDrive.MasterTemplate.AllowColumnHeaderContextMenu = false;
            gridRestoreDrive.MasterTemplate.AllowDragToGroup = false;
            gridRestoreDrive.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewCheckBoxColumn1.HeaderText = "Select";
            gridViewCheckBoxColumn1.Name = "Select";
            gridViewTextBoxColumn1.HeaderText = "Drive";
            gridViewTextBoxColumn1.Name = "Drive";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 60;
            gridViewTextBoxColumn2.HeaderText = "Volume Label";
            gridViewTextBoxColumn2.Multiline = true;
            gridViewTextBoxColumn2.Name = "VolumeLabel";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 250;
            gridViewTextBoxColumn2.WrapText = true;
            gridViewTextBoxColumn3.HeaderText = "Type";
            gridViewTextBoxColumn3.Name = "Type";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn5.HeaderText = "Total Capacity";
            gridViewTextBoxColumn5.Name = "TotalCapacity";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn4.HeaderText = "Free Capacity";
            gridViewTextBoxColumn4.Name = "FreeCapacity";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 100;
            gridRestoreDrive.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn4});
            gridRestoreDrive.MasterTemplate.MultiSelect = true;
            gridRestoreDrive.MasterTemplate.ShowGroupedColumns = true;
            gridRestoreDrive.MasterTemplate.ViewDefinition = tableViewDefinition1;
            gridRestoreDrive.Name = "gridRestoreDrive";
            gridRestoreDrive.ShowGroupPanel = false;
            gridRestoreDrive.ShowNoDataText = false;
            gridRestoreDrive.Size = new System.Drawing.Size(669, 430);
            gridRestoreDrive.TabIndex = 12;
            ((Telerik.WinControls.RadControl)gridRestoreDrive).ThemeName = "TelerikMetro";
            gridRestoreDrive.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(gridCreateDrive_CellFormatting);
            gridRestoreDrive.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(gridRestoreDrive_CellClick);
            gridRestoreDrive.CustomSorting += new Telerik.WinControls.UI.GridViewCustomSortingEventHandler(gridCreateDrive_CustomSorting);
            // 
            // panRestore02
            // 
            panRestore02.Controls.Add(txtRestoreName);
            panRestore02.Controls.Add(lblRestorePassword);
            panRestore02.Controls.Add(lblRestoreSetName);
            panRestore02.Controls.Add(lblRestoreTargetName);
            panRestore02.Location = new System.Drawing.Point(479, 86);
            panRestore02.Name = "panRestore02";
            panRestore02.Size = new System.Drawing.Size(69, 94);
            panRestore02.TabIndex = 7;
            // 
            // txtRestoreName
            // 
            txtRestoreName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            txtRestoreName.Location = new System.Drawing.Point(211, 129);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtRestoreName).MaxLength = 32;
            txtRestoreName.Name = "txtRestoreName";
            txtRestoreName.Size = new System.Drawing.Size(352, 26);
            txtRestoreName.TabIndex = 112;
            ((Telerik.WinControls.RadControl)txtRestoreName).ThemeName = "TelerikMetro";
            txtRestoreName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtRestoreName_KeyPress);
            // 
            // lblRestorePassword
            // 
            lblRestorePassword.AutoSize = false;
            lblRestorePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestorePassword.ForeColor = System.Drawing.Color.Red;
            lblRestorePassword.Location = new System.Drawing.Point(32, 207);
            lblRestorePassword.Name = "lblRestorePassword";
            lblRestorePassword.Size = new System.Drawing.Size(649, 76);
            lblRestorePassword.TabIndex = 111;
            lblRestorePassword.Text = "Note: The password for the secure drive you are restoring is the same as the pass" +
                "word for the original secure drive.";
            lblRestorePassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestorePassword).ThemeName = "ControlDefault";
            // 
            // lblRestoreSetName
            // 
            lblRestoreSetName.AutoSize = false;
            lblRestoreSetName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreSetName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreSetName.Location = new System.Drawing.Point(32, 38);
            lblRestoreSetName.Name = "lblRestoreSetName";
            lblRestoreSetName.Size = new System.Drawing.Size(649, 76);
            lblRestoreSetName.TabIndex = 110;
            lblRestoreSetName.Text = "Please enter the name of the secure drive to be restored.\\n\\nYou can specify any" +
                " name.";
            ((Telerik.WinControls.RadControl)lblRestoreSetName).ThemeName = "ControlDefault";
            // 
            // lblRestoreTargetName
            // 
            lblRestoreTargetName.AutoSize = false;
            lblRestoreTargetName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreTargetName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreTargetName.Location = new System.Drawing.Point(65, 123);
            lblRestoreTargetName.Name = "lblRestoreTargetName";
            lblRestoreTargetName.Size = new System.Drawing.Size(140, 38);
            lblRestoreTargetName.TabIndex = 109;
            lblRestoreTargetName.Text = "Name :";
            lblRestoreTargetName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreTargetName).ThemeName = "ControlDefault";
            // 
            // panRestore01
            // 
            panRestore01.Controls.Add(lblRestoreName);
            panRestore01.Controls.Add(lblRestoreSize);
            panRestore01.Controls.Add(lblRestoreDesc);
            panRestore01.Controls.Add(lblRestoreName_c);
            panRestore01.Controls.Add(lblRestoreCurSize);
            panRestore01.Location = new System.Drawing.Point(388, 92);
            panRestore01.Name = "panRestore01";
            panRestore01.Size = new System.Drawing.Size(74, 85);
            panRestore01.TabIndex = 12;
            // 
            // lblRestoreName
            // 
            lblRestoreName.AutoSize = false;
            lblRestoreName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreName.Location = new System.Drawing.Point(259, 131);
            lblRestoreName.Name = "lblRestoreName";
            lblRestoreName.Size = new System.Drawing.Size(451, 81);
            lblRestoreName.TabIndex = 110;
            lblRestoreName.Text = "File Name";
            lblRestoreName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreName).ThemeName = "ControlDefault";
            // 
            // lblRestoreSize
            // 
            lblRestoreSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreSize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreSize.Location = new System.Drawing.Point(259, 224);
            lblRestoreSize.Name = "lblRestoreSize";
            lblRestoreSize.Size = new System.Drawing.Size(50, 21);
            lblRestoreSize.TabIndex = 111;
            lblRestoreSize.Text = "file size";
            lblRestoreSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreSize).ThemeName = "ControlDefault";
            // 
            // lblRestoreDesc
            // 
            lblRestoreDesc.AutoSize = false;
            lblRestoreDesc.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreDesc.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreDesc.Location = new System.Drawing.Point(32, 38);
            lblRestoreDesc.Name = "lblRestoreDesc";
            lblRestoreDesc.Size = new System.Drawing.Size(670, 76);
            lblRestoreDesc.TabIndex = 107;
            lblRestoreDesc.Text = "Do you want to restore following file?";
            lblRestoreDesc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreDesc).ThemeName = "ControlDefault";
            // 
            // lblRestoreName_c
            // 
            lblRestoreName_c.AutoSize = false;
            lblRestoreName_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreName_c.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreName_c.Location = new System.Drawing.Point(65, 161);
            lblRestoreName_c.Name = "lblRestoreName_c";
            lblRestoreName_c.Size = new System.Drawing.Size(163, 21);
            lblRestoreName_c.TabIndex = 108;
            lblRestoreName_c.Text = "Name :";
            lblRestoreName_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreName_c).ThemeName = "ControlDefault";
            // 
            // lblRestoreCurSize
            // 
            lblRestoreCurSize.AutoSize = false;
            lblRestoreCurSize.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreCurSize.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreCurSize.Location = new System.Drawing.Point(65, 224);
            lblRestoreCurSize.Name = "lblRestoreCurSize";
            lblRestoreCurSize.Size = new System.Drawing.Size(163, 21);
            lblRestoreCurSize.TabIndex = 109;
            lblRestoreCurSize.Text = "Size :";
            lblRestoreCurSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreCurSize).ThemeName = "ControlDefault";
            // 
            // panRestore00
            // 
            panRestore00.Controls.Add(txtRestoreFile);
            panRestore00.Controls.Add(lblRestoreFile);
            panRestore00.Controls.Add(lblRestoreSelectSource);
            panRestore00.Controls.Add(cmdRestoreFile);
            panRestore00.Location = new System.Drawing.Point(291, 89);
            panRestore00.Name = "panRestore00";
            panRestore00.Size = new System.Drawing.Size(60, 82);
            panRestore00.TabIndex = 13;
            // 
            // txtRestoreFile
            // 
            txtRestoreFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            txtRestoreFile.Location = new System.Drawing.Point(205, 114);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtRestoreFile).MaxLength = 1024;
            txtRestoreFile.Name = "txtRestoreFile";
            ((Telerik.WinControls.UI.RadTextBoxBase)txtRestoreFile).ReadOnly = true;
            txtRestoreFile.Size = new System.Drawing.Size(352, 26);
            txtRestoreFile.TabIndex = 107;
            ((Telerik.WinControls.RadControl)txtRestoreFile).ThemeName = "TelerikMetro";
            txtRestoreFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtRestoreFile_KeyPress);
            // 
            // lblRestoreFile
            // 
            lblRestoreFile.AutoSize = false;
            lblRestoreFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreFile.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreFile.Location = new System.Drawing.Point(60, 108);
            lblRestoreFile.Name = "lblRestoreFile";
            lblRestoreFile.Size = new System.Drawing.Size(135, 38);
            lblRestoreFile.TabIndex = 106;
            lblRestoreFile.Text = "File";
            lblRestoreFile.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreFile).ThemeName = "ControlDefault";
            // 
            // lblRestoreSelectSource
            // 
            lblRestoreSelectSource.AutoSize = false;
            lblRestoreSelectSource.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreSelectSource.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreSelectSource.Location = new System.Drawing.Point(32, 38);
            lblRestoreSelectSource.Name = "lblRestoreSelectSource";
            lblRestoreSelectSource.Size = new System.Drawing.Size(670, 62);
            lblRestoreSelectSource.TabIndex = 105;
            lblRestoreSelectSource.Text = "Select source file";
            lblRestoreSelectSource.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreSelectSource).ThemeName = "ControlDefault";
            // 
            // cmdRestoreFile
            // 
            cmdRestoreFile.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdRestoreFile.Location = new System.Drawing.Point(567, 111);
            cmdRestoreFile.Name = "cmdRestoreFile";
            cmdRestoreFile.Size = new System.Drawing.Size(120, 32);
            cmdRestoreFile.TabIndex = 108;
            cmdRestoreFile.Text = "File";
            ((Telerik.WinControls.RadControl)cmdRestoreFile).ThemeName = "TelerikMetro";
            cmdRestoreFile.Click += new System.EventHandler(cmdRestoreFile_Click);
            // 
            // panRestore_Menu
            // 
            panRestore_Menu.Controls.Add(lblRestoreMenu04);
            panRestore_Menu.Controls.Add(lblRestoreMenu03);
            panRestore_Menu.Controls.Add(lblRestoreMenu02);
            panRestore_Menu.Controls.Add(lblRestoreMenu01);
            panRestore_Menu.Controls.Add(lblRestoreMenu00);
            panRestore_Menu.Controls.Add(picRestoreMenuMark);
            panRestore_Menu.Controls.Add(shapeContainer2);
            panRestore_Menu.Location = new System.Drawing.Point(9, 109);
            panRestore_Menu.Name = "panRestore_Menu";
            panRestore_Menu.Size = new System.Drawing.Size(250, 291);
            panRestore_Menu.TabIndex = 42;
            // 
            // lblRestoreMenu04
            // 
            lblRestoreMenu04.AutoSize = false;
            lblRestoreMenu04.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreMenu04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreMenu04.Location = new System.Drawing.Point(23, 187);
            lblRestoreMenu04.Name = "lblRestoreMenu04";
            lblRestoreMenu04.Size = new System.Drawing.Size(211, 41);
            lblRestoreMenu04.TabIndex = 48;
            lblRestoreMenu04.Text = "restore";
            lblRestoreMenu04.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu03
            // 
            lblRestoreMenu03.AutoSize = false;
            lblRestoreMenu03.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreMenu03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreMenu03.Location = new System.Drawing.Point(23, 145);
            lblRestoreMenu03.Name = "lblRestoreMenu03";
            lblRestoreMenu03.Size = new System.Drawing.Size(211, 41);
            lblRestoreMenu03.TabIndex = 47;
            lblRestoreMenu03.Text = "Set saving location";
            lblRestoreMenu03.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu02
            // 
            lblRestoreMenu02.AutoSize = false;
            lblRestoreMenu02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreMenu02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreMenu02.Location = new System.Drawing.Point(23, 103);
            lblRestoreMenu02.Name = "lblRestoreMenu02";
            lblRestoreMenu02.Size = new System.Drawing.Size(211, 41);
            lblRestoreMenu02.TabIndex = 46;
            lblRestoreMenu02.Text = "Set secure drive name";
            lblRestoreMenu02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu01
            // 
            lblRestoreMenu01.AutoSize = false;
            lblRestoreMenu01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreMenu01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreMenu01.Location = new System.Drawing.Point(23, 60);
            lblRestoreMenu01.Name = "lblRestoreMenu01";
            lblRestoreMenu01.Size = new System.Drawing.Size(211, 41);
            lblRestoreMenu01.TabIndex = 45;
            lblRestoreMenu01.Text = "confirm source";
            lblRestoreMenu01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu00
            // 
            lblRestoreMenu00.AutoSize = false;
            lblRestoreMenu00.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreMenu00.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreMenu00.Location = new System.Drawing.Point(23, 18);
            lblRestoreMenu00.Name = "lblRestoreMenu00";
            lblRestoreMenu00.Size = new System.Drawing.Size(211, 41);
            lblRestoreMenu00.TabIndex = 44;
            lblRestoreMenu00.Text = "Select Source";
            lblRestoreMenu00.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picRestoreMenuMark
            // 
            picRestoreMenuMark.Location = new System.Drawing.Point(0, 20);
            picRestoreMenuMark.Name = "picRestoreMenuMark";
            picRestoreMenuMark.Size = new System.Drawing.Size(5, 41);
            picRestoreMenuMark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picRestoreMenuMark.TabIndex = 16;
            picRestoreMenuMark.TabStop = false;
            // 
            // shapeContainer2
            // 
            shapeContainer2.Location = new System.Drawing.Point(0, 0);
            shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer2.Name = "shapeContainer2";
            shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            lineShape2});
            shapeContainer2.Size = new System.Drawing.Size(250, 291);
            shapeContainer2.TabIndex = 18;
            shapeContainer2.TabStop = false;
            // 
            // lineShape2
            // 
            ((Microsoft.VisualBasic.PowerPacks.Shape)lineShape2).BorderColor = System.Drawing.Color.SeaGreen;
            ((Microsoft.VisualBasic.PowerPacks.Shape)lineShape2).BorderWidth = 2;
            ((Microsoft.VisualBasic.PowerPacks.Shape)lineShape2).Name = "lineShape1";
            lineShape2.X1 = 245;
            lineShape2.X2 = 245;
            lineShape2.Y1 = -4;
            lineShape2.Y2 = 2000;
            // 
            // panRestore_Bottom
            // 
            panRestore_Bottom.Controls.Add(cmdRestorePrev);
            panRestore_Bottom.Controls.Add(cmdRestoreCancel);
            panRestore_Bottom.Controls.Add(cmdRestoreNext);
            panRestore_Bottom.Location = new System.Drawing.Point(20, 413);
            panRestore_Bottom.Name = "panRestore_Bottom";
            panRestore_Bottom.Size = new System.Drawing.Size(917, 50);
            panRestore_Bottom.TabIndex = 40;
            // 
            // cmdRestorePrev
            // 
            cmdRestorePrev.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdRestorePrev.Location = new System.Drawing.Point(579, 8);
            cmdRestorePrev.Name = "cmdRestorePrev";
            cmdRestorePrev.Size = new System.Drawing.Size(120, 32);
            cmdRestorePrev.TabIndex = 44;
            cmdRestorePrev.Text = "Prev";
            ((Telerik.WinControls.RadControl)cmdRestorePrev).ThemeName = "TelerikMetro";
            cmdRestorePrev.Click += new System.EventHandler(cmdRestorePrev_Click);
            // 
            // cmdRestoreCancel
            // 
            cmdRestoreCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdRestoreCancel.Location = new System.Drawing.Point(851, 8);
            cmdRestoreCancel.Name = "cmdRestoreCancel";
            cmdRestoreCancel.Size = new System.Drawing.Size(120, 32);
            cmdRestoreCancel.TabIndex = 46;
            cmdRestoreCancel.Text = "Cancel";
            ((Telerik.WinControls.RadControl)cmdRestoreCancel).ThemeName = "TelerikMetro";
            cmdRestoreCancel.Click += new System.EventHandler(cmdRestoreCancel_Click);
            // 
            // cmdRestoreNext
            // 
            cmdRestoreNext.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdRestoreNext.Location = new System.Drawing.Point(714, 8);
            cmdRestoreNext.Name = "cmdRestoreNext";
            cmdRestoreNext.Size = new System.Drawing.Size(120, 32);
            cmdRestoreNext.TabIndex = 45;
            cmdRestoreNext.Text = "Next";
            ((Telerik.WinControls.RadControl)cmdRestoreNext).ThemeName = "TelerikMetro";
            cmdRestoreNext.Click += new System.EventHandler(cmdRestoreNext_Click);
            // 
            // panRestore_Top
            // 
            panRestore_Top.Controls.Add(cmdToHomeFromRestoreVDS);
            panRestore_Top.Controls.Add(lblRestoreVDSTitle);
            panRestore_Top.Location = new System.Drawing.Point(9, 16);
            panRestore_Top.Name = "panRestore_Top";
            panRestore_Top.Size = new System.Drawing.Size(593, 60);
            panRestore_Top.TabIndex = 41;
            // 
            // cmdToHomeFromRestoreVDS
            // 
            cmdToHomeFromRestoreVDS.AutoSize = true;
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromRestoreVDS).Image = ((System.Drawing.Image)(resources.GetObject("cmdToHomeFromRestoreVDS.Image")));
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromRestoreVDS).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            cmdToHomeFromRestoreVDS.Location = new System.Drawing.Point(20, 8);
            cmdToHomeFromRestoreVDS.Name = "cmdToHomeFromRestoreVDS";
            cmdToHomeFromRestoreVDS.Size = new System.Drawing.Size(64, 44);
            cmdToHomeFromRestoreVDS.TabIndex = 47;
            ((Telerik.WinControls.RadControl)cmdToHomeFromRestoreVDS).ThemeName = "TelerikMetro";
            cmdToHomeFromRestoreVDS.EnabledChanged += new System.EventHandler(cmdToHome01_EnabledChanged);
            cmdToHomeFromRestoreVDS.Click += new System.EventHandler(cmdRestoreCancel_Click);
            cmdToHomeFromRestoreVDS.MouseDown += new System.Windows.Forms.MouseEventHandler(cmdToHome01_MouseDown);
            cmdToHomeFromRestoreVDS.MouseEnter += new System.EventHandler(cmdToHome01_MouseEnter);
            cmdToHomeFromRestoreVDS.MouseLeave += new System.EventHandler(cmdToHome01_MouseLeave);
            // 
            // lblRestoreVDSTitle
            // 
            lblRestoreVDSTitle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblRestoreVDSTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblRestoreVDSTitle.Location = new System.Drawing.Point(262, 17);
            lblRestoreVDSTitle.Name = "lblRestoreVDSTitle";
            lblRestoreVDSTitle.Size = new System.Drawing.Size(101, 21);
            lblRestoreVDSTitle.TabIndex = 104;
            lblRestoreVDSTitle.Text = "RestoreVDSTitle";
            lblRestoreVDSTitle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreVDSTitle).ThemeName = "ControlDefault";
            // 
            // panBackupVDS
            // 
            panBackupVDS.Controls.Add(panBackup01);
            panBackupVDS.Controls.Add(panBackup02);
            panBackupVDS.Controls.Add(panBackup00);
            panBackupVDS.Controls.Add(panBackup_Menu);
            panBackupVDS.Controls.Add(panBackup_Bottom);
            panBackupVDS.Controls.Add(panBackup_Top);
            panBackupVDS.Location = new System.Drawing.Point(119, 3);
            panBackupVDS.Name = "panBackupVDS";
            panBackupVDS.Size = new System.Drawing.Size(81, 114);
            panBackupVDS.TabIndex = 32;
            // 
            // panBackup01
            // 
            panBackup01.Controls.Add(txtBackupFolder);
            panBackup01.Controls.Add(lblBackupLocation);
            panBackup01.Controls.Add(lblBackupSetFolder);
            panBackup01.Controls.Add(cmdBackupFolder);
            panBackup01.Location = new System.Drawing.Point(364, 89);
            panBackup01.Name = "panBackup01";
            panBackup01.Size = new System.Drawing.Size(66, 88);
            panBackup01.TabIndex = 11;
            // 
            // txtBackupFolder
            // 
            txtBackupFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            txtBackupFolder.Location = new System.Drawing.Point(212, 114);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtBackupFolder).MaxLength = 1024;
            txtBackupFolder.Name = "txtBackupFolder";
            txtBackupFolder.Size = new System.Drawing.Size(352, 26);
            txtBackupFolder.TabIndex = 106;
            ((Telerik.WinControls.RadControl)txtBackupFolder).ThemeName = "TelerikMetro";
            txtBackupFolder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBackupFolder_KeyPress);
            // 
            // lblBackupLocation
            // 
            lblBackupLocation.AutoSize = false;
            lblBackupLocation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblBackupLocation.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblBackupLocation.Location = new System.Drawing.Point(56, 108);
            lblBackupLocation.Name = "lblBackupLocation";
            lblBackupLocation.Size = new System.Drawing.Size(144, 38);
            lblBackupLocation.TabIndex = 105;
            lblBackupLocation.Text = "location";
            lblBackupLocation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblBackupLocation).ThemeName = "ControlDefault";
            // 
            // lblBackupSetFolder
            // 
            lblBackupSetFolder.AutoSize = false;
            lblBackupSetFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            lblBackupSetFolder.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            lblBackupSetFolder.Location = new System.Drawing.Point(32, 38);
            lblBackupSetFolder.Name = "lblBackupSetFolder";
            lblBackupSetFolder.Size = new System.Drawing.Size(670, 62);
            lblBackupSetFolder.TabIndex = 104;
            lblBackupSetFolder.Text = "Select target location";
            lblBackupSetFolder.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblBackupSetFolder).ThemeName = "ControlDefault";
            // 
            // cmdBackupFolder
            // 
            cmdBackupFolder.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            cmdBackupFolder.Location = new System.Drawing.Point(574, 111);
            cmdBackupFolder.Name = "cmdBackupFolder";
            cmdBackupFolder.Size = new System.Drawing.Size(120, 32);
            cmdBackupFolder.TabIndex = 107;
            cmdBackupFolder.Text = "Folder";
            ((Telerik.WinControls.RadControl)cmdBackupFolder).ThemeName = "TelerikMetro";
            cmdBackupFolder.Click += new System.EventHandler(cmdBackupFolder_Click);
            // 
            // panBackup02
            // 
            panBackup02.Controls.Add(lblBackupProgress);
            panBackup02.Controls.Add(lblBackupStatus);
            panBackup02.Controls.Add(pbBackupCopyFile);
        }
    }
}
