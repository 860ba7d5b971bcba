namespace FolderProtect
{
    partial class frmInput
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel lblInput;
        private Telerik.WinControls.UI.RadTextBox txtInput;
        private Telerik.WinControls.UI.RadButton cmdInputOK;
        private Telerik.WinControls.UI.RadButton cmdInputCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInput = new Telerik.WinControls.UI.RadLabel();
            this.txtInput = new Telerik.WinControls.UI.RadTextBox();
            this.cmdInputOK = new Telerik.WinControls.UI.RadButton();
            this.cmdInputCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            this.lblInput.AutoSize = false;
            this.lblInput.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInput.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblInput.Location = new System.Drawing.Point(20, 16);
            this.lblInput.Name = "lblInput";
            this.lblInput.Size = new System.Drawing.Size(360, 38);
            this.lblInput.TabIndex = 0;
            this.lblInput.Text = "Input";
            this.lblInput.ThemeName = "ControlDefault";
            this.txtInput.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtInput.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtInput.Location = new System.Drawing.Point(20, 60);
            this.txtInput.MaxLength = 32;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(360, 26);
            this.txtInput.TabIndex = 1;
            this.txtInput.ThemeName = "TelerikMetro";
            this.txtInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInput_KeyPress);
            this.cmdInputOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdInputOK.Location = new System.Drawing.Point(124, 104);
            this.cmdInputOK.Name = "cmdInputOK";
            this.cmdInputOK.Size = new System.Drawing.Size(120, 32);
            this.cmdInputOK.TabIndex = 2;
            this.cmdInputOK.Text = "OK";
            this.cmdInputOK.ThemeName = "TelerikMetro";
            this.cmdInputOK.Click += new System.EventHandler(this.cmdInputOK_Click);
            this.cmdInputCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdInputCancel.Location = new System.Drawing.Point(260, 104);
            this.cmdInputCancel.Name = "cmdInputCancel";
            this.cmdInputCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdInputCancel.TabIndex = 3;
            this.cmdInputCancel.Text = "Cancel";
            this.cmdInputCancel.ThemeName = "TelerikMetro";
            this.cmdInputCancel.Click += new System.EventHandler(this.cmdInputCancel_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 152);
            this.Controls.Add(this.lblInput);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.cmdInputOK);
            this.Controls.Add(this.cmdInputCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmInput";
            this.ThemeName = "TelerikMetro";
            this.ResumeLayout(false);
        }
    }
}
