using System.ComponentModel;

namespace jalbeRix
{
	/// <summary>
	/// Compacts an Access database: it copies the file into c:\temp, compacts that copy and writes
	/// the result back over the original.
	/// </summary>
	public class frmCompact : global::System.Windows.Forms.Form
	{
		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.TextBox txtDB;

		private global::System.Windows.Forms.Button btnBrowse;

		private global::System.Windows.Forms.ToolTip toolTip1;

		private global::System.Windows.Forms.Label lblNewSize;

		private global::System.Windows.Forms.Label lblCurrentSize;

		private global::System.Windows.Forms.Label label21;

		private global::System.Windows.Forms.Label label20;

		private global::System.Windows.Forms.Button Compact_Database;

		private global::System.Windows.Forms.Label lblPassword;

		private global::System.Windows.Forms.TextBox txtPassword;

		private global::System.Windows.Forms.CheckBox chkPassword;

		private global::System.Windows.Forms.CheckBox chk360;

		private global::System.Windows.Forms.PictureBox pictureBox1;

		private global::System.Windows.Forms.Label label1;
		private global::System.ComponentModel.IContainer components = null;
		public frmCompact()
		{
			InitializeComponent();
			// Clears the designer placeholder texts so the form opens empty.
			txtPassword.Text = "";
			txtDB.Text = "";
			lblNewSize.Text = "";
			lblCurrentSize.Text = "";
		}

		/// <summary>
		/// Bytes with thousands separators, for example 1234567 as "1,234,567" under an en-US
		/// culture; "????" when the file is missing.
		/// </summary>
		public string GetFileSize(string FN)
		{
			if (global::System.IO.File.Exists(FN))
			{
				var NewFile = new global::System.IO.FileInfo(FN);
				return NewFile.Length.ToString("#,###0");
			}
			else
				return "????";
		}

		private void btnBrowse_Click(object sender, global::System.EventArgs e)
		{
			var openFileDlg = new global::System.Windows.Forms.OpenFileDialog();
			openFileDlg.DefaultExt = "*.MDB;*.accdb";
			openFileDlg.Filter = "Database files|*.mdb;*.accdb";
			openFileDlg.Title = "Select Excel File";

			if (openFileDlg.ShowDialog() != global::System.Windows.Forms.DialogResult.Cancel)
			{
				txtDB.Text = openFileDlg.FileName;
				lblCurrentSize.Text = GetFileSize(openFileDlg.FileName);
				lblNewSize.Text = "";
			}
			else
				txtDB.Text = "";
		}

		/// <summary>
		/// The last length characters, or the whole string when it is shorter: ("DATA.ACCDB", 5)
		/// gives "ACCDB".
		/// </summary>
		private string myRight(string param, int length)
		{
			if (length > param.Length)
				return param;
			else
				return param.Substring(param.Length - length, length);
		}

		private bool compact2007(string sourceFile, string targetFile, string password)
		{
			// DAO needs a free target name; a delete that leaves the file in place stops here.
			if (global::System.IO.File.Exists(targetFile))
			{
				global::System.IO.File.Delete(targetFile);
				if (global::System.IO.File.Exists(targetFile))
				{
					global::System.Windows.Forms.MessageBox.Show("Cannot delete target file: " + targetFile, "File Delete Error");
					return false;
				}
			}
			var DBE = new Microsoft.Office.Interop.Access.Dao.DBEngine();

			try
			{
				if (password == "")
				{
					DBE.CompactDatabase(sourceFile, targetFile, null, null, null);
				}
				else
				{
					// The password goes to both destination and source, so the compacted file
					// keeps the same password.
					DBE.CompactDatabase(sourceFile, targetFile, ";pwd=" + password, null, ";pwd=" + password);
				}
			}
			catch (global::System.Exception f)
			{
				global::System.Windows.Forms.MessageBox.Show(f.Message, "FILE COMPACT ERROR");
				return false;
			}
			return true;
		}

		private bool compact2003(string sourceFile, string targetFile, string password)
		{
			var sourceStr = "";
			var targetStr = "";

			var jro = new JRO.JetEngine();
			if (password == "")
			{
				sourceStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sourceFile;
				targetStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + targetFile;
			}
			else
			{
				// The same password is set in both strings, so the compacted file keeps it. The
				// caller deletes the target beforehand.
				sourceStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sourceFile + ";Jet OLEDB:Database Password=" + password;
				targetStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + targetFile + ";Jet OLEDB:Database Password=" + password;
			}

			try
			{
				jro.CompactDatabase(sourceStr, targetStr);
				return true;
			}
			catch (global::System.Exception f)
			{
				global::System.Windows.Forms.MessageBox.Show(f.Message, "FILE COMPACT ERROR");
				return false;
			}

		}

		private void Compact_Database_Click(object sender, global::System.EventArgs e)
		{
			// All work happens in this fixed folder; the selected file is never compacted in
			// place.
			var tempFolder = "c:\\temp\\";
			if (!global::System.IO.Directory.Exists(tempFolder))
			{
				global::System.IO.Directory.CreateDirectory(tempFolder);
				if (!global::System.IO.Directory.Exists(tempFolder))
				{
					global::System.Windows.Forms.MessageBox.Show("Cannot create 'c:\\temp'", "Temp Folder Error");
					global::System.Windows.Forms.Application.Exit();
				}
			}

			if (chkPassword.Checked && txtPassword.Text == "")
			{
				global::System.Windows.Forms.MessageBox.Show("You selected Password, but have not entered the password?", "Inbvalid Password");
			}
			else
			{
				// With the box unchecked, any typed password is discarded and not applied.
				if (!chkPassword.Checked)
					txtPassword.Text = "";

				var sourceFile = txtDB.Text;

				var sExt = ".MDB";
				// The temp files take the source's extension: "Shop.accdb" gives ".ACCDB", any
				// other name ".MDB".
				if (myRight(sourceFile.ToUpper(), 5) == "ACCDB")
					sExt = ".ACCDB";

				var tempCompacted = tempFolder + "COMPACTED" + sExt;

				var NowDate = global::System.DateTime.Now;
				// The working copy is named year-month-day with two-digit month and day.
				var TempDB = NowDate.Year.ToString() + "-" + NowDate.Month.ToString("00") + "-" + NowDate.Day.ToString("00") + sExt;

				// Leftovers from an earlier run are deleted, since File.Copy without overwrite
				// throws when the target exists.
				if (global::System.IO.File.Exists(tempCompacted))
					global::System.IO.File.Delete(tempCompacted);

				TempDB = tempFolder + TempDB;
				if (global::System.IO.File.Exists(TempDB))
					global::System.IO.File.Delete(TempDB);

				// Only this copy is compacted, so a failed compaction leaves the original
				// untouched.
				try
				{
					global::System.IO.File.Copy(sourceFile, TempDB);
				}
				catch (global::System.Exception f)
				{
					global::System.Windows.Forms.MessageBox.Show(f.Message, "Copy Error");
					return;
				}
				if (!global::System.IO.File.Exists(TempDB))
				{
					global::System.Windows.Forms.MessageBox.Show("Cannot copy selected database to temp folder?", "Copy Error");
					global::System.Windows.Forms.Application.Exit();
				}

				var isGood = false;
				// Names ending in MDB go to Jet through JRO, all others to DAO.
				if (myRight(sourceFile.ToUpper(), 3) == "MDB")
					isGood = compact2003(TempDB, tempCompacted, txtPassword.Text);
				else
					isGood = compact2007(TempDB, tempCompacted, txtPassword.Text);

				if (isGood)
				{
					// The original is overwritten only after success; the dated copy stays in
					// c:\temp.
					global::System.IO.File.Copy(tempCompacted, sourceFile, true);
					lblNewSize.Text = GetFileSize(sourceFile);
					global::System.Windows.Forms.MessageBox.Show("Successfully Compacted Databse", "SUCCESS");
				}

			}

		}

		private void frmCompact_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			// Runs however the form is closed, resetting frmMain.myCounter and mainFront.
			frmMain.myCounter = 0;
			frmMain.mainFront = true;
		}

		private void frmCompact_Load(object sender, global::System.EventArgs e)
		{
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmCompact));
			label2 = new global::System.Windows.Forms.Label();
			txtDB = new global::System.Windows.Forms.TextBox();
			btnBrowse = new global::System.Windows.Forms.Button();
			toolTip1 = new global::System.Windows.Forms.ToolTip(components);
			lblNewSize = new global::System.Windows.Forms.Label();
			lblCurrentSize = new global::System.Windows.Forms.Label();
			label21 = new global::System.Windows.Forms.Label();
			label20 = new global::System.Windows.Forms.Label();
			Compact_Database = new global::System.Windows.Forms.Button();
			lblPassword = new global::System.Windows.Forms.Label();
			txtPassword = new global::System.Windows.Forms.TextBox();
			chkPassword = new global::System.Windows.Forms.CheckBox();
			chk360 = new global::System.Windows.Forms.CheckBox();
			pictureBox1 = new global::System.Windows.Forms.PictureBox();
			label1 = new global::System.Windows.Forms.Label();
			((global::System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			SuspendLayout();
			//label2
			label2.AutoSize = true;
			label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			label2.Location = new global::System.Drawing.Point(21, 301);
			label2.Name = "label2";
			label2.Size = new global::System.Drawing.Size(208, 16);
			label2.TabIndex = 32;
			label2.Text = "Select database to Compact:";
			//txtDB
			txtDB.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			txtDB.Location = new global::System.Drawing.Point(235, 298);
			txtDB.Name = "txtDB";
			txtDB.Size = new global::System.Drawing.Size(576, 22);
			txtDB.TabIndex = 31;
			txtDB.Text = "txtDB";
			//btnBrowse
			btnBrowse.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			btnBrowse.Location = new global::System.Drawing.Point(817, 298);
			btnBrowse.Name = "btnBrowse";
			btnBrowse.Size = new global::System.Drawing.Size(34, 23);
			btnBrowse.TabIndex = 30;
			btnBrowse.Text = "...";
			toolTip1.SetToolTip(btnBrowse, "Browse for the database file");
			btnBrowse.UseVisualStyleBackColor = true;
			btnBrowse.Click += new global::System.EventHandler(btnBrowse_Click);
			//lblNewSize
			lblNewSize.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			lblNewSize.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblNewSize.Location = new global::System.Drawing.Point(336, 461);
			lblNewSize.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			lblNewSize.Name = "lblNewSize";
			lblNewSize.Size = new global::System.Drawing.Size(195, 19);
			lblNewSize.TabIndex = 90;
			lblNewSize.Text = "lblNewSize";
			lblNewSize.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			//lblCurrentSize
			lblCurrentSize.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			lblCurrentSize.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblCurrentSize.Location = new global::System.Drawing.Point(336, 427);
			lblCurrentSize.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			lblCurrentSize.Name = "lblCurrentSize";
			lblCurrentSize.Size = new global::System.Drawing.Size(195, 19);
			lblCurrentSize.TabIndex = 89;
			lblCurrentSize.Text = "lblCurrentSize";
			lblCurrentSize.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			//label21
			label21.Font = new global::System.Drawing.Font("Calibri", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			label21.Location = new global::System.Drawing.Point(110, 461);
			label21.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			label21.Name = "label21";
			label21.Size = new global::System.Drawing.Size(196, 20);
			label21.TabIndex = 88;
			label21.Text = "New size of database:";
			label21.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//label20
			label20.Font = new global::System.Drawing.Font("Calibri", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			label20.Location = new global::System.Drawing.Point(77, 423);
			label20.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			label20.Name = "label20";
			label20.Size = new global::System.Drawing.Size(230, 23);
			label20.TabIndex = 87;
			label20.Text = "Current size of database:";
			label20.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			//Compact_Database
			Compact_Database.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			Compact_Database.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("Compact_Database.Image");
			Compact_Database.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			Compact_Database.Location = new global::System.Drawing.Point(723, 390);
			Compact_Database.Margin = new global::System.Windows.Forms.Padding(4);
			Compact_Database.Name = "Compact_Database";
			Compact_Database.Size = new global::System.Drawing.Size(128, 90);
			Compact_Database.TabIndex = 91;
			Compact_Database.Text = "COMPACT\r\nNOW";
			Compact_Database.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			Compact_Database.UseVisualStyleBackColor = true;
			Compact_Database.Click += new global::System.EventHandler(Compact_Database_Click);
			//lblPassword
			lblPassword.AutoSize = true;
			lblPassword.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			lblPassword.Location = new global::System.Drawing.Point(232, 361);
			lblPassword.Name = "lblPassword";
			lblPassword.Size = new global::System.Drawing.Size(82, 13);
			lblPassword.TabIndex = 92;
			lblPassword.Text = "PASSWORD:";
			//txtPassword
			txtPassword.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			txtPassword.Location = new global::System.Drawing.Point(320, 358);
			txtPassword.Name = "txtPassword";
			txtPassword.Size = new global::System.Drawing.Size(217, 20);
			txtPassword.TabIndex = 93;
			txtPassword.Text = "txtPassword";
			//chkPassword
			chkPassword.AutoSize = true;
			chkPassword.Location = new global::System.Drawing.Point(543, 360);
			chkPassword.Name = "chkPassword";
			chkPassword.Size = new global::System.Drawing.Size(93, 17);
			chkPassword.TabIndex = 94;
			chkPassword.Text = "Use password";
			chkPassword.UseVisualStyleBackColor = true;
			//chk360
			chk360.AutoSize = true;
			chk360.Location = new global::System.Drawing.Point(584, 326);
			chk360.Name = "chk360";
			chk360.Size = new global::System.Drawing.Size(115, 17);
			chk360.TabIndex = 95;
			chk360.Text = "Use DAO 360 DLL";
			chk360.UseVisualStyleBackColor = true;
			chk360.Visible = false;
			//pictureBox1
			pictureBox1.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			pictureBox1.Location = new global::System.Drawing.Point(396, 12);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new global::System.Drawing.Size(455, 191);
			pictureBox1.TabIndex = 96;
			pictureBox1.TabStop = false;
			//label1
			label1.Font = new global::System.Drawing.Font("Calibri", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			label1.Location = new global::System.Drawing.Point(22, 12);
			label1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			label1.Name = "label1";
			label1.Size = new global::System.Drawing.Size(381, 277);
			label1.TabIndex = 97;
			label1.Text = componentResourceManager.GetString("label1.Text");
			label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			//frmCompact
			AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new global::System.Drawing.Size(885, 508);
			Controls.Add(pictureBox1);
			Controls.Add(label1);
			Controls.Add(chk360);
			Controls.Add(chkPassword);
			Controls.Add(txtPassword);
			Controls.Add(lblPassword);
			Controls.Add(lblNewSize);
			Controls.Add(lblCurrentSize);
			Controls.Add(label21);
			Controls.Add(label20);
			Controls.Add(Compact_Database);
			Controls.Add(label2);
			Controls.Add(txtDB);
			Controls.Add(btnBrowse);
			Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "frmCompact";
			StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "GALVOLIO IT INTEGRATION - COMPACT UTILITY PROGRAM";
			FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(frmCompact_FormClosing);
			Load += new global::System.EventHandler(frmCompact_Load);
			((global::System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
