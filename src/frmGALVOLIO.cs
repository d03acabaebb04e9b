using System;
using System.Windows.Forms;
using ncSystem;

namespace jalbeRix
{
    /// <summary>
    /// Edits the SMS settings of record 1, stored encoded: D2 account user name, D3 its password
    /// and D4 the SMS gateway's e-mail address.
    /// </summary>
    public partial class frmGALVOLIO : Form
    {
        public frmGALVOLIO()
        {
            InitializeComponent();
            this.txtSMSUser.Text = frmMain.jData[2];
            this.txtSMSPassword.Text = frmMain.jData[3];
            this.txtGateway.Text = frmMain.jData[4];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DB.DBExec("Update jalbeRix set D2 = ?, D3 = ?, D4 = ? where ID = 1",
                Gen.Text2Encrypt(this.txtSMSUser.Text), Gen.Text2Encrypt(this.txtSMSPassword.Text), Gen.Text2Encrypt(this.txtGateway.Text));
            frmMain.jData[2] = this.txtSMSUser.Text;
            frmMain.jData[3] = this.txtSMSPassword.Text;
            frmMain.jData[4] = this.txtGateway.Text;
            MessageBox.Show("Settings saved", "Finish");
        }

        private void frmGALVOLIO_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.myCounter = 0;
            frmMain.mainFront = true;
        }
    }
}
