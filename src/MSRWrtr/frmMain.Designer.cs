namespace MSRWrtr
{
	partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.grpCoercivity = new System.Windows.Forms.GroupBox();
            this.radHighCoerc = new System.Windows.Forms.RadioButton();
            this.radLowCoerc = new System.Windows.Forms.RadioButton();
            this.grpCardLen = new System.Windows.Forms.GroupBox();
            this.radVariable = new System.Windows.Forms.RadioButton();
            this.rad6Digit = new System.Windows.Forms.RadioButton();
            this.rad4Digit = new System.Windows.Forms.RadioButton();
            this.lblSiteId = new System.Windows.Forms.Label();
            this.txtSite = new System.Windows.Forms.TextBox();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.cmdWrite = new System.Windows.Forms.Button();
            this.cmdRead = new System.Windows.Forms.Button();
            this.cmdWriteSeq = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.labStatus = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tmrDelay = new System.Windows.Forms.Timer(this.components);
            this.grpCoercivity.SuspendLayout();
            this.grpCardLen.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCoercivity
            // 
            this.grpCoercivity.Controls.Add(this.radHighCoerc);
            this.grpCoercivity.Controls.Add(this.radLowCoerc);
            this.grpCoercivity.Location = new System.Drawing.Point(12, 31);
            this.grpCoercivity.Name = "grpCoercivity";
            this.grpCoercivity.Size = new System.Drawing.Size(95, 82);
            this.grpCoercivity.TabIndex = 0;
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
            this.radHighCoerc.TabStop = true;
            this.radHighCoerc.Text = "High";
            this.radHighCoerc.UseVisualStyleBackColor = true;
            // 
            // radLowCoerc
            // 
            this.radLowCoerc.AutoSize = true;
            this.radLowCoerc.Location = new System.Drawing.Point(18, 19);
            this.radLowCoerc.Name = "radLowCoerc";
            this.radLowCoerc.Size = new System.Drawing.Size(45, 17);
            this.radLowCoerc.TabIndex = 0;
            this.radLowCoerc.TabStop = true;
            this.radLowCoerc.Text = "Low";
            this.radLowCoerc.UseVisualStyleBackColor = true;
            // 
            // grpCardLen
            // 
            this.grpCardLen.Controls.Add(this.radVariable);
            this.grpCardLen.Controls.Add(this.rad6Digit);
            this.grpCardLen.Controls.Add(this.rad4Digit);
            this.grpCardLen.Location = new System.Drawing.Point(113, 31);
            this.grpCardLen.Name = "grpCardLen";
            this.grpCardLen.Size = new System.Drawing.Size(95, 96);
            this.grpCardLen.TabIndex = 2;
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
            this.radVariable.TabStop = true;
            this.radVariable.Text = "Variable";
            this.radVariable.UseVisualStyleBackColor = true;
            // 
            // rad6Digit
            // 
            this.rad6Digit.AutoSize = true;
            this.rad6Digit.Location = new System.Drawing.Point(18, 42);
            this.rad6Digit.Name = "rad6Digit";
            this.rad6Digit.Size = new System.Drawing.Size(55, 17);
            this.rad6Digit.TabIndex = 1;
            this.rad6Digit.TabStop = true;
            this.rad6Digit.Text = "6 Digit";
            this.rad6Digit.UseVisualStyleBackColor = true;
            // 
            // rad4Digit
            // 
            this.rad4Digit.AutoSize = true;
            this.rad4Digit.Location = new System.Drawing.Point(18, 19);
            this.rad4Digit.Name = "rad4Digit";
            this.rad4Digit.Size = new System.Drawing.Size(55, 17);
            this.rad4Digit.TabIndex = 0;
            this.rad4Digit.TabStop = true;
            this.rad4Digit.Text = "4 Digit";
            this.rad4Digit.UseVisualStyleBackColor = true;
            // 
            // lblSiteId
            // 
            this.lblSiteId.AutoSize = true;
            this.lblSiteId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiteId.Location = new System.Drawing.Point(12, 134);
            this.lblSiteId.Name = "lblSiteId";
            this.lblSiteId.Size = new System.Drawing.Size(47, 16);
            this.lblSiteId.TabIndex = 3;
            this.lblSiteId.Text = "Site ID";
            // 
            // txtSite
            // 
            this.txtSite.Location = new System.Drawing.Point(128, 133);
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(80, 20);
            this.txtSite.TabIndex = 4;
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardNo.Location = new System.Drawing.Point(12, 167);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(61, 16);
            this.lblCardNo.TabIndex = 5;
            this.lblCardNo.Text = "Card No.";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(128, 166);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(144, 20);
            this.txtCardNo.TabIndex = 6;
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 201);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Expiry (yymmdd)";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(128, 200);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(104, 20);
            this.txtDate.TabIndex = 8;
            // 
            // cmdWrite
            // 
            this.cmdWrite.Location = new System.Drawing.Point(12, 271);
            this.cmdWrite.Name = "cmdWrite";
            this.cmdWrite.Size = new System.Drawing.Size(75, 23);
            this.cmdWrite.TabIndex = 9;
            this.cmdWrite.Text = "Write";
            this.cmdWrite.UseVisualStyleBackColor = true;
            this.cmdWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // cmdRead
            // 
            this.cmdRead.Location = new System.Drawing.Point(93, 271);
            this.cmdRead.Name = "cmdRead";
            this.cmdRead.Size = new System.Drawing.Size(75, 23);
            this.cmdRead.TabIndex = 10;
            this.cmdRead.Text = "Read";
            this.cmdRead.UseVisualStyleBackColor = true;
            this.cmdRead.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // cmdWriteSeq
            // 
            this.cmdWriteSeq.Location = new System.Drawing.Point(174, 271);
            this.cmdWriteSeq.Name = "cmdWriteSeq";
            this.cmdWriteSeq.Size = new System.Drawing.Size(75, 23);
            this.cmdWriteSeq.TabIndex = 11;
            this.cmdWriteSeq.Text = "Write Seq";
            this.cmdWriteSeq.UseVisualStyleBackColor = true;
            this.cmdWriteSeq.Click += new System.EventHandler(this.cmdWriteSeq_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Enabled = false;
            this.cmdCancel.Location = new System.Drawing.Point(255, 271);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 12;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // labStatus
            // 
            this.labStatus.AutoSize = true;
            this.labStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.ForeColor = System.Drawing.Color.Red;
            this.labStatus.Location = new System.Drawing.Point(12, 241);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(45, 16);
            this.labStatus.TabIndex = 13;
            this.labStatus.Text = "Status";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.setupToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(342, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // tmrDelay
            // 
            this.tmrDelay.Tick += new System.EventHandler(this.tmrDelay_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 306);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdWriteSeq);
            this.Controls.Add(this.cmdRead);
            this.Controls.Add(this.cmdWrite);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.txtSite);
            this.Controls.Add(this.lblSiteId);
            this.Controls.Add(this.grpCardLen);
            this.Controls.Add(this.grpCoercivity);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quasatix Gates Mag Writer v1.00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.grpCoercivity.ResumeLayout(false);
            this.grpCoercivity.PerformLayout();
            this.grpCardLen.ResumeLayout(false);
            this.grpCardLen.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox grpCoercivity;
		private System.Windows.Forms.RadioButton radHighCoerc;
		private System.Windows.Forms.RadioButton radLowCoerc;
		private System.Windows.Forms.GroupBox grpCardLen;
		private System.Windows.Forms.RadioButton rad6Digit;
		private System.Windows.Forms.RadioButton rad4Digit;
		private System.Windows.Forms.Label lblSiteId;
		private System.Windows.Forms.TextBox txtSite;
		private System.Windows.Forms.Label lblCardNo;
		private System.Windows.Forms.TextBox txtCardNo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDate;
		private System.Windows.Forms.Button cmdWrite;
		private System.Windows.Forms.Button cmdRead;
		private System.Windows.Forms.Button cmdWriteSeq;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label labStatus;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
		private System.IO.Ports.SerialPort serialPort;
		private System.Windows.Forms.Timer tmrDelay;
		private System.Windows.Forms.RadioButton radVariable;
	}
}
