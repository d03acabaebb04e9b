namespace jalbeRix
{
	partial class frmMain
	{
		private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.lblCompact = new System.Windows.Forms.Label();
			this.lblBulkSMS = new System.Windows.Forms.Label();
			this.lblTel = new System.Windows.Forms.Label();
			this.lblExit = new System.Windows.Forms.Label();
			this.lblConfig = new System.Windows.Forms.Label();
			this.lblBG = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lblGalvolio = new System.Windows.Forms.Label();
			this.lblUpdate = new System.Windows.Forms.Label();
			this.lblTimer = new System.Windows.Forms.Label();
			this.lblBackup = new System.Windows.Forms.Label();
			this.lblTextToEncrypt = new System.Windows.Forms.Label();
			this.lblEncryptToText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblCompact
			// 
			this.lblCompact.BackColor = System.Drawing.Color.Green;
			this.lblCompact.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCompact.ForeColor = System.Drawing.Color.Yellow;
			this.lblCompact.Location = new System.Drawing.Point(58, 105);
			this.lblCompact.Name = "lblCompact";
			this.lblCompact.Size = new System.Drawing.Size(218, 111);
			this.lblCompact.TabIndex = 0;
			this.lblCompact.Text = "Compact\r\n\r\nDatabase";
			this.lblCompact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCompact.Click += new System.EventHandler(this.lblCompact_Click);
			// 
			// lblBulkSMS
			// 
			this.lblBulkSMS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.lblBulkSMS.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBulkSMS.ForeColor = System.Drawing.Color.Yellow;
			this.lblBulkSMS.Location = new System.Drawing.Point(58, 235);
			this.lblBulkSMS.Name = "lblBulkSMS";
			this.lblBulkSMS.Size = new System.Drawing.Size(218, 111);
			this.lblBulkSMS.TabIndex = 2;
			this.lblBulkSMS.Text = "BULK SMS\r\n\r\nSend to raw list";
			this.lblBulkSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBulkSMS.Click += new System.EventHandler(this.lblBulkSMS_Click);
			// 
			// lblTel
			// 
			this.lblTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblTel.Location = new System.Drawing.Point(296, 235);
			this.lblTel.Name = "lblTel";
			this.lblTel.Size = new System.Drawing.Size(218, 111);
			this.lblTel.TabIndex = 3;
			this.lblTel.Text = "Manage your home\r\n\r\nTelephone Contacts";
			this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTel.Click += new System.EventHandler(this.lblTel_Click);
			// 
			// lblExit
			// 
			this.lblExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExit.ForeColor = System.Drawing.Color.Yellow;
			this.lblExit.Location = new System.Drawing.Point(295, 363);
			this.lblExit.Name = "lblExit";
			this.lblExit.Size = new System.Drawing.Size(549, 111);
			this.lblExit.TabIndex = 4;
			this.lblExit.Text = "Exit this fine program\r\n\r\nUtility brought to you by GALVOLIO IT INTEGRATION";
			this.lblExit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
			// 
			// lblConfig
			// 
			this.lblConfig.BackColor = System.Drawing.Color.Fuchsia;
			this.lblConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblConfig.Location = new System.Drawing.Point(534, 105);
			this.lblConfig.Name = "lblConfig";
			this.lblConfig.Size = new System.Drawing.Size(95, 111);
			this.lblConfig.TabIndex = 5;
			this.lblConfig.Text = "Config";
			this.lblConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblConfig.Click += new System.EventHandler(this.lblConfig_Click);
			this.lblConfig.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblConfig_MouseClick);
			// 
			// lblBG
			// 
			this.lblBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBG.Location = new System.Drawing.Point(0, -1);
			this.lblBG.Name = "lblBG";
			this.lblBG.Size = new System.Drawing.Size(916, 537);
			this.lblBG.TabIndex = 7;
			this.lblBG.Text = "label1";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lblGalvolio
			// 
			this.lblGalvolio.BackColor = System.Drawing.Color.LightSkyBlue;
			this.lblGalvolio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGalvolio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblGalvolio.Location = new System.Drawing.Point(648, 235);
			this.lblGalvolio.Name = "lblGalvolio";
			this.lblGalvolio.Size = new System.Drawing.Size(196, 111);
			this.lblGalvolio.TabIndex = 9;
			this.lblGalvolio.Text = "GALVOLIO";
			this.lblGalvolio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGalvolio.Visible = false;
			this.lblGalvolio.Click += new System.EventHandler(this.lblGalvolio_Click);
			// 
			// lblUpdate
			// 
			this.lblUpdate.BackColor = System.Drawing.Color.LightSlateGray;
			this.lblUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblUpdate.Location = new System.Drawing.Point(534, 235);
			this.lblUpdate.Name = "lblUpdate";
			this.lblUpdate.Size = new System.Drawing.Size(95, 111);
			this.lblUpdate.TabIndex = 11;
			this.lblUpdate.Text = "App\r\nUpdate\r\nTool";
			this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUpdate.Click += new System.EventHandler(this.lblUpdate_Click);
			// 
			// lblTimer
			// 
			this.lblTimer.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.lblTimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblTimer.Location = new System.Drawing.Point(648, 105);
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.Size = new System.Drawing.Size(196, 111);
			this.lblTimer.TabIndex = 13;
			this.lblTimer.Text = "TIMER";
			this.lblTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTimer.Visible = false;
			this.lblTimer.Click += new System.EventHandler(this.lblTimer_Click);
			// 
			// lblBackup
			// 
			this.lblBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.lblBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBackup.ForeColor = System.Drawing.Color.Yellow;
			this.lblBackup.Location = new System.Drawing.Point(58, 363);
			this.lblBackup.Name = "lblBackup";
			this.lblBackup.Size = new System.Drawing.Size(218, 111);
			this.lblBackup.TabIndex = 15;
			this.lblBackup.Text = "Read Folder Info - Sizes";
			this.lblBackup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBackup.Click += new System.EventHandler(this.lblBackup_Click);
			// 
			// lblTextToEncrypt
			// 
			this.lblTextToEncrypt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblTextToEncrypt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTextToEncrypt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblTextToEncrypt.Location = new System.Drawing.Point(295, 105);
			this.lblTextToEncrypt.Name = "lblTextToEncrypt";
			this.lblTextToEncrypt.Size = new System.Drawing.Size(219, 51);
			this.lblTextToEncrypt.TabIndex = 17;
			this.lblTextToEncrypt.Text = "Text -> Encrypt";
			this.lblTextToEncrypt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTextToEncrypt.Click += new System.EventHandler(this.lblTextToEncrypt_Click);
			// 
			// lblEncryptToText
			// 
			this.lblEncryptToText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblEncryptToText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEncryptToText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lblEncryptToText.Location = new System.Drawing.Point(295, 165);
			this.lblEncryptToText.Name = "lblEncryptToText";
			this.lblEncryptToText.Size = new System.Drawing.Size(219, 51);
			this.lblEncryptToText.TabIndex = 18;
			this.lblEncryptToText.Text = "Encrypt -> Text";
			this.lblEncryptToText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblEncryptToText.Click += new System.EventHandler(this.lblEncryptToText_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(914, 536);
			this.Controls.Add(this.lblEncryptToText);
			this.Controls.Add(this.lblTextToEncrypt);
			this.Controls.Add(this.lblBackup);
			this.Controls.Add(this.lblTimer);
			this.Controls.Add(this.lblConfig);
			this.Controls.Add(this.lblGalvolio);
			this.Controls.Add(this.lblExit);
			this.Controls.Add(this.lblTel);
			this.Controls.Add(this.lblBulkSMS);
			this.Controls.Add(this.lblCompact);
			this.Controls.Add(this.lblUpdate);
			this.Controls.Add(this.lblBG);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Name = "frmMain";
			this.Text = "GALVOLIO Computer Utilities Enhancement";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Label lblCompact;
		private System.Windows.Forms.Label lblBulkSMS;
		private System.Windows.Forms.Label lblTel;
		private System.Windows.Forms.Label lblExit;
		private System.Windows.Forms.Label lblBG;
		public System.Windows.Forms.Label lblConfig;
		private System.Windows.Forms.Timer timer1;
		public System.Windows.Forms.Label lblGalvolio;
		public System.Windows.Forms.Label lblUpdate;
		public System.Windows.Forms.Label lblTimer;
		private System.Windows.Forms.Label lblBackup;
		private System.Windows.Forms.Label lblTextToEncrypt;
		private System.Windows.Forms.Label lblEncryptToText;
	}
}
