namespace jalbeRix
{
    partial class frmGALVOLIO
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtSMSUser = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSMSPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "SMS account user name:";
            // 
            // txtSMSUser
            // 
            this.txtSMSUser.Location = new System.Drawing.Point(190, 20);
            this.txtSMSUser.Name = "txtSMSUser";
            this.txtSMSUser.Size = new System.Drawing.Size(260, 20);
            this.txtSMSUser.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "SMS account password:";
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.Location = new System.Drawing.Point(190, 50);
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.Size = new System.Drawing.Size(260, 20);
            this.txtSMSPassword.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "SMS gateway e-mail address:";
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(190, 80);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(260, 20);
            this.txtGateway.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(375, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmGALVOLIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 155);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtGateway);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSMSPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSMSUser);
            this.Controls.Add(this.label1);
            this.Name = "frmGALVOLIO";
            this.Text = "GALVOLIO - SMS settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGALVOLIO_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSMSUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSMSPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGateway;
        private System.Windows.Forms.Button btnSave;
    }
}
