using System;
using System.Windows.Forms;

namespace jalbeRix
{
    /// <summary>
    /// The log-in dialog: the typed password gives the security level.
    /// </summary>
    public class frmSplash : Password
    {
        private readonly string[] jPWD;

        public frmSplash(string[] jPWD) : base("Password:", frmMain.AppName)
        {
            this.jPWD = jPWD;
            this.btnCancel.Visible = false;
        }

        /// <summary>
        /// The index 1..3 of jPWD that equals the typed password; 0 for anything else or when the
        /// dialog was closed.
        /// </summary>
        public int MyLevel
        {
            get
            {
                if (this.DialogResult != DialogResult.OK) return 0;
                return Math.Max(0, Array.IndexOf(jPWD, this.InputPassword, 1, 3));
            }
        }
    }
}
