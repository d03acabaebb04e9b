namespace jalbeRix
{
    partial class frmBulkSMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBulkSMS));
            this.btnAddNewCellNumber = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lCell = new System.Windows.Forms.ListBox();
            this.txtNewCellNumber = new System.Windows.Forms.TextBox();
            this.pList = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSaveList = new System.Windows.Forms.Button();
            this.btnLoadList = new System.Windows.Forms.Button();
            this.btnSendMessage = new System.Windows.Forms.Button();
            this.pMessage = new System.Windows.Forms.Panel();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.lblCredits = new System.Windows.Forms.Label();
            this.PBSMS = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLoadMSG = new System.Windows.Forms.Button();
            this.btnSaveMSG = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.pImport = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnImportFromTextBox = new System.Windows.Forms.Button();
            this.txtImport = new System.Windows.Forms.TextBox();
            this.pList.SuspendLayout();
            this.pMessage.SuspendLayout();
            this.pImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAddNewCellNumber
            // 
            this.btnAddNewCellNumber.Location = new System.Drawing.Point(237, 18);
            this.btnAddNewCellNumber.Name = "btnAddNewCellNumber";
            this.btnAddNewCellNumber.Size = new System.Drawing.Size(75, 23);
            this.btnAddNewCellNumber.TabIndex = 0;
            this.btnAddNewCellNumber.Text = "ADD";
            this.btnAddNewCellNumber.UseVisualStyleBackColor = true;
            this.btnAddNewCellNumber.Click += new System.EventHandler(this.btnAddNewCellNumber_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "New Cell Number:";
            // 
            // lCell
            // 
            this.lCell.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lCell.FormattingEnabled = true;
            this.lCell.Location = new System.Drawing.Point(27, 52);
            this.lCell.MultiColumn = true;
            this.lCell.Name = "lCell";
            this.lCell.Size = new System.Drawing.Size(601, 381);
            this.lCell.TabIndex = 2;
            this.toolTip1.SetToolTip(this.lCell, "Double click to remove number");
            this.lCell.DoubleClick += new System.EventHandler(this.lCell_DoubleClick);
            // 
            // txtNewCellNumber
            // 
            this.txtNewCellNumber.Location = new System.Drawing.Point(122, 20);
            this.txtNewCellNumber.Name = "txtNewCellNumber";
            this.txtNewCellNumber.Size = new System.Drawing.Size(100, 20);
            this.txtNewCellNumber.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtNewCellNumber, "Number without space: \"0815551234\"");
            // 
            // pList
            // 
            this.pList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pList.Controls.Add(this.btnImport);
            this.pList.Controls.Add(this.btnLoadList);
            this.pList.Controls.Add(this.txtNewCellNumber);
            this.pList.Controls.Add(this.btnSaveList);
            this.pList.Controls.Add(this.label1);
            this.pList.Controls.Add(this.btnAddNewCellNumber);
            this.pList.Controls.Add(this.lCell);
            this.pList.Location = new System.Drawing.Point(12, 163);
            this.pList.Name = "pList";
            this.pList.Size = new System.Drawing.Size(651, 453);
            this.pList.TabIndex = 5;
            // 
            // btnSaveList
            // 
            this.btnSaveList.Location = new System.Drawing.Point(318, 17);
            this.btnSaveList.Name = "btnSaveList";
            this.btnSaveList.Size = new System.Drawing.Size(75, 23);
            this.btnSaveList.TabIndex = 4;
            this.btnSaveList.Text = "Save List";
            this.btnSaveList.UseVisualStyleBackColor = true;
            this.btnSaveList.Click += new System.EventHandler(this.btnSaveList_Click);
            // 
            // btnLoadList
            // 
            this.btnLoadList.Location = new System.Drawing.Point(399, 17);
            this.btnLoadList.Name = "btnLoadList";
            this.btnLoadList.Size = new System.Drawing.Size(75, 23);
            this.btnLoadList.TabIndex = 5;
            this.btnLoadList.Text = "Load List";
            this.btnLoadList.UseVisualStyleBackColor = true;
            this.btnLoadList.Click += new System.EventHandler(this.btnLoadList_Click);
            // 
            // btnSendMessage
            // 
            this.btnSendMessage.Location = new System.Drawing.Point(540, 51);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.Size = new System.Drawing.Size(75, 23);
            this.btnSendMessage.TabIndex = 6;
            this.btnSendMessage.Text = "Send Message";
            this.btnSendMessage.UseVisualStyleBackColor = true;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // pMessage
            // 
            this.pMessage.Controls.Add(this.PBSMS);
            this.pMessage.Controls.Add(this.btnLoadMSG);
            this.pMessage.Controls.Add(this.label2);
            this.pMessage.Controls.Add(this.btnSaveMSG);
            this.pMessage.Controls.Add(this.lblStatus);
            this.pMessage.Controls.Add(this.lblCredits);
            this.pMessage.Controls.Add(this.lblLength);
            this.pMessage.Controls.Add(this.txtMessage);
            this.pMessage.Controls.Add(this.btnSendMessage);
            this.pMessage.Location = new System.Drawing.Point(12, 22);
            this.pMessage.Name = "pMessage";
            this.pMessage.Size = new System.Drawing.Size(632, 126);
            this.pMessage.TabIndex = 6;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(14, 9);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(489, 82);
            this.txtMessage.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtMessage, "Type in message");
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(550, 89);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(50, 13);
            this.lblLength.TabIndex = 6;
            this.lblLength.Text = "lblLength";
            // 
            // lblCredits
            // 
            this.lblCredits.AutoSize = true;
            this.lblCredits.Location = new System.Drawing.Point(579, 21);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(49, 13);
            this.lblCredits.TabIndex = 7;
            this.lblCredits.Text = "lblCredits";
            // 
            // PBSMS
            // 
            this.PBSMS.Location = new System.Drawing.Point(14, 97);
            this.PBSMS.Name = "PBSMS";
            this.PBSMS.Size = new System.Drawing.Size(489, 23);
            this.PBSMS.TabIndex = 8;
            this.PBSMS.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(14, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(489, 83);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "lblStatus";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(537, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Credits:";
            // 
            // btnLoadMSG
            // 
            this.btnLoadMSG.Location = new System.Drawing.Point(95, 97);
            this.btnLoadMSG.Name = "btnLoadMSG";
            this.btnLoadMSG.Size = new System.Drawing.Size(75, 23);
            this.btnLoadMSG.TabIndex = 7;
            this.btnLoadMSG.Text = "Load SMS";
            this.btnLoadMSG.UseVisualStyleBackColor = true;
            this.btnLoadMSG.Click += new System.EventHandler(this.btnLoadMSG_Click);
            // 
            // btnSaveMSG
            // 
            this.btnSaveMSG.Location = new System.Drawing.Point(14, 97);
            this.btnSaveMSG.Name = "btnSaveMSG";
            this.btnSaveMSG.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMSG.TabIndex = 6;
            this.btnSaveMSG.Text = "Save SMS";
            this.btnSaveMSG.UseVisualStyleBackColor = true;
            this.btnSaveMSG.Click += new System.EventHandler(this.btnSaveMSG_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(480, 17);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // pImport
            // 
            this.pImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pImport.Controls.Add(this.label3);
            this.pImport.Controls.Add(this.btnImportFromTextBox);
            this.pImport.Controls.Add(this.txtImport);
            this.pImport.Location = new System.Drawing.Point(650, 143);
            this.pImport.Name = "pImport";
            this.pImport.Size = new System.Drawing.Size(651, 453);
            this.pImport.TabIndex = 7;
            this.pImport.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(324, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(304, 136);
            this.label3.TabIndex = 11;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // btnImportFromTextBox
            // 
            this.btnImportFromTextBox.Location = new System.Drawing.Point(428, 225);
            this.btnImportFromTextBox.Name = "btnImportFromTextBox";
            this.btnImportFromTextBox.Size = new System.Drawing.Size(75, 29);
            this.btnImportFromTextBox.TabIndex = 7;
            this.btnImportFromTextBox.Text = "Import";
            this.btnImportFromTextBox.UseVisualStyleBackColor = true;
            this.btnImportFromTextBox.Click += new System.EventHandler(this.btnImportFromTextBox_Click);
            // 
            // txtImport
            // 
            this.txtImport.Location = new System.Drawing.Point(14, 16);
            this.txtImport.Multiline = true;
            this.txtImport.Name = "txtImport";
            this.txtImport.Size = new System.Drawing.Size(277, 417);
            this.txtImport.TabIndex = 0;
            // 
            // frmBulkSMS
            // 
            this.AcceptButton = this.btnAddNewCellNumber;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 628);
            this.Controls.Add(this.pImport);
            this.Controls.Add(this.pMessage);
            this.Controls.Add(this.pList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBulkSMS";
            this.Text = "Send SMS messages to number of cell numbers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBulkSMS_FormClosing);
            this.pList.ResumeLayout(false);
            this.pList.PerformLayout();
            this.pMessage.ResumeLayout(false);
            this.pMessage.PerformLayout();
            this.pImport.ResumeLayout(false);
            this.pImport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnAddNewCellNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lCell;
        private System.Windows.Forms.TextBox txtNewCellNumber;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pList;
        private System.Windows.Forms.Button btnLoadList;
        private System.Windows.Forms.Button btnSaveList;
        private System.Windows.Forms.Button btnSendMessage;
        private System.Windows.Forms.Panel pMessage;
        private System.Windows.Forms.Label lblCredits;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.ProgressBar PBSMS;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLoadMSG;
        private System.Windows.Forms.Button btnSaveMSG;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Panel pImport;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnImportFromTextBox;
        private System.Windows.Forms.TextBox txtImport;
    }
}
