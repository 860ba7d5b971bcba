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
            ((System.Windows.Forms.Control)lblPassword_ReadWrite).Size = new System.Drawing.Size(196, 38);
            ((System.Windows.Forms.Control)lblPassword_ReadWrite).TabIndex = 103;
            ((System.Windows.Forms.Control)lblPassword_ReadWrite).Text = "Password for read/write";
            lblPassword_ReadWrite.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblPassword_ReadWrite).ThemeName = "ControlDefault";
            // 
            // lblPassword_ReadOnly
            // 
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).AutoSize = false;
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).Location = new System.Drawing.Point(49, 217);
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).Name = "lblPassword_ReadOnly";
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).Size = new System.Drawing.Size(196, 38);
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).TabIndex = 102;
            ((System.Windows.Forms.Control)lblPassword_ReadOnly).Text = "Password for read only";
            lblPassword_ReadOnly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblPassword_ReadOnly).ThemeName = "ControlDefault";
            // 
            // lblCreateName
            // 
            ((System.Windows.Forms.Control)lblCreateName).AutoSize = false;
            ((System.Windows.Forms.Control)lblCreateName).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblCreateName).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblCreateName).Location = new System.Drawing.Point(49, 125);
            ((System.Windows.Forms.Control)lblCreateName).Name = "lblCreateName";
            ((System.Windows.Forms.Control)lblCreateName).Size = new System.Drawing.Size(196, 38);
            ((System.Windows.Forms.Control)lblCreateName).TabIndex = 100;
            ((System.Windows.Forms.Control)lblCreateName).Text = "Name";
            lblCreateName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblCreateName).ThemeName = "ControlDefault";
            // 
            // lblCreateInfo
            // 
            ((System.Windows.Forms.Control)lblCreateInfo).AutoSize = false;
            ((System.Windows.Forms.Control)lblCreateInfo).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblCreateInfo).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblCreateInfo).Location = new System.Drawing.Point(32, 38);
            ((System.Windows.Forms.Control)lblCreateInfo).Name = "lblCreateInfo";
            ((System.Windows.Forms.Control)lblCreateInfo).Size = new System.Drawing.Size(661, 60);
            ((System.Windows.Forms.Control)lblCreateInfo).TabIndex = 99;
            ((System.Windows.Forms.Control)lblCreateInfo).Text = "Do you want to create secure drive for saving secure/privacy data? Then, set Name" +
                " and password for Secure Drive.";
            ((Telerik.WinControls.RadControl)lblCreateInfo).ThemeName = "ControlDefault";
            // 
            // txtPassword_ReadOnly
            // 
            ((System.Windows.Forms.Control)txtPassword_ReadOnly).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)txtPassword_ReadOnly).ImeMode = System.Windows.Forms.ImeMode.Disable;
            ((System.Windows.Forms.Control)txtPassword_ReadOnly).Location = new System.Drawing.Point(251, 223);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtPassword_ReadOnly).MaxLength = 32;
            ((System.Windows.Forms.Control)txtPassword_ReadOnly).Name = "txtPassword_ReadOnly";
            ((System.Windows.Forms.Control)txtPassword_ReadOnly).Size = new System.Drawing.Size(352, 26);
            ((System.Windows.Forms.Control)txtPassword_ReadOnly).TabIndex = 29;
            ((Telerik.WinControls.RadControl)txtPassword_ReadOnly).ThemeName = "TelerikMetro";
            // 
            // txtPassword_ReadWrite
            // 
            ((System.Windows.Forms.Control)txtPassword_ReadWrite).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)txtPassword_ReadWrite).ImeMode = System.Windows.Forms.ImeMode.Disable;
            ((System.Windows.Forms.Control)txtPassword_ReadWrite).Location = new System.Drawing.Point(251, 176);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtPassword_ReadWrite).MaxLength = 32;
            ((System.Windows.Forms.Control)txtPassword_ReadWrite).Name = "txtPassword_ReadWrite";
            ((System.Windows.Forms.Control)txtPassword_ReadWrite).Size = new System.Drawing.Size(352, 26);
            ((System.Windows.Forms.Control)txtPassword_ReadWrite).TabIndex = 28;
            ((Telerik.WinControls.RadControl)txtPassword_ReadWrite).ThemeName = "TelerikMetro";
            // 
            // txtCreateName
            // 
            ((System.Windows.Forms.Control)txtCreateName).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)txtCreateName).Location = new System.Drawing.Point(251, 131);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtCreateName).MaxLength = 32;
            ((System.Windows.Forms.Control)txtCreateName).Name = "txtCreateName";
            ((System.Windows.Forms.Control)txtCreateName).Size = new System.Drawing.Size(352, 26);
            ((System.Windows.Forms.Control)txtCreateName).TabIndex = 27;
            ((Telerik.WinControls.RadControl)txtCreateName).ThemeName = "TelerikMetro";
            ((System.Windows.Forms.Control)txtCreateName).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtCreateName_KeyPress);
            // 
            // panCreate_Menu
            // 
            panCreate_Menu.Controls.Add((System.Windows.Forms.Control)lblCreateMenu02);
            panCreate_Menu.Controls.Add((System.Windows.Forms.Control)lblCreateMenu01);
            panCreate_Menu.Controls.Add((System.Windows.Forms.Control)lblCreateMenu00);
            panCreate_Menu.Controls.Add((System.Windows.Forms.Control)picCreateMenuMark);
            panCreate_Menu.Controls.Add((System.Windows.Forms.Control)shapeContainer1);
            panCreate_Menu.Location = new System.Drawing.Point(0, 60);
            panCreate_Menu.Name = "panCreate_Menu";
            panCreate_Menu.Size = new System.Drawing.Size(250, 363);
            panCreate_Menu.TabIndex = 36;
            // 
            // lblCreateMenu02
            // 
            ((System.Windows.Forms.Control)lblCreateMenu02).AutoSize = false;
            ((System.Windows.Forms.Control)lblCreateMenu02).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblCreateMenu02).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblCreateMenu02).Location = new System.Drawing.Point(23, 102);
            ((System.Windows.Forms.Control)lblCreateMenu02).Name = "lblCreateMenu02";
            ((System.Windows.Forms.Control)lblCreateMenu02).Size = new System.Drawing.Size(212, 41);
            ((System.Windows.Forms.Control)lblCreateMenu02).TabIndex = 41;
            ((System.Windows.Forms.Control)lblCreateMenu02).Text = "Create Secure Drive";
            lblCreateMenu02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreateMenu01
            // 
            ((System.Windows.Forms.Control)lblCreateMenu01).AutoSize = false;
            ((System.Windows.Forms.Control)lblCreateMenu01).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblCreateMenu01).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblCreateMenu01).Location = new System.Drawing.Point(23, 59);
            ((System.Windows.Forms.Control)lblCreateMenu01).Name = "lblCreateMenu01";
            ((System.Windows.Forms.Control)lblCreateMenu01).Size = new System.Drawing.Size(212, 41);
            ((System.Windows.Forms.Control)lblCreateMenu01).TabIndex = 40;
            ((System.Windows.Forms.Control)lblCreateMenu01).Text = "Select Drive";
            lblCreateMenu01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreateMenu00
            // 
            ((System.Windows.Forms.Control)lblCreateMenu00).AutoSize = false;
            ((System.Windows.Forms.Control)lblCreateMenu00).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblCreateMenu00).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblCreateMenu00).Location = new System.Drawing.Point(23, 16);
            ((System.Windows.Forms.Control)lblCreateMenu00).Name = "lblCreateMenu00";
            ((System.Windows.Forms.Control)lblCreateMenu00).Size = new System.Drawing.Size(212, 41);
            ((System.Windows.Forms.Control)lblCreateMenu00).TabIndex = 39;
            ((System.Windows.Forms.Control)lblCreateMenu00).Text = "Define name";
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
            ((System.Windows.Forms.Control)shapeContainer1).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)shapeContainer1).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)shapeContainer1).Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            lineShape1});
            ((System.Windows.Forms.Control)shapeContainer1).Size = new System.Drawing.Size(250, 363);
            ((System.Windows.Forms.Control)shapeContainer1).TabIndex = 18;
            ((System.Windows.Forms.Control)shapeContainer1).TabStop = false;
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
            panCreate_Bottom.Controls.Add((System.Windows.Forms.Control)cmdCreatePrev);
            panCreate_Bottom.Controls.Add((System.Windows.Forms.Control)cmdCreateCancel);
            panCreate_Bottom.Controls.Add((System.Windows.Forms.Control)cmdCreateNext);
            panCreate_Bottom.Location = new System.Drawing.Point(23, 442);
            panCreate_Bottom.Name = "panCreate_Bottom";
            panCreate_Bottom.Size = new System.Drawing.Size(992, 50);
            panCreate_Bottom.TabIndex = 5;
            // 
            // cmdCreatePrev
            // 
            ((System.Windows.Forms.Control)cmdCreatePrev).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdCreatePrev).Location = new System.Drawing.Point(579, 8);
            ((System.Windows.Forms.Control)cmdCreatePrev).Name = "cmdCreatePrev";
            ((System.Windows.Forms.Control)cmdCreatePrev).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdCreatePrev).TabIndex = 38;
            ((System.Windows.Forms.Control)cmdCreatePrev).Text = "Prev";
            ((Telerik.WinControls.RadControl)cmdCreatePrev).ThemeName = "TelerikMetro";
            cmdCreatePrev.Click += new System.EventHandler(cmdCreatePrev_Click);
            // 
            // cmdCreateCancel
            // 
            ((System.Windows.Forms.Control)cmdCreateCancel).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdCreateCancel).Location = new System.Drawing.Point(851, 8);
            ((System.Windows.Forms.Control)cmdCreateCancel).Name = "cmdCreateCancel";
            ((System.Windows.Forms.Control)cmdCreateCancel).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdCreateCancel).TabIndex = 40;
            ((System.Windows.Forms.Control)cmdCreateCancel).Text = "Cancel";
            ((Telerik.WinControls.RadControl)cmdCreateCancel).ThemeName = "TelerikMetro";
            cmdCreateCancel.Click += new System.EventHandler(cmdCreateCancel_Click);
            // 
            // cmdCreateNext
            // 
            ((System.Windows.Forms.Control)cmdCreateNext).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdCreateNext).Location = new System.Drawing.Point(714, 8);
            ((System.Windows.Forms.Control)cmdCreateNext).Name = "cmdCreateNext";
            ((System.Windows.Forms.Control)cmdCreateNext).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdCreateNext).TabIndex = 39;
            ((System.Windows.Forms.Control)cmdCreateNext).Text = "Next";
            ((Telerik.WinControls.RadControl)cmdCreateNext).ThemeName = "TelerikMetro";
            cmdCreateNext.Click += new System.EventHandler(cmdCreateNext_Click);
            // 
            // panCreate_Top
            // 
            panCreate_Top.Controls.Add((System.Windows.Forms.Control)lblCreateVDSTitle);
            panCreate_Top.Controls.Add((System.Windows.Forms.Control)cmdToHomeFromCreateVDS);
            panCreate_Top.Location = new System.Drawing.Point(23, 8);
            panCreate_Top.Name = "panCreate_Top";
            panCreate_Top.Size = new System.Drawing.Size(992, 60);
            panCreate_Top.TabIndex = 35;
            // 
            // lblCreateVDSTitle
            // 
            ((System.Windows.Forms.Control)lblCreateVDSTitle).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblCreateVDSTitle).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblCreateVDSTitle).Location = new System.Drawing.Point(262, 23);
            ((System.Windows.Forms.Control)lblCreateVDSTitle).Name = "lblCreateVDSTitle";
            ((System.Windows.Forms.Control)lblCreateVDSTitle).Size = new System.Drawing.Size(95, 21);
            ((System.Windows.Forms.Control)lblCreateVDSTitle).TabIndex = 98;
            ((System.Windows.Forms.Control)lblCreateVDSTitle).Text = "CreateVDSTitle";
            ((Telerik.WinControls.RadControl)lblCreateVDSTitle).ThemeName = "ControlDefault";
            // 
            // cmdToHomeFromCreateVDS
            // 
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).AutoSize = true;
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromCreateVDS).Image = ((System.Drawing.Image)(resources.GetObject("cmdToHomeFromCreateVDS.Image")));
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromCreateVDS).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).Location = new System.Drawing.Point(20, 8);
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).Name = "cmdToHomeFromCreateVDS";
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).Size = new System.Drawing.Size(64, 44);
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).TabIndex = 45;
            ((Telerik.WinControls.RadControl)cmdToHomeFromCreateVDS).ThemeName = "TelerikMetro";
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).EnabledChanged += new System.EventHandler(cmdToHome01_EnabledChanged);
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).Click += new System.EventHandler(cmdCreateCancel_Click);
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).MouseDown += new System.Windows.Forms.MouseEventHandler(cmdToHome01_MouseDown);
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).MouseEnter += new System.EventHandler(cmdToHome01_MouseEnter);
            ((System.Windows.Forms.Control)cmdToHomeFromCreateVDS).MouseLeave += new System.EventHandler(cmdToHome01_MouseLeave);
            // 
            // panRestoreVDS
            // 
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore04);
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore03);
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore02);
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore01);
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore00);
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore_Menu);
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore_Bottom);
            panRestoreVDS.Controls.Add((System.Windows.Forms.Control)panRestore_Top);
            panRestoreVDS.Location = new System.Drawing.Point(259, 0);
            panRestoreVDS.Name = "panRestoreVDS";
            panRestoreVDS.Size = new System.Drawing.Size(55, 118);
            panRestoreVDS.TabIndex = 31;
            // 
            // panRestore04
            // 
            panRestore04.Controls.Add((System.Windows.Forms.Control)lblRestoreProgress);
            panRestore04.Controls.Add((System.Windows.Forms.Control)lblRestoreStatus);
            panRestore04.Controls.Add((System.Windows.Forms.Control)pbRestoreCopyFile);
            panRestore04.Location = new System.Drawing.Point(400, 192);
            panRestore04.Name = "panRestore04";
            panRestore04.Size = new System.Drawing.Size(361, 209);
            panRestore04.TabIndex = 14;
            // 
            // lblRestoreProgress
            // 
            ((System.Windows.Forms.Control)lblRestoreProgress).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreProgress).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreProgress).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreProgress).Location = new System.Drawing.Point(67, 199);
            ((System.Windows.Forms.Control)lblRestoreProgress).Name = "lblRestoreProgress";
            ((System.Windows.Forms.Control)lblRestoreProgress).Size = new System.Drawing.Size(138, 38);
            ((System.Windows.Forms.Control)lblRestoreProgress).TabIndex = 112;
            ((System.Windows.Forms.Control)lblRestoreProgress).Text = "Progress";
            lblRestoreProgress.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreStatus
            // 
            ((System.Windows.Forms.Control)lblRestoreStatus).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreStatus).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreStatus).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreStatus).Location = new System.Drawing.Point(32, 38);
            ((System.Windows.Forms.Control)lblRestoreStatus).Name = "lblRestoreStatus";
            ((System.Windows.Forms.Control)lblRestoreStatus).Size = new System.Drawing.Size(670, 149);
            ((System.Windows.Forms.Control)lblRestoreStatus).TabIndex = 110;
            ((System.Windows.Forms.Control)lblRestoreStatus).Text = "Restore";
            lblRestoreStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRestoreCopyFile
            // 
            ((System.Windows.Forms.Control)pbRestoreCopyFile).Location = new System.Drawing.Point(212, 206);
            ((System.Windows.Forms.Control)pbRestoreCopyFile).Name = "pbRestoreCopyFile";
            pbRestoreCopyFile.ShowProgressIndicators = true;
            ((System.Windows.Forms.Control)pbRestoreCopyFile).Size = new System.Drawing.Size(396, 24);
            ((System.Windows.Forms.Control)pbRestoreCopyFile).TabIndex = 13;
            ((System.Windows.Forms.Control)pbRestoreCopyFile).Text = "10 %";
            ((Telerik.WinControls.RadControl)pbRestoreCopyFile).ThemeName = "TelerikMetro";
            pbRestoreCopyFile.Value1 = 10;
            // 
            // panRestore03
            // 
            panRestore03.Controls.Add((System.Windows.Forms.Control)lblRestoreDrive);
            panRestore03.Controls.Add((System.Windows.Forms.Control)gridRestoreDrive);
            panRestore03.Location = new System.Drawing.Point(276, 186);
            panRestore03.Name = "panRestore03";
            panRestore03.Size = new System.Drawing.Size(84, 99);
            panRestore03.TabIndex = 10;
            // 
            // lblRestoreDrive
            // 
            ((System.Windows.Forms.Control)lblRestoreDrive).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreDrive).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreDrive).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreDrive).Location = new System.Drawing.Point(29, 18);
            ((System.Windows.Forms.Control)lblRestoreDrive).Name = "lblRestoreDrive";
            ((System.Windows.Forms.Control)lblRestoreDrive).Size = new System.Drawing.Size(670, 62);
            ((System.Windows.Forms.Control)lblRestoreDrive).TabIndex = 107;
            ((System.Windows.Forms.Control)lblRestoreDrive).Text = "Select drive that data file saved";
            lblRestoreDrive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreDrive).ThemeName = "ControlDefault";
            // 
            // gridRestoreDrive
            // 
            ((System.Windows.Forms.Control)gridRestoreDrive).AllowDrop = true;
            ((System.Windows.Forms.Control)gridRestoreDrive).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)gridRestoreDrive).Location = new System.Drawing.Point(29, 87);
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
            ((System.Windows.Forms.Control)gridRestoreDrive).Name = "gridRestoreDrive";
            gridRestoreDrive.ShowGroupPanel = false;
            gridRestoreDrive.ShowNoDataText = false;
            ((System.Windows.Forms.Control)gridRestoreDrive).Size = new System.Drawing.Size(669, 430);
            ((System.Windows.Forms.Control)gridRestoreDrive).TabIndex = 12;
            ((Telerik.WinControls.RadControl)gridRestoreDrive).ThemeName = "TelerikMetro";
            gridRestoreDrive.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(gridCreateDrive_CellFormatting);
            gridRestoreDrive.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(gridRestoreDrive_CellClick);
            gridRestoreDrive.CustomSorting += new Telerik.WinControls.UI.GridViewCustomSortingEventHandler(gridCreateDrive_CustomSorting);
            // 
            // panRestore02
            // 
            panRestore02.Controls.Add((System.Windows.Forms.Control)txtRestoreName);
            panRestore02.Controls.Add((System.Windows.Forms.Control)lblRestorePassword);
            panRestore02.Controls.Add((System.Windows.Forms.Control)lblRestoreSetName);
            panRestore02.Controls.Add((System.Windows.Forms.Control)lblRestoreTargetName);
            panRestore02.Location = new System.Drawing.Point(479, 86);
            panRestore02.Name = "panRestore02";
            panRestore02.Size = new System.Drawing.Size(69, 94);
            panRestore02.TabIndex = 7;
            // 
            // txtRestoreName
            // 
            ((System.Windows.Forms.Control)txtRestoreName).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)txtRestoreName).Location = new System.Drawing.Point(211, 129);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtRestoreName).MaxLength = 32;
            ((System.Windows.Forms.Control)txtRestoreName).Name = "txtRestoreName";
            ((System.Windows.Forms.Control)txtRestoreName).Size = new System.Drawing.Size(352, 26);
            ((System.Windows.Forms.Control)txtRestoreName).TabIndex = 112;
            ((Telerik.WinControls.RadControl)txtRestoreName).ThemeName = "TelerikMetro";
            ((System.Windows.Forms.Control)txtRestoreName).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtRestoreName_KeyPress);
            // 
            // lblRestorePassword
            // 
            ((System.Windows.Forms.Control)lblRestorePassword).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestorePassword).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestorePassword).ForeColor = System.Drawing.Color.Red;
            ((System.Windows.Forms.Control)lblRestorePassword).Location = new System.Drawing.Point(32, 207);
            ((System.Windows.Forms.Control)lblRestorePassword).Name = "lblRestorePassword";
            ((System.Windows.Forms.Control)lblRestorePassword).Size = new System.Drawing.Size(649, 76);
            ((System.Windows.Forms.Control)lblRestorePassword).TabIndex = 111;
            ((System.Windows.Forms.Control)lblRestorePassword).Text = "Note: The password for the secure drive you are restoring is the same as the pass" +
                "word for the original secure drive.";
            lblRestorePassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestorePassword).ThemeName = "ControlDefault";
            // 
            // lblRestoreSetName
            // 
            ((System.Windows.Forms.Control)lblRestoreSetName).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreSetName).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreSetName).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreSetName).Location = new System.Drawing.Point(32, 38);
            ((System.Windows.Forms.Control)lblRestoreSetName).Name = "lblRestoreSetName";
            ((System.Windows.Forms.Control)lblRestoreSetName).Size = new System.Drawing.Size(649, 76);
            ((System.Windows.Forms.Control)lblRestoreSetName).TabIndex = 110;
            ((System.Windows.Forms.Control)lblRestoreSetName).Text = "Please enter the name of the secure drive to be restored.\\n\\nYou can specify any" +
                " name.";
            ((Telerik.WinControls.RadControl)lblRestoreSetName).ThemeName = "ControlDefault";
            // 
            // lblRestoreTargetName
            // 
            ((System.Windows.Forms.Control)lblRestoreTargetName).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreTargetName).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreTargetName).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreTargetName).Location = new System.Drawing.Point(65, 123);
            ((System.Windows.Forms.Control)lblRestoreTargetName).Name = "lblRestoreTargetName";
            ((System.Windows.Forms.Control)lblRestoreTargetName).Size = new System.Drawing.Size(140, 38);
            ((System.Windows.Forms.Control)lblRestoreTargetName).TabIndex = 109;
            ((System.Windows.Forms.Control)lblRestoreTargetName).Text = "Name :";
            lblRestoreTargetName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreTargetName).ThemeName = "ControlDefault";
            // 
            // panRestore01
            // 
            panRestore01.Controls.Add((System.Windows.Forms.Control)lblRestoreName);
            panRestore01.Controls.Add((System.Windows.Forms.Control)lblRestoreSize);
            panRestore01.Controls.Add((System.Windows.Forms.Control)lblRestoreDesc);
            panRestore01.Controls.Add((System.Windows.Forms.Control)lblRestoreName_c);
            panRestore01.Controls.Add((System.Windows.Forms.Control)lblRestoreCurSize);
            panRestore01.Location = new System.Drawing.Point(388, 92);
            panRestore01.Name = "panRestore01";
            panRestore01.Size = new System.Drawing.Size(74, 85);
            panRestore01.TabIndex = 12;
            // 
            // lblRestoreName
            // 
            ((System.Windows.Forms.Control)lblRestoreName).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreName).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreName).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreName).Location = new System.Drawing.Point(259, 131);
            ((System.Windows.Forms.Control)lblRestoreName).Name = "lblRestoreName";
            ((System.Windows.Forms.Control)lblRestoreName).Size = new System.Drawing.Size(451, 81);
            ((System.Windows.Forms.Control)lblRestoreName).TabIndex = 110;
            ((System.Windows.Forms.Control)lblRestoreName).Text = "File Name";
            lblRestoreName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreName).ThemeName = "ControlDefault";
            // 
            // lblRestoreSize
            // 
            ((System.Windows.Forms.Control)lblRestoreSize).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreSize).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreSize).Location = new System.Drawing.Point(259, 224);
            ((System.Windows.Forms.Control)lblRestoreSize).Name = "lblRestoreSize";
            ((System.Windows.Forms.Control)lblRestoreSize).Size = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)lblRestoreSize).TabIndex = 111;
            ((System.Windows.Forms.Control)lblRestoreSize).Text = "file size";
            lblRestoreSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreSize).ThemeName = "ControlDefault";
            // 
            // lblRestoreDesc
            // 
            ((System.Windows.Forms.Control)lblRestoreDesc).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreDesc).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreDesc).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreDesc).Location = new System.Drawing.Point(32, 38);
            ((System.Windows.Forms.Control)lblRestoreDesc).Name = "lblRestoreDesc";
            ((System.Windows.Forms.Control)lblRestoreDesc).Size = new System.Drawing.Size(670, 76);
            ((System.Windows.Forms.Control)lblRestoreDesc).TabIndex = 107;
            ((System.Windows.Forms.Control)lblRestoreDesc).Text = "Do you want to restore following file?";
            lblRestoreDesc.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreDesc).ThemeName = "ControlDefault";
            // 
            // lblRestoreName_c
            // 
            ((System.Windows.Forms.Control)lblRestoreName_c).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreName_c).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreName_c).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreName_c).Location = new System.Drawing.Point(65, 161);
            ((System.Windows.Forms.Control)lblRestoreName_c).Name = "lblRestoreName_c";
            ((System.Windows.Forms.Control)lblRestoreName_c).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)lblRestoreName_c).TabIndex = 108;
            ((System.Windows.Forms.Control)lblRestoreName_c).Text = "Name :";
            lblRestoreName_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreName_c).ThemeName = "ControlDefault";
            // 
            // lblRestoreCurSize
            // 
            ((System.Windows.Forms.Control)lblRestoreCurSize).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreCurSize).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreCurSize).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreCurSize).Location = new System.Drawing.Point(65, 224);
            ((System.Windows.Forms.Control)lblRestoreCurSize).Name = "lblRestoreCurSize";
            ((System.Windows.Forms.Control)lblRestoreCurSize).Size = new System.Drawing.Size(163, 21);
            ((System.Windows.Forms.Control)lblRestoreCurSize).TabIndex = 109;
            ((System.Windows.Forms.Control)lblRestoreCurSize).Text = "Size :";
            lblRestoreCurSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreCurSize).ThemeName = "ControlDefault";
            // 
            // panRestore00
            // 
            panRestore00.Controls.Add((System.Windows.Forms.Control)txtRestoreFile);
            panRestore00.Controls.Add((System.Windows.Forms.Control)lblRestoreFile);
            panRestore00.Controls.Add((System.Windows.Forms.Control)lblRestoreSelectSource);
            panRestore00.Controls.Add((System.Windows.Forms.Control)cmdRestoreFile);
            panRestore00.Location = new System.Drawing.Point(291, 89);
            panRestore00.Name = "panRestore00";
            panRestore00.Size = new System.Drawing.Size(60, 82);
            panRestore00.TabIndex = 13;
            // 
            // txtRestoreFile
            // 
            ((System.Windows.Forms.Control)txtRestoreFile).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)txtRestoreFile).Location = new System.Drawing.Point(205, 114);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtRestoreFile).MaxLength = 1024;
            ((System.Windows.Forms.Control)txtRestoreFile).Name = "txtRestoreFile";
            ((Telerik.WinControls.UI.RadTextBoxBase)txtRestoreFile).ReadOnly = true;
            ((System.Windows.Forms.Control)txtRestoreFile).Size = new System.Drawing.Size(352, 26);
            ((System.Windows.Forms.Control)txtRestoreFile).TabIndex = 107;
            ((Telerik.WinControls.RadControl)txtRestoreFile).ThemeName = "TelerikMetro";
            ((System.Windows.Forms.Control)txtRestoreFile).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtRestoreFile_KeyPress);
            // 
            // lblRestoreFile
            // 
            ((System.Windows.Forms.Control)lblRestoreFile).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreFile).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreFile).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreFile).Location = new System.Drawing.Point(60, 108);
            ((System.Windows.Forms.Control)lblRestoreFile).Name = "lblRestoreFile";
            ((System.Windows.Forms.Control)lblRestoreFile).Size = new System.Drawing.Size(135, 38);
            ((System.Windows.Forms.Control)lblRestoreFile).TabIndex = 106;
            ((System.Windows.Forms.Control)lblRestoreFile).Text = "File";
            lblRestoreFile.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreFile).ThemeName = "ControlDefault";
            // 
            // lblRestoreSelectSource
            // 
            ((System.Windows.Forms.Control)lblRestoreSelectSource).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreSelectSource).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreSelectSource).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreSelectSource).Location = new System.Drawing.Point(32, 38);
            ((System.Windows.Forms.Control)lblRestoreSelectSource).Name = "lblRestoreSelectSource";
            ((System.Windows.Forms.Control)lblRestoreSelectSource).Size = new System.Drawing.Size(670, 62);
            ((System.Windows.Forms.Control)lblRestoreSelectSource).TabIndex = 105;
            ((System.Windows.Forms.Control)lblRestoreSelectSource).Text = "Select source file";
            lblRestoreSelectSource.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreSelectSource).ThemeName = "ControlDefault";
            // 
            // cmdRestoreFile
            // 
            ((System.Windows.Forms.Control)cmdRestoreFile).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdRestoreFile).Location = new System.Drawing.Point(567, 111);
            ((System.Windows.Forms.Control)cmdRestoreFile).Name = "cmdRestoreFile";
            ((System.Windows.Forms.Control)cmdRestoreFile).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdRestoreFile).TabIndex = 108;
            ((System.Windows.Forms.Control)cmdRestoreFile).Text = "File";
            ((Telerik.WinControls.RadControl)cmdRestoreFile).ThemeName = "TelerikMetro";
            cmdRestoreFile.Click += new System.EventHandler(cmdRestoreFile_Click);
            // 
            // panRestore_Menu
            // 
            panRestore_Menu.Controls.Add((System.Windows.Forms.Control)lblRestoreMenu04);
            panRestore_Menu.Controls.Add((System.Windows.Forms.Control)lblRestoreMenu03);
            panRestore_Menu.Controls.Add((System.Windows.Forms.Control)lblRestoreMenu02);
            panRestore_Menu.Controls.Add((System.Windows.Forms.Control)lblRestoreMenu01);
            panRestore_Menu.Controls.Add((System.Windows.Forms.Control)lblRestoreMenu00);
            panRestore_Menu.Controls.Add((System.Windows.Forms.Control)picRestoreMenuMark);
            panRestore_Menu.Controls.Add((System.Windows.Forms.Control)shapeContainer2);
            panRestore_Menu.Location = new System.Drawing.Point(9, 109);
            panRestore_Menu.Name = "panRestore_Menu";
            panRestore_Menu.Size = new System.Drawing.Size(250, 291);
            panRestore_Menu.TabIndex = 42;
            // 
            // lblRestoreMenu04
            // 
            ((System.Windows.Forms.Control)lblRestoreMenu04).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreMenu04).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreMenu04).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreMenu04).Location = new System.Drawing.Point(23, 187);
            ((System.Windows.Forms.Control)lblRestoreMenu04).Name = "lblRestoreMenu04";
            ((System.Windows.Forms.Control)lblRestoreMenu04).Size = new System.Drawing.Size(211, 41);
            ((System.Windows.Forms.Control)lblRestoreMenu04).TabIndex = 48;
            ((System.Windows.Forms.Control)lblRestoreMenu04).Text = "restore";
            lblRestoreMenu04.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu03
            // 
            ((System.Windows.Forms.Control)lblRestoreMenu03).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreMenu03).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreMenu03).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreMenu03).Location = new System.Drawing.Point(23, 145);
            ((System.Windows.Forms.Control)lblRestoreMenu03).Name = "lblRestoreMenu03";
            ((System.Windows.Forms.Control)lblRestoreMenu03).Size = new System.Drawing.Size(211, 41);
            ((System.Windows.Forms.Control)lblRestoreMenu03).TabIndex = 47;
            ((System.Windows.Forms.Control)lblRestoreMenu03).Text = "Set saving location";
            lblRestoreMenu03.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu02
            // 
            ((System.Windows.Forms.Control)lblRestoreMenu02).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreMenu02).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreMenu02).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreMenu02).Location = new System.Drawing.Point(23, 103);
            ((System.Windows.Forms.Control)lblRestoreMenu02).Name = "lblRestoreMenu02";
            ((System.Windows.Forms.Control)lblRestoreMenu02).Size = new System.Drawing.Size(211, 41);
            ((System.Windows.Forms.Control)lblRestoreMenu02).TabIndex = 46;
            ((System.Windows.Forms.Control)lblRestoreMenu02).Text = "Set secure drive name";
            lblRestoreMenu02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu01
            // 
            ((System.Windows.Forms.Control)lblRestoreMenu01).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreMenu01).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreMenu01).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreMenu01).Location = new System.Drawing.Point(23, 60);
            ((System.Windows.Forms.Control)lblRestoreMenu01).Name = "lblRestoreMenu01";
            ((System.Windows.Forms.Control)lblRestoreMenu01).Size = new System.Drawing.Size(211, 41);
            ((System.Windows.Forms.Control)lblRestoreMenu01).TabIndex = 45;
            ((System.Windows.Forms.Control)lblRestoreMenu01).Text = "confirm source";
            lblRestoreMenu01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRestoreMenu00
            // 
            ((System.Windows.Forms.Control)lblRestoreMenu00).AutoSize = false;
            ((System.Windows.Forms.Control)lblRestoreMenu00).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreMenu00).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreMenu00).Location = new System.Drawing.Point(23, 18);
            ((System.Windows.Forms.Control)lblRestoreMenu00).Name = "lblRestoreMenu00";
            ((System.Windows.Forms.Control)lblRestoreMenu00).Size = new System.Drawing.Size(211, 41);
            ((System.Windows.Forms.Control)lblRestoreMenu00).TabIndex = 44;
            ((System.Windows.Forms.Control)lblRestoreMenu00).Text = "Select Source";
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
            ((System.Windows.Forms.Control)shapeContainer2).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)shapeContainer2).Margin = new System.Windows.Forms.Padding(0);
            ((System.Windows.Forms.Control)shapeContainer2).Name = "shapeContainer2";
            shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            lineShape2});
            ((System.Windows.Forms.Control)shapeContainer2).Size = new System.Drawing.Size(250, 291);
            ((System.Windows.Forms.Control)shapeContainer2).TabIndex = 18;
            ((System.Windows.Forms.Control)shapeContainer2).TabStop = false;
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
            panRestore_Bottom.Controls.Add((System.Windows.Forms.Control)cmdRestorePrev);
            panRestore_Bottom.Controls.Add((System.Windows.Forms.Control)cmdRestoreCancel);
            panRestore_Bottom.Controls.Add((System.Windows.Forms.Control)cmdRestoreNext);
            panRestore_Bottom.Location = new System.Drawing.Point(20, 413);
            panRestore_Bottom.Name = "panRestore_Bottom";
            panRestore_Bottom.Size = new System.Drawing.Size(917, 50);
            panRestore_Bottom.TabIndex = 40;
            // 
            // cmdRestorePrev
            // 
            ((System.Windows.Forms.Control)cmdRestorePrev).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdRestorePrev).Location = new System.Drawing.Point(579, 8);
            ((System.Windows.Forms.Control)cmdRestorePrev).Name = "cmdRestorePrev";
            ((System.Windows.Forms.Control)cmdRestorePrev).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdRestorePrev).TabIndex = 44;
            ((System.Windows.Forms.Control)cmdRestorePrev).Text = "Prev";
            ((Telerik.WinControls.RadControl)cmdRestorePrev).ThemeName = "TelerikMetro";
            cmdRestorePrev.Click += new System.EventHandler(cmdRestorePrev_Click);
            // 
            // cmdRestoreCancel
            // 
            ((System.Windows.Forms.Control)cmdRestoreCancel).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdRestoreCancel).Location = new System.Drawing.Point(851, 8);
            ((System.Windows.Forms.Control)cmdRestoreCancel).Name = "cmdRestoreCancel";
            ((System.Windows.Forms.Control)cmdRestoreCancel).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdRestoreCancel).TabIndex = 46;
            ((System.Windows.Forms.Control)cmdRestoreCancel).Text = "Cancel";
            ((Telerik.WinControls.RadControl)cmdRestoreCancel).ThemeName = "TelerikMetro";
            cmdRestoreCancel.Click += new System.EventHandler(cmdRestoreCancel_Click);
            // 
            // cmdRestoreNext
            // 
            ((System.Windows.Forms.Control)cmdRestoreNext).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdRestoreNext).Location = new System.Drawing.Point(714, 8);
            ((System.Windows.Forms.Control)cmdRestoreNext).Name = "cmdRestoreNext";
            ((System.Windows.Forms.Control)cmdRestoreNext).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdRestoreNext).TabIndex = 45;
            ((System.Windows.Forms.Control)cmdRestoreNext).Text = "Next";
            ((Telerik.WinControls.RadControl)cmdRestoreNext).ThemeName = "TelerikMetro";
            cmdRestoreNext.Click += new System.EventHandler(cmdRestoreNext_Click);
            // 
            // panRestore_Top
            // 
            panRestore_Top.Controls.Add((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS);
            panRestore_Top.Controls.Add((System.Windows.Forms.Control)lblRestoreVDSTitle);
            panRestore_Top.Location = new System.Drawing.Point(9, 16);
            panRestore_Top.Name = "panRestore_Top";
            panRestore_Top.Size = new System.Drawing.Size(593, 60);
            panRestore_Top.TabIndex = 41;
            // 
            // cmdToHomeFromRestoreVDS
            // 
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).AutoSize = true;
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromRestoreVDS).Image = ((System.Drawing.Image)(resources.GetObject("cmdToHomeFromRestoreVDS.Image")));
            ((Telerik.WinControls.UI.RadButtonBase)cmdToHomeFromRestoreVDS).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).Location = new System.Drawing.Point(20, 8);
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).Name = "cmdToHomeFromRestoreVDS";
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).Size = new System.Drawing.Size(64, 44);
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).TabIndex = 47;
            ((Telerik.WinControls.RadControl)cmdToHomeFromRestoreVDS).ThemeName = "TelerikMetro";
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).EnabledChanged += new System.EventHandler(cmdToHome01_EnabledChanged);
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).Click += new System.EventHandler(cmdRestoreCancel_Click);
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).MouseDown += new System.Windows.Forms.MouseEventHandler(cmdToHome01_MouseDown);
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).MouseEnter += new System.EventHandler(cmdToHome01_MouseEnter);
            ((System.Windows.Forms.Control)cmdToHomeFromRestoreVDS).MouseLeave += new System.EventHandler(cmdToHome01_MouseLeave);
            // 
            // lblRestoreVDSTitle
            // 
            ((System.Windows.Forms.Control)lblRestoreVDSTitle).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblRestoreVDSTitle).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblRestoreVDSTitle).Location = new System.Drawing.Point(262, 17);
            ((System.Windows.Forms.Control)lblRestoreVDSTitle).Name = "lblRestoreVDSTitle";
            ((System.Windows.Forms.Control)lblRestoreVDSTitle).Size = new System.Drawing.Size(101, 21);
            ((System.Windows.Forms.Control)lblRestoreVDSTitle).TabIndex = 104;
            ((System.Windows.Forms.Control)lblRestoreVDSTitle).Text = "RestoreVDSTitle";
            lblRestoreVDSTitle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblRestoreVDSTitle).ThemeName = "ControlDefault";
            // 
            // panBackupVDS
            // 
            panBackupVDS.Controls.Add((System.Windows.Forms.Control)panBackup01);
            panBackupVDS.Controls.Add((System.Windows.Forms.Control)panBackup02);
            panBackupVDS.Controls.Add((System.Windows.Forms.Control)panBackup00);
            panBackupVDS.Controls.Add((System.Windows.Forms.Control)panBackup_Menu);
            panBackupVDS.Controls.Add((System.Windows.Forms.Control)panBackup_Bottom);
            panBackupVDS.Controls.Add((System.Windows.Forms.Control)panBackup_Top);
            panBackupVDS.Location = new System.Drawing.Point(119, 3);
            panBackupVDS.Name = "panBackupVDS";
            panBackupVDS.Size = new System.Drawing.Size(81, 114);
            panBackupVDS.TabIndex = 32;
            // 
            // panBackup01
            // 
            panBackup01.Controls.Add((System.Windows.Forms.Control)txtBackupFolder);
            panBackup01.Controls.Add((System.Windows.Forms.Control)lblBackupLocation);
            panBackup01.Controls.Add((System.Windows.Forms.Control)lblBackupSetFolder);
            panBackup01.Controls.Add((System.Windows.Forms.Control)cmdBackupFolder);
            panBackup01.Location = new System.Drawing.Point(364, 89);
            panBackup01.Name = "panBackup01";
            panBackup01.Size = new System.Drawing.Size(66, 88);
            panBackup01.TabIndex = 11;
            // 
            // txtBackupFolder
            // 
            ((System.Windows.Forms.Control)txtBackupFolder).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)txtBackupFolder).Location = new System.Drawing.Point(212, 114);
            ((Telerik.WinControls.UI.RadTextBoxBase)txtBackupFolder).MaxLength = 1024;
            ((System.Windows.Forms.Control)txtBackupFolder).Name = "txtBackupFolder";
            ((System.Windows.Forms.Control)txtBackupFolder).Size = new System.Drawing.Size(352, 26);
            ((System.Windows.Forms.Control)txtBackupFolder).TabIndex = 106;
            ((Telerik.WinControls.RadControl)txtBackupFolder).ThemeName = "TelerikMetro";
            ((System.Windows.Forms.Control)txtBackupFolder).KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtBackupFolder_KeyPress);
            // 
            // lblBackupLocation
            // 
            ((System.Windows.Forms.Control)lblBackupLocation).AutoSize = false;
            ((System.Windows.Forms.Control)lblBackupLocation).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblBackupLocation).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblBackupLocation).Location = new System.Drawing.Point(56, 108);
            ((System.Windows.Forms.Control)lblBackupLocation).Name = "lblBackupLocation";
            ((System.Windows.Forms.Control)lblBackupLocation).Size = new System.Drawing.Size(144, 38);
            ((System.Windows.Forms.Control)lblBackupLocation).TabIndex = 105;
            ((System.Windows.Forms.Control)lblBackupLocation).Text = "location";
            lblBackupLocation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblBackupLocation).ThemeName = "ControlDefault";
            // 
            // lblBackupSetFolder
            // 
            ((System.Windows.Forms.Control)lblBackupSetFolder).AutoSize = false;
            ((System.Windows.Forms.Control)lblBackupSetFolder).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)lblBackupSetFolder).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            ((System.Windows.Forms.Control)lblBackupSetFolder).Location = new System.Drawing.Point(32, 38);
            ((System.Windows.Forms.Control)lblBackupSetFolder).Name = "lblBackupSetFolder";
            ((System.Windows.Forms.Control)lblBackupSetFolder).Size = new System.Drawing.Size(670, 62);
            ((System.Windows.Forms.Control)lblBackupSetFolder).TabIndex = 104;
            ((System.Windows.Forms.Control)lblBackupSetFolder).Text = "Select target location";
            lblBackupSetFolder.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.RadControl)lblBackupSetFolder).ThemeName = "ControlDefault";
            // 
            // cmdBackupFolder
            // 
            ((System.Windows.Forms.Control)cmdBackupFolder).Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            ((System.Windows.Forms.Control)cmdBackupFolder).Location = new System.Drawing.Point(574, 111);
            ((System.Windows.Forms.Control)cmdBackupFolder).Name = "cmdBackupFolder";
            ((System.Windows.Forms.Control)cmdBackupFolder).Size = new System.Drawing.Size(120, 32);
            ((System.Windows.Forms.Control)cmdBackupFolder).TabIndex = 107;
            ((System.Windows.Forms.Control)cmdBackupFolder).Text = "Folder";
            ((Telerik.WinControls.RadControl)cmdBackupFolder).ThemeName = "TelerikMetro";
            cmdBackupFolder.Click += new System.EventHandler(cmdBackupFolder_Click);
            // 
            // panBackup02
            // 
            panBackup02.Controls.Add((System.Windows.Forms.Control)lblBackupProgress);
            panBackup02.Controls.Add((System.Windows.Forms.Control)lblBackupStatus);
            panBackup02.Controls.Add((System.Windows.Forms.Control)pbBackupCopyFile);
        }
    }
}
