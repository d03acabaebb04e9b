/*
 * Counts down from the typed whole minutes, one step per tick of timer1, keeping the remaining
 * seconds in secondsLeft and showing them as mm:ss. Closing the window stops the timer and sets
 * frmMain's shared myCounter to 0 and mainFront to true.
 */
using System;
using System.Windows.Forms;
using cysaRen;

namespace jalbeRix
{
    /// <summary>
    /// A countdown of the typed minutes, shown as mm:ss.
    /// </summary>
    public partial class frmTimer : Form
    {
        private int secondsLeft = 0;

        public frmTimer()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            int minutes = Gen.StrInt(this.txtMinutes.Text);
            if (minutes <= 0)
            {
                MessageBox.Show("Type in the minutes as a whole number above 0 please", "Invalid Minutes");
                return;
            }
            // For example, 5 minutes gives 300 seconds, shown as 05:00 before the first tick.
            secondsLeft = minutes * 60;
            showTimeLeft();
            this.timer1.Start();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            this.timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            secondsLeft--;
            showTimeLeft();
            // The last tick shows 00:00 before the message appears.
            if (secondsLeft == 0)
            {
                this.timer1.Stop();
                MessageBox.Show("Time is up", "TIMER");
            }
        }

        private void showTimeLeft()
        {
            // For example, 125 seconds shows 02:05.
            this.lblTimeLeft.Text = (secondsLeft / 60).ToString("00") + ":" + (secondsLeft % 60).ToString("00");
        }

        private void frmTimer_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer1.Stop();
            frmMain.myCounter = 0;
            frmMain.mainFront = true;
        }
    }
}
