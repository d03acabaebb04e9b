using System.Windows.Forms;

namespace jalbeRix
{
    /// <summary>
    /// A small dialog asking for one line of text; OK or Cancel.
    /// </summary>
    public partial class InputBox : Form
    {
        public InputBox(string lPrompt, string lCaption, string lDefault)
        {
            InitializeComponent();
            this.Text = lCaption;
            this.lblPrompt.Text = lPrompt;
            this.txtInput.Text = lDefault;
        }

        public string InputText
        {
            get { return this.txtInput.Text; }
        }
    }
}
