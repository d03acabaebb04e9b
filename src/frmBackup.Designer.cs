namespace jalbeRix
{
    partial class frmBackup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackup));
            this.btnListFiles = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.lFiles = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnReadFolders = new System.Windows.Forms.Button();
            this.lblCurrentFolder = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnListFiles
            // 
            this.btnListFiles.Location = new System.Drawing.Point(11, 53);
            this.btnListFiles.Name = "btnListFiles";
            this.btnListFiles.Size = new System.Drawing.Size(124, 23);
            this.btnListFiles.TabIndex = 0;
            this.btnListFiles.Text = "Read Files";
            this.btnListFiles.UseVisualStyleBackColor = true;
            this.btnListFiles.Click += new System.EventHandler(this.btnListFiles_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Start folder:";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(11, 24);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(143, 20);
            this.txtFolder.TabIndex = 3;
            // 
            // lFiles
            // 
            this.lFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lFiles.FullRowSelect = true;
            this.lFiles.Location = new System.Drawing.Point(157, 53);
            this.lFiles.Name = "lFiles";
            this.lFiles.Size = new System.Drawing.Size(708, 378);
            this.lFiles.SmallImageList = this.imageList1;
            this.lFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lFiles.TabIndex = 4;
            this.lFiles.UseCompatibleStateImageBehavior = false;
            this.lFiles.View = System.Windows.Forms.View.Details;
            this.lFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lFiles_ColumnClick);
            this.lFiles.DoubleClick += new System.EventHandler(this.lFiles_DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "files");
            this.imageList1.Images.SetKeyName(1, "folder");
            // 
            // btnReadFolders
            // 
            this.btnReadFolders.Location = new System.Drawing.Point(11, 82);
            this.btnReadFolders.Name = "btnReadFolders";
            this.btnReadFolders.Size = new System.Drawing.Size(124, 23);
            this.btnReadFolders.TabIndex = 5;
            this.btnReadFolders.Text = "Read Folders";
            this.btnReadFolders.UseVisualStyleBackColor = true;
            this.btnReadFolders.Click += new System.EventHandler(this.btnReadFolders_Click);
            // 
            // lblCurrentFolder
            // 
            this.lblCurrentFolder.BackColor = System.Drawing.Color.White;
            this.lblCurrentFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentFolder.Location = new System.Drawing.Point(157, 24);
            this.lblCurrentFolder.Name = "lblCurrentFolder";
            this.lblCurrentFolder.Size = new System.Drawing.Size(708, 20);
            this.lblCurrentFolder.TabIndex = 6;
            this.lblCurrentFolder.Text = "lblCurrentFolder";
            this.lblCurrentFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrentFolder.Click += new System.EventHandler(this.lblCurrentFolder_Click);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(38, 139);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(40, 13);
            this.lblTime.TabIndex = 7;
            this.lblTime.Text = "lblTime";
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 443);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblCurrentFolder);
            this.Controls.Add(this.btnReadFolders);
            this.Controls.Add(this.lFiles);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnListFiles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBackup";
            this.Text = "Folder Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBackup_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnListFiles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.ListView lFiles;
        private System.Windows.Forms.Button btnReadFolders;
        private System.Windows.Forms.Label lblCurrentFolder;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ImageList imageList1;
    }
}
