namespace MSRWrtr
{
    partial class frmSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCardLen = new System.Windows.Forms.GroupBox();
            this.radVariable = new System.Windows.Forms.RadioButton();
            this.rad6Digit = new System.Windows.Forms.RadioButton();
            this.rad4Digit = new System.Windows.Forms.RadioButton();
            this.grpSiteLen = new System.Windows.Forms.GroupBox();
            this.radSite4Digit = new System.Windows.Forms.RadioButton();
            this.radSite3Digit = new System.Windows.Forms.RadioButton();
            this.grpCoercivity = new System.Windows.Forms.GroupBox();
            this.radHighCoerc = new System.Windows.Forms.RadioButton();
            this.radLowCoerc = new System.Windows.Forms.RadioButton();
            this.lblComPort = new System.Windows.Forms.Label();
            this.txtComPort = new System.Windows.Forms.TextBox();
            this.lblSiteId = new System.Windows.Forms.Label();
            this.txtSiteId = new System.Windows.Forms.TextBox();
            this.chkAutoExpiry = new System.Windows.Forms.CheckBox();
            this.chkEnCoerc = new System.Windows.Forms.CheckBox();
            this.chkEnExpiryDate = new System.Windows.Forms.CheckBox();
            this.chkEnSiteID = new System.Windows.Forms.CheckBox();
            this.chkEnCardLength = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpCardLen.SuspendLayout();
            this.grpSiteLen.SuspendLayout();
            this.grpCoercivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCardLen
            // 
            this.grpCardLen.Controls.Add(this.radVariable);
            this.grpCardLen.Controls.Add(this.rad6Digit);
            this.grpCardLen.Controls.Add(this.rad4Digit);
            this.grpCardLen.Location = new System.Drawing.Point(12, 12);
            this.grpCardLen.Name = "grpCardLen";
            this.grpCardLen.Size = new System.Drawing.Size(95, 96);
            this.grpCardLen.TabIndex = 0;
            this.grpCardLen.TabStop = false;
            this.grpCardLen.Text = " Card Length ";
            // 
            // radVariable
            // 
            this.radVariable.AutoSize = true;
            this.radVariable.Location = new System.Drawing.Point(18, 65);
            this.radVariable.Name = "radVariable";
            this.radVariable.Size = new System.Drawing.Size(63, 17);
            this.radVariable.TabIndex = 2;
            this.radVariable.Text = "Variable";
            // 
            // rad6Digit
            // 
            this.rad6Digit.AutoSize = true;
            this.rad6Digit.Location = new System.Drawing.Point(18, 42);
            this.rad6Digit.Name = "rad6Digit";
            this.rad6Digit.Size = new System.Drawing.Size(55, 17);
            this.rad6Digit.TabIndex = 1;
            this.rad6Digit.Text = "6 Digit";
            // 
            // rad4Digit
            // 
            this.rad4Digit.AutoSize = true;
            this.rad4Digit.Location = new System.Drawing.Point(18, 19);
            this.rad4Digit.Name = "rad4Digit";
            this.rad4Digit.Size = new System.Drawing.Size(55, 17);
            this.rad4Digit.TabIndex = 0;
            this.rad4Digit.Text = "4 Digit";
            // 
            // grpSiteLen
            // 
            this.grpSiteLen.Controls.Add(this.radSite4Digit);
            this.grpSiteLen.Controls.Add(this.radSite3Digit);
            this.grpSiteLen.Location = new System.Drawing.Point(113, 12);
            this.grpSiteLen.Name = "grpSiteLen";
            this.grpSiteLen.Size = new System.Drawing.Size(95, 73);
            this.grpSiteLen.TabIndex = 1;
            this.grpSiteLen.TabStop = false;
            this.grpSiteLen.Text = " Site ID Length ";
            // 
            // radSite4Digit
            // 
            this.radSite4Digit.AutoSize = true;
            this.radSite4Digit.Location = new System.Drawing.Point(18, 42);
            this.radSite4Digit.Name = "radSite4Digit";
            this.radSite4Digit.Size = new System.Drawing.Size(55, 17);
            this.radSite4Digit.TabIndex = 1;
            this.radSite4Digit.Text = "4 Digit";
            // 
            // radSite3Digit
            // 
            this.radSite3Digit.AutoSize = true;
            this.radSite3Digit.Location = new System.Drawing.Point(18, 19);
            this.radSite3Digit.Name = "radSite3Digit";
            this.radSite3Digit.Size = new System.Drawing.Size(55, 17);
            this.radSite3Digit.TabIndex = 0;
            this.radSite3Digit.Text = "3 Digit";
            // 
            // grpCoercivity
            // 
            this.grpCoercivity.Controls.Add(this.radHighCoerc);
            this.grpCoercivity.Controls.Add(this.radLowCoerc);
            this.grpCoercivity.Location = new System.Drawing.Point(214, 12);
            this.grpCoercivity.Name = "grpCoercivity";
            this.grpCoercivity.Size = new System.Drawing.Size(95, 73);
            this.grpCoercivity.TabIndex = 2;
            this.grpCoercivity.TabStop = false;
            this.grpCoercivity.Text = " Coercivity ";
            // 
            // radHighCoerc
            // 
            this.radHighCoerc.AutoSize = true;
            this.radHighCoerc.Location = new System.Drawing.Point(18, 42);
            this.radHighCoerc.Name = "radHighCoerc";
            this.radHighCoerc.Size = new System.Drawing.Size(47, 17);
            this.radHighCoerc.TabIndex = 1;
            this.radHighCoerc.Text = "High";
            // 
            // radLowCoerc
            // 
            this.radLowCoerc.AutoSize = true;
            this.radLowCoerc.Location = new System.Drawing.Point(18, 19);
            this.radLowCoerc.Name = "radLowCoerc";
            this.radLowCoerc.Size = new System.Drawing.Size(45, 17);
            this.radLowCoerc.TabIndex = 0;
            this.radLowCoerc.Text = "Low";
            // 
            // lblComPort
            // 
            this.lblComPort.AutoSize = true;
            this.lblComPort.Location = new System.Drawing.Point(12, 123);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.TabIndex = 3;
            this.lblComPort.Text = "COM Port";
            // 
            // txtComPort
            // 
            this.txtComPort.Location = new System.Drawing.Point(128, 120);
            this.txtComPort.Name = "txtComPort";
            this.txtComPort.Size = new System.Drawing.Size(80, 20);
            this.txtComPort.TabIndex = 4;
            // 
            // lblSiteId
            // 
            this.lblSiteId.AutoSize = true;
            this.lblSiteId.Location = new System.Drawing.Point(12, 149);
            this.lblSiteId.Name = "lblSiteId";
            this.lblSiteId.TabIndex = 5;
            this.lblSiteId.Text = "Site ID";
            // 
            // txtSiteId
            // 
            this.txtSiteId.Location = new System.Drawing.Point(128, 146);
            this.txtSiteId.Name = "txtSiteId";
            this.txtSiteId.Size = new System.Drawing.Size(80, 20);
            this.txtSiteId.TabIndex = 6;
            // 
            // chkAutoExpiry
            // 
            this.chkAutoExpiry.AutoSize = true;
            this.chkAutoExpiry.Location = new System.Drawing.Point(12, 175);
            this.chkAutoExpiry.Name = "chkAutoExpiry";
            this.chkAutoExpiry.TabIndex = 7;
            this.chkAutoExpiry.Text = "Auto Expiry";
            // 
            // chkEnCoerc
            // 
            this.chkEnCoerc.AutoSize = true;
            this.chkEnCoerc.Location = new System.Drawing.Point(12, 198);
            this.chkEnCoerc.Name = "chkEnCoerc";
            this.chkEnCoerc.TabIndex = 8;
            this.chkEnCoerc.Text = "Enable Coercivity";
            // 
            // chkEnExpiryDate
            // 
            this.chkEnExpiryDate.AutoSize = true;
            this.chkEnExpiryDate.Location = new System.Drawing.Point(12, 221);
            this.chkEnExpiryDate.Name = "chkEnExpiryDate";
            this.chkEnExpiryDate.TabIndex = 9;
            this.chkEnExpiryDate.Text = "Enable Expiry Date";
            // 
            // chkEnSiteID
            // 
            this.chkEnSiteID.AutoSize = true;
            this.chkEnSiteID.Location = new System.Drawing.Point(12, 244);
            this.chkEnSiteID.Name = "chkEnSiteID";
            this.chkEnSiteID.TabIndex = 10;
            this.chkEnSiteID.Text = "Enable Site ID";
            // 
            // chkEnCardLength
            // 
            this.chkEnCardLength.AutoSize = true;
            this.chkEnCardLength.Location = new System.Drawing.Point(12, 267);
            this.chkEnCardLength.Name = "chkEnCardLength";
            this.chkEnCardLength.TabIndex = 11;
            this.chkEnCardLength.Text = "Enable Card Length";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(174, 294);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 12;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(255, 294);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "Cancel";
            // 
            // frmSetup
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(342, 329);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkEnCardLength);
            this.Controls.Add(this.chkEnSiteID);
            this.Controls.Add(this.chkEnExpiryDate);
            this.Controls.Add(this.chkEnCoerc);
            this.Controls.Add(this.chkAutoExpiry);
            this.Controls.Add(this.txtSiteId);
            this.Controls.Add(this.lblSiteId);
            this.Controls.Add(this.txtComPort);
            this.Controls.Add(this.lblComPort);
            this.Controls.Add(this.grpCoercivity);
            this.Controls.Add(this.grpSiteLen);
            this.Controls.Add(this.grpCardLen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup";
            this.grpCardLen.ResumeLayout(false);
            this.grpCardLen.PerformLayout();
            this.grpSiteLen.ResumeLayout(false);
            this.grpSiteLen.PerformLayout();
            this.grpCoercivity.ResumeLayout(false);
            this.grpCoercivity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCardLen;
        private System.Windows.Forms.RadioButton radVariable;
        private System.Windows.Forms.RadioButton rad6Digit;
        private System.Windows.Forms.RadioButton rad4Digit;
        private System.Windows.Forms.GroupBox grpSiteLen;
        private System.Windows.Forms.RadioButton radSite4Digit;
        private System.Windows.Forms.RadioButton radSite3Digit;
        private System.Windows.Forms.GroupBox grpCoercivity;
        private System.Windows.Forms.RadioButton radHighCoerc;
        private System.Windows.Forms.RadioButton radLowCoerc;
        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.TextBox txtComPort;
        private System.Windows.Forms.Label lblSiteId;
        private System.Windows.Forms.TextBox txtSiteId;
        private System.Windows.Forms.CheckBox chkAutoExpiry;
        private System.Windows.Forms.CheckBox chkEnCoerc;
        private System.Windows.Forms.CheckBox chkEnExpiryDate;
        private System.Windows.Forms.CheckBox chkEnSiteID;
        private System.Windows.Forms.CheckBox chkEnCardLength;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
