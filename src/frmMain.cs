/*
 * Main menu form that checks the machine, loads shared settings, then opens tool windows as MDI
 * children. The constructor runs Initializing, which checks folders, regional formats, the local
 * .dat file, the database and the login, in that order, and stops at the first failure with a
 * message; that failure leaves formLoaded false, so frmMain_Shown closes the form. Most state
 * lives in public static fields that other forms read. Each menu tile resets myCounter and clears
 * mainFront, and timer1_Tick uses both to decide when to show or hide all tiles.
 */
using System;
using System.Globalization;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using MailBee.SmtpMail;
using System.Net.Mail;

namespace jalbeRix
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		public static string galvolioFolder = "c:\\galvolio\\";
		public static string tempFolder = galvolioFolder + "temp\\";
		public static string NewLine = Environment.NewLine;
		/// <summary>
		/// Holds 150 local values that are read from and written back to the .dat file; slots are
		/// "0" until set.
		/// </summary>
		public static string[] jLocal = new string[150];
		public static string nPassword = "";

		public static OleDbDataReader j_dr;
		public static OleDbConnection j_conn;
		public static string MySQL;
		public static string AppName = Application.ProductName;

		public static string jCurrentDir;
		public static string jDAT;
		public static string jMainDir;
		public static string jMainDB;
		public static string[] jData = null;
		public static string[] jPWD = null;

		public static string tempString;
		public static string fLogo;
		public static int secLevel;
		public static string datFolder;
		public static string sDateFormat;
		public static string jBackupFolder;
		public static string xSchoolName;
		public static string xSpecialNote;
		public static string xPrincipal;
		public static DateTime xLastRun;

		public static string sFTPURL = "kyu?44963<736:936:64myyuithx4";
		public static string fSQL = "";
		public static string eSQL = "";
		public static string cSQL = "";
		public static int dbResetCounter = 0;
		public static int dbCounter = 0;
		public static bool formLoaded = false;
		public static bool mainFront = true;
		public static int myCounter = 0;

		/// <summary>
		/// Set to true to show a message box at each stage of Initializing.
		/// </summary>
		private bool testON = false;

		public frmMain()
		{
			this.InitializeComponent();
			// Initializing returns "" on success or a message for the first check that failed.
			string errMsg = this.Initializing();
			if (errMsg != "")
			{
				MessageBox.Show(errMsg, "Contact your system administrator");
				formLoaded = false;
			}
			// This runs even when initialization failed.
			ncSystem.Gen.getstatusdata();
		}

		private string Initializing()
		{
			if (testON) MessageBox.Show("Beginning of Init Utilities");

			//OBTAIN THE MAIN FOLDER DATA
			nPassword = Properties.Settings.Default.AdminPassword;
			string lMsg = "Cannot create: " + galvolioFolder;
			// The true argument is passed for each required folder; any failure ends
			// initialization with that folder's message.
			if (!ncSystem.Gen.checkifFOLDERExists(galvolioFolder, true)) return lMsg;
			lMsg = "Cannot create: " + tempFolder;
			if (!ncSystem.Gen.checkifFOLDERExists(tempFolder, true)) return lMsg;
			datFolder = galvolioFolder + AppName + "\\";
			lMsg = "Cannot create: " + datFolder;
			if (!ncSystem.Gen.checkifFOLDERExists(datFolder, true)) return lMsg;
			jMainDir = ncSystem.Gen.GetCurrDir();
			if (testON) MessageBox.Show("All folders exist");
			
			sDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			// Only these two short date patterns are accepted; any other pattern exits the
			// application.
			if (sDateFormat != "dd/MM/yyyy" & sDateFormat != "yyyy/MM/dd")
			{
				MessageBox.Show("Your Computer Short date format is incorrect" + NewLine + "Should be: 'dd/MM/yyyy' or 'yyyy/MM/dd'", "DATE FORMAT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Application.Exit();
				return "Incorrect regional settings";
			}
			string jDecimalSep = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
			if (jDecimalSep != ".")
			{
				MessageBox.Show("Your Computer Currency Decimal separator is incorrect. Set to a point (.) please", "CURRENTCY FORMAT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Application.Exit();
				return "Incorrect regional settings";
			}
			jDecimalSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if (jDecimalSep != ".")
			{
				MessageBox.Show("Your Computer Number Decimal separator is incorrect. Set to a point (.) please", "CURRENTCY FORMAT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Application.Exit();
				return "Incorrect regional settings";
			}

			fLogo = "c:\\" + AppName + "\\Logo.jpg";

			DateTime fc = DateTime.Now;
			if (fc.Month == 2 && fc.Year == 2020)
			{
				return "INTERNAL ERROR 1802" + NewLine + "Download latest version of jalbeRix at: 'www.galvolio.example' ";
			}

			// jDAT is first used for the folder under the drive root; it is reassigned below to
			// the .dat file path.
			jDAT = "c:\\" + AppName + "\\";
			if (!System.IO.Directory.Exists(jDAT))
			{
				System.IO.Directory.CreateDirectory(jDAT);
				if (!System.IO.Directory.Exists(jDAT))
				{
					return "Cannot find " + jDAT + " folder. I tried to create it." + NewLine + "Make sure you have authorisation on this computer to create the folder";
				}
			}
			// A new .dat file gets 150 lines of "0" before it is read back.
			jDAT = datFolder + AppName + ".dat";
			if (!ncSystem.Gen.FileExists(jDAT))
			{
				for (int i = 0; i < jLocal.Length; i++)
				{
					jLocal[i] = "0";
				}
				System.IO.File.WriteAllLines(jDAT, jLocal);
				if (!ncSystem.Gen.FileExists(jDAT))
				{
					return "Cannot create " + jDAT + NewLine + "Make sure you have authorisation on this computer to create the DAT file";
				}
			}
			jLocal = System.IO.File.ReadAllLines(jDAT);
			// Shorter files are padded, and empty or new slots become "0". For example, a 120-line
			// file is resized to 150, and slots 120 to 149 are set to "0".
			if (jLocal.Length < 150) Array.Resize(ref jLocal, 150);
			for (int i = 0; i <= jLocal.Length - 1; i++)
			{
				if (string.IsNullOrEmpty(jLocal[i])) jLocal[i] = "0";
			}

			//OBTAIN THE DATABASES
			jMainDB = jMainDir + AppName + ".accdb";
			if (!System.IO.File.Exists(jMainDB))
			{
				return "Cannot find " + jMainDB + ". It is the main database. Make sure it is in the same folder as the EXE file";
			}

			if (!ncSystem.DB.DBConn(jMainDB))
			{
				return "Canot open the database from: " + jMainDB;
			}
			else
			{
				if (testON) MessageBox.Show("DB file opned correctly");
			}


			// Loads the passwords and record values that Login and other forms use, so it must run
			// before Login.
			if (!setUtilitiesDetails())
			{
				return "Initial data not loaded";
			}

			this.Text = AppName + "  {Version: " + Application.ProductVersion + "}   [Data file: " + jMainDir + "]";
			// Login sets secLevel; 0 means access is refused and the form will close on Shown.
			Login();
			if (secLevel == 4) lblGalvolio.Visible = true;
			if (secLevel == 0)
			{
				return "Security check falied";
			}
			else
			{
				this.Focus();
				formLoaded = true;
				return "";
			}


		}

		/// <summary>
		/// Level 4 is granted when a certain file exists; otherwise the splash dialog checks the
		/// passwords in jPWD and reports the level.
		/// </summary>
		private void Login()
		{
			secLevel = 0;
			string j_fSecurity = ncSystem.Gen.Encrypt2Text("h?aayjruaaofunj3stq");
			if (System.IO.File.Exists(j_fSecurity))
			{
				secLevel = 4;
			}
			else
			{
				frmSplash xFrm = new frmSplash(jPWD);
				xFrm.ShowDialog();
				secLevel = xFrm.MyLevel;
			}
		}

		private bool setUtilitiesDetails()
		{
			bool didLoad = true;
			// Only indices 1 to 3 of jPWD are filled; index 0 and 4 stay null.
			jPWD = new string[5];

			// jData indices 1 to 7 are decoded with Encrypt2Text, 10 to 15 are stored as read, and
			// 0, 8 and 9 stay null.
			jData = new string[16];
			jPWD[1] = Properties.Settings.Default.Level1Password;
			jPWD[2] = Properties.Settings.Default.Level2Password;
			jPWD[3] = Properties.Settings.Default.Level3Password;


			// The shared reader is closed before it is replaced, because only one reader is kept
			// at a time.
			if (j_dr != null) j_dr.Close();
			j_dr = ncSystem.DB.DBView("Select * from jalbeRix where ID = 1");
			// Only the row with ID 1 is read; without it the method returns false.
			if (j_dr.Read())
			{
				jData[1] = ncSystem.Gen.Encrypt2Text(j_dr["D1"].ToString());
				jData[2] = ncSystem.Gen.Encrypt2Text(j_dr["D2"].ToString());
				jData[3] = ncSystem.Gen.Encrypt2Text(j_dr["D3"].ToString());
				jData[4] = ncSystem.Gen.Encrypt2Text(j_dr["D4"].ToString());
				jData[5] = ncSystem.Gen.Encrypt2Text(j_dr["D5"].ToString());
				jData[6] = ncSystem.Gen.Encrypt2Text(j_dr["D6"].ToString());
				jData[7] = ncSystem.Gen.Encrypt2Text(j_dr["D7"].ToString());
				jData[10] =  j_dr["D10"].ToString();
				jData[11] =  j_dr["D11"].ToString();
				jData[12] =  j_dr["D12"].ToString();
				jData[13] =  j_dr["D13"].ToString();
				jData[14] =  j_dr["D14"].ToString();
				jData[15] = j_dr["D15"].ToString();
			}
			else
			{
				MessageBox.Show("Cannot find the jalbeRix record in database. Request a new jalbeRix database", "Data Record Error");
				didLoad = false;
			}

			return didLoad;
		}

		private void lblCompact_Click(object sender, EventArgs e)
		{
			myCounter = 0;
			frmCompact x = new frmCompact();
			x.MdiParent = this;
			x.Show();
			mainFront = false;
		}

		private void lblTel_Click(object sender, EventArgs e)
		{
			myCounter = 0;
			frmTel x = new frmTel();
			x.MdiParent = this;
			x.Show();
			mainFront = false;

		}

		private void lblFileSearch_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Only available in next version", "Contact GALVOLIO");
		}

		/// <summary>
		/// With the WinForms default Interval of 100 ms, each tick adds 1. When mainFront is set
		/// and the count passes 5, every tile is shown, including the two that the designer starts
		/// hidden.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			myCounter++;
			if (mainFront && myCounter > 5)
			{
				lblConfig.Visible = true;
				lblCompact.Visible = true;
				lblTextToEncrypt.Visible = true;
				lblEncryptToText.Visible = true;
				lblBulkSMS.Visible = true;
				lblExit.Visible = true;
				lblBG.Visible = true;
				lblTel.Visible = true;
				lblUpdate.Visible = true;
				lblGalvolio.Visible = true;
				lblTimer.Visible = true;
				lblBackup.Visible = true;
			}
			// Once a child form has opened, the count restarts at 0 and all tiles hide after 11
			// ticks, about 1.1 seconds.
			if (!mainFront && myCounter > 10)
			{
				lblConfig.Visible = false;
				lblCompact.Visible = false;
				lblTextToEncrypt.Visible = false;
				lblEncryptToText.Visible = false;
				lblBulkSMS.Visible = false;
				lblExit.Visible = false;
				lblTel.Visible = false;
				lblBG.Visible = false;
				lblUpdate.Visible = false;
				lblGalvolio.Visible = false;
				lblTimer.Visible = false;
				lblBackup.Visible = false;
			}
		}

		private void lblBackup_Click(object sender, EventArgs e)
		{
			myCounter = 0;
			frmBackup x = new frmBackup();
			x.MdiParent = this;
			x.Show();
			mainFront = false;
		}

		private void lblTextToEncrypt_Click(object sender, EventArgs e)
		{
			// jInput returns "" on cancel, so the length check skips the conversion.
			string text = jInput("Text string", "T->E", "");
			if (text.Length>0)
			{
				// The result is shown in an input box so it can be copied; the return value is
				// ignored.
				jInput("CONVERTED STRING", "ENCRYPTED", ncSystem.Gen.Text2Encrypt(text));
			}
		}
		private void lblEncryptToText_Click(object sender, EventArgs e)
		{
			string text = jInput("Encrypted string", "E->T", "");
			if (text.Length > 0)
			{
				jInput("CONVERTED STRING", "TEXT", ncSystem.Gen.Encrypt2Text(text));
			}
		}

		private void lblExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void lblConfig_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

        private void lblBulkSMS_Click(object sender, EventArgs e)
        {
            myCounter = 0;
            frmBulkSMS x = new frmBulkSMS();
            x.MdiParent = this;
            x.Show();
            mainFront = false;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves jLocal only if the .dat file still exists, so values changed by other forms
            // persist between runs.
            if (ncSystem.Gen.FileExists(jDAT)) File.WriteAllLines(jDAT, jLocal);
        }

        private void lblGalvolio_Click(object sender, EventArgs e)
        {
            // Users below level 4 must enter the admin password from settings; a wrong entry or a
            // cancel returns without opening the form.
            if (secLevel < 4)
            {
                string j_password = jPassword("Password", "PASSWORD CONTROL");
                if (j_password != nPassword) return;
            }
            myCounter = 0;
            frmGALVOLIO x = new frmGALVOLIO();
            x.MdiParent = this;
            x.Show();
            mainFront = false;
        }

        private void lblConfig_Click(object sender, EventArgs e)
        {
            myCounter = 0;
            frmConfig x = new frmConfig();
            x.MdiParent = this;
            x.Show();
            mainFront = false;
        }

        private void lblUpdate_Click(object sender, EventArgs e)
        {
            // The update window opens only after the connectivity check passes.
            if (!ncSystem.Gen.CheckForInternetConnection(true))
            {
                MessageBox.Show("No Internet connectivity?", "INTERNET DISCONNECTED");
                return;
            }
            myCounter = 0;
            frmUpdate x = new frmUpdate();
            x.MdiParent = this;
            x.Show();
            mainFront = false;
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Closes the form here because the constructor could not cancel its own display when
            // initialization failed.
            if (!formLoaded) Close();
        }

        private void lblTimer_Click(object sender, EventArgs e)
        {
            myCounter = 0;
            frmTimer x = new frmTimer();
            x.MdiParent = this;
            x.Show();
            mainFront = false;
        }

        /// <summary>
        /// Shows a modal input box and returns its text, or "" when the dialog is not closed with
        /// OK.
        /// </summary>
        public static string jInput(string lPrompt, string lCaption, string lDefault)
        {
            using (InputBox frm = new InputBox(lPrompt, lCaption, lDefault))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return frm.InputText;
                }
                else
                {
                    return "";
                }
        }

        /// <summary>
        /// Same pattern as jInput for a password box; a cancel returns "", which fails the password
        /// comparison.
        /// </summary>
        public static string jPassword(string lPrompt, string lCaption)
        {
            using (Password frm = new Password(lPrompt, lCaption))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return frm.InputPassword;
                }
                else
                {
                    return "";
                }
        }

    }
}
