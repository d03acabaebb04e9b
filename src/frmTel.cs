/*
 * Shows the rows of table tel, sorted by name, in a two-column list. Add inserts a row from the
 * two text boxes, and a double-click deletes the selected row; after each change the list is
 * rebuilt from the database.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ncSystem;

namespace jalbeRix
{
    /// <summary>
    /// The home telephone list, kept in table tel of the main database.
    /// </summary>
    public partial class frmTel : Form
    {
        public frmTel()
        {
            InitializeComponent();
            this.lTel.Columns.Add("Name", 250);
            this.lTel.Columns.Add("Telephone", 150);
            listContacts();
        }

        private void listContacts()
        {
            this.lTel.Items.Clear();
            OleDbDataReader dr = DB.DBView("Select * from tel order by TelName");
            while (dr.Read())
            {
                ListViewItem lwv = new ListViewItem(new string[] { dr["TelName"].ToString(), dr["TelNumber"].ToString() });
                // The row's ID is kept in Tag so a double-click deletes exactly that row, even
                // when two contacts share a name.
                lwv.Tag = dr["ID"];
                this.lTel.Items.Add(lwv);
            }
            dr.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The number is stored as typed, with no format check in this code.
            if (this.txtName.Text == "" || this.txtNumber.Text == "")
            {
                MessageBox.Show("Type in a name and a telephone number please", "Invalid Contact");
                return;
            }
            DB.DBExec("Insert into tel (TelName, TelNumber) values (?, ?)", this.txtName.Text, this.txtNumber.Text);
            this.txtName.Text = "";
            this.txtNumber.Text = "";
            listContacts();
        }

        private void lTel_DoubleClick(object sender, EventArgs e)
        {
            if (this.lTel.SelectedItems.Count == 0) return;   // nothing selected
            // Only the first selected item is deleted, and it is removed without confirmation.
            DB.DBExec("Delete from tel where ID = ?", this.lTel.SelectedItems[0].Tag);
            listContacts();
        }

        private void frmTel_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.myCounter = 0;
            frmMain.mainFront = true;
        }
    }
}
