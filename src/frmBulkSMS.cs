/*
 * Builds a list of ten-digit cell numbers and one message, then sends them as an SMS batch by
 * e-mail through Mail.sendMB_Email to the address in frmMain.jData[4]. The subject carries the
 * un/pw tags and options, and the body has one "number~message~" line per recipient. Before
 * sending, the SMS part count is checked against lblCredits, which Gen.checkSMScredits fills when
 * the form opens and after each successful send. The list and the message are saved to and loaded
 * from fixed files in frmMain.datFolder. Pasted numbers are imported through a hidden panel laid
 * over the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Compression;
using System.IO;
using cysaRen;

namespace jalbeRix
{
    public partial class frmBulkSMS : Form
    {
        public frmBulkSMS()
        {
            InitializeComponent();
            this.lblCredits.Text = cysaRen.Gen.checkSMScredits(frmMain.jData[2],frmMain.jData[3]);
            this.lblLength.Text = "";
            // The import panel is moved onto the list panel's position, so showing it covers the
            // list.
            this.pImport.Left = this.pList.Left;
            this.pImport.Top = this.pList.Top;
        }

        private void frmBulkSMS_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.myCounter = 0;
            frmMain.mainFront = true;
        }

        private void btnAddNewCellNumber_Click(object sender, EventArgs e)
        {
            string s = txtNewCellNumber.Text;
            // A number is added only when it is exactly ten characters and passes
            // Gen.CheckCellNumber. Duplicates are not checked.
            if((s.Length!=10)||(!(Gen.CheckCellNumber(s))))
            {
                MessageBox.Show("Invalid cell number","ERROR");
            }
            else
            {
                this.lCell.Items.Add(s);    
                txtNewCellNumber.Text="";
            }
        }
        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            this.lblLength.Text = this.txtMessage.Text.Length.ToString();
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            if((this.txtMessage.Text=="")||(this.lCell.Items.Count==0))
            {
                MessageBox.Show("You have to type in a message and add recipients","Invalid Data");
            }
            else
            {
                this.lblStatus.Visible = true;
                this.sendSMS();
            }
        }
        private void sendSMS()
        {
            // check credits
            this.Cursor = Cursors.WaitCursor;
            this.PBSMS.Value = 0;
            this.PBSMS.Visible = true;
            this.lblStatus.Text = "... checking SMS credits ...";
            // Credits are parsed from the label text, so they are the balance read when the form
            // opened or after the last successful send.
            int creditCount = cysaRen.Gen.StrInt(this.lblCredits.Text);
            // This is the number of SMS parts for the message at 144 characters per part, one message
            // for each recipient, compared against the credits shown.
            int smsCount = cysaRen.Gen.getSMScount(txtMessage.Text,144) * this.lCell.Items.Count;  // temp max length = 144
            // Example: if getSMScount returns 2 for the text and 5 numbers are listed, 10 credits
            // are needed, and with 8 shown the send is refused.
            if (smsCount > creditCount)
            {
                MessageBox.Show("Not enough SMS credits to send SMS. Please load credits first","NO CREDITS");
            }
            else
            {
            // credits enough
                this.PBSMS.Value = 10;
                this.lblStatus.Text = "... credits ok ... prepare SMS message ...";
                string eBodyMIME = "";
                string eMailHeader = "[un=" + frmMain.jData[2] + "][pw=" + frmMain.jData[3] + "]" +
                "[ack=1]" +   //Request for end SMS message delivery report
                "[fwdmo=1]";  // Forward any MO responses to your client programmer's e-mail address
                //encode message
                string msg = Gen.usePipe(txtMessage.Text);
                // first cell + message
                eBodyMIME = lCell.Items[0].ToString() + "~" + msg + "~";
                for (int i = 1; i < this.lCell.Items.Count; i++)   // to end of cell list
                {
                    eBodyMIME = eBodyMIME + Environment.NewLine + lCell.Items[i].ToString() + "~" + msg + "~";
                }
                this.PBSMS.Value = 20;
                this.lblStatus.Text = "... all ok ... send SMS message ...";
                // send
                // The bar and label are handed to Mail so its send events can update them while
                // the mail goes out.
                bool sentSMS = Mail.sendMB_Email(frmMain.jData[4], eMailHeader, eBodyMIME, "", false, this.PBSMS,this.lblStatus);
                // On failure Mail has already shown its own error, and lblStatus stays visible
                // with its last text. The cursor and bar are reset below either way.
                if (sentSMS)    // update UI if mail sent
                {
                    this.PBSMS.Value = this.PBSMS.Maximum;
                    this.lblCredits.Text = cysaRen.Gen.checkSMScredits(frmMain.jData[2],frmMain.jData[3]);
                    this.lblStatus.Text = "... SMS message sent successfully ...";
                    MessageBox.Show("SMS message sent successfully","COMPLETED");
                    this.lblStatus.Visible = false;
                }
            }
            this.Cursor = Cursors.Default;
            this.PBSMS.Visible = false;
        }

        private void btnSaveList_Click(object sender, EventArgs e)
        {
            if(this.lCell.Items.Count == 0)  return;   // nothing to write
            string s = lCell.Items[0].ToString();
            for(int i = 1; i < this.lCell.Items.Count;i++)
            {
                s = s + Environment.NewLine + lCell.Items[i].ToString();
            }
            // Overwrites list.sms with one number per line, which is the format btnLoadList_Click
            // reads back.
            string fName = frmMain.datFolder + "list.sms";
            System.IO.File.WriteAllText(fName, s);
            MessageBox.Show("List saved","Finish");
        }

        private void btnLoadList_Click(object sender, EventArgs e)
        {
            string fName = frmMain.datFolder + "list.sms";
            if(!System.IO.File.Exists(fName))  return;
            lCell.Items.Clear();
            // Loaded lines replace the list as they are, without the length and CheckCellNumber
            // test used when adding by hand.
            string[] fileContents = System.IO.File.ReadAllLines(fName);
            for (int feedCount = 0; feedCount < fileContents.Length; feedCount++)
                lCell.Items.Add(fileContents[feedCount]);
        }

        private void lCell_DoubleClick(object sender, EventArgs e)
        {
            int i = this.lCell.SelectedIndex;
            if(i == -1) return;   // nothing selected
            this.lCell.Items.RemoveAt(i);
        }

        private void btnSaveMSG_Click(object sender, EventArgs e)
        {
            string s = this.txtMessage.Text;
            if(s == "") return;
            string fName = frmMain.datFolder + "message.sms";
            System.IO.File.WriteAllText(fName, s);
            MessageBox.Show("Message saved","Finish");
        }

        private void btnLoadMSG_Click(object sender, EventArgs e)
        {
            string fName = frmMain.datFolder + "message.sms";
            if(!System.IO.File.Exists(fName))  return;
            this.txtMessage.Text = System.IO.File.ReadAllText(fName);
        }

        private void btnImportFromTextBox_Click(object sender, EventArgs e)
        {
            string txt = txtImport.Text;
            string tempFile = frmMain.datFolder + "temp.sms";
            // Writing the text to temp.sms and reading it back splits it into lines, and spaces
            // are then removed, so "081 555 1234" becomes 0815551234. The list is cleared first,
            // and each invalid line gets its own message box and is left out.
            System.IO.File.WriteAllText(tempFile,txt);
            lCell.Items.Clear();
            string a = "";
            string[] fileContents = System.IO.File.ReadAllLines(tempFile);
            for (int i = 0; i < fileContents.Length; i++)
            {
                a = fileContents[i];
                a = a.Replace(" ","");
                if((a.Length!=10)||(!(Gen.CheckCellNumber(a))))
                {
                    MessageBox.Show("Invalid cell number = "+a,"ERROR");
                }
                else lCell.Items.Add(a);
            }
            pImport.Visible = false;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            this.txtImport.Text = "";
            this.pImport.Visible = true;
        }
    }
}
