/*
 * Loads the mail settings cached in frmMain.jData slots 10 to 14 into the text boxes. On Save it
 * writes them to record 1 of table jalbeRix and copies them back into the same slots.
 */
using System;
using System.Windows.Forms;
using cysaRen;

namespace jalbeRix
{
    /// <summary>
    /// Edits the mail settings of record 1: D10 sender address, D11 SMTP server, D12 user name,
    /// D13 password and D14 port.
    /// </summary>
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
            this.txtFrom.Text = frmMain.jData[10];
            this.txtServer.Text = frmMain.jData[11];
            this.txtUser.Text = frmMain.jData[12];
            this.txtPassword.Text = frmMain.jData[13];
            this.txtPort.Text = frmMain.jData[14];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Gen.StrInt returns 0 for text that is not a whole number. So "abc", an empty box,
            // "0" and negatives such as "-5" are all refused before anything is written.
            if (Gen.StrInt(this.txtPort.Text) <= 0)
            {
                MessageBox.Show("The port must be a number", "Invalid Port");
                return;
            }
            // The ? placeholders are filled by position, so the argument order must stay D10 to
            // D14.
            ncSystem.DB.DBExec("Update jalbeRix set D10 = ?, D11 = ?, D12 = ?, D13 = ?, D14 = ? where ID = 1",
                this.txtFrom.Text, this.txtServer.Text, this.txtUser.Text, this.txtPassword.Text, this.txtPort.Text);
            // The cache is updated only after the database write, so other forms reading jData see
            // what was stored.
            frmMain.jData[10] = this.txtFrom.Text;
            frmMain.jData[11] = this.txtServer.Text;
            frmMain.jData[12] = this.txtUser.Text;
            frmMain.jData[13] = this.txtPassword.Text;
            frmMain.jData[14] = this.txtPort.Text;
            MessageBox.Show("Settings saved", "Finish");
        }

        private void frmConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.myCounter = 0;
            frmMain.mainFront = true;
        }
    }
}
