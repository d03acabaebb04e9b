/*
 * Checks the phone list, countdown timer and update windows. Contacts reads the name and number
 * columns of lTel, and AddContact fills the two boxes and presses Add. The contact test adds three
 * people, deletes Bob by double-click and reopens the window to show that the list was stored and
 * sorted by name. The timer tests call the tick handler directly instead of waiting. The update
 * tests serve the program file from a local Python http.server on a free port and point the
 * UpdateURL setting at it.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalbeRix.Tests
{
    public class ToolTests
    {
        static string[] Contacts(frmTel form)
        {
            return App.Find<ListView>(form, "lTel").Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text).ToArray();
        }

        static void AddContact(frmTel form, string name, string number)
        {
            App.Find<TextBox>(form, "txtName").Text = name;
            App.Find<TextBox>(form, "txtNumber").Text = number;
            App.Press(form, "btnAdd");
        }

        [Fact]
        public void Contacts_AreAdded_DeletedByDoubleClick_AndKeptSortedByName()
        {
            using (frmMain main = App.Start(App.Level1))
            {
                frmTel form = App.Open<frmTel>(main, "lblTel_Click");
                AddContact(form, "Charlie", "011 555 0101");
                AddContact(form, "alice", "021 555 0102");
                AddContact(form, "Bob", "031 555 0103");
                // Selecting Bob before running the double-click handler makes Bob the entry that
                // gets deleted.
                App.Find<ListView>(form, "lTel").Items.Cast<ListViewItem>().First(i => i.Text == "Bob").Selected = true;
                App.Click(form, "lTel_DoubleClick");
                form.Close();
                // A new window reads the list afresh; "alice" comes before "Charlie" even though
                // lowercase a has a higher character code than C, so the sort ignores case.
                Assert.Equal(new[] { "alice|021 555 0102", "Charlie|011 555 0101" }, Contacts(App.Open<frmTel>(main, "lblTel_Click")));
            }
        }

        [Fact]
        public void AddContact_WithAnEmptyField_IsRefused()
        {
            using (frmMain main = App.Start(App.Level1))
            {
                frmTel form = App.Open<frmTel>(main, "lblTel_Click");
                string[] before = Contacts(form);
                Assert.Equal(new[] { "Invalid Contact: Type in a name and a telephone number please" }, App.Dialogs(() => AddContact(form, "", "011 555 0199")));
                Assert.Equal(before, Contacts(form));
            }
        }

        [Fact]
        public void Timer_CountsDownOnceASecond_StopsOnStop_AndSaysWhenTimeIsUp()
        {
            using (frmMain main = App.Start(App.Level1))
            {
                frmTimer form = App.Open<frmTimer>(main, "lblTimer_Click");
                Label left = App.Find<Label>(form, "lblTimeLeft");
                Timer timer = App.Field<Timer>(form, "timer1");
                App.Find<TextBox>(form, "txtMinutes").Text = "1";
                App.Press(form, "btnStart");
                // One minute is shown as mm:ss, so it reads 01:00.
                Assert.Equal("01:00", left.Text);
                Assert.Equal(1000, timer.Interval);
                // Each direct call to the tick handler counts as one second, matching the 1000 ms
                // interval.
                App.Click(form, "timer1_Tick");
                Assert.Equal("00:59", left.Text);
                App.Press(form, "btnStop");
                Assert.False(timer.Enabled);

                App.Press(form, "btnStart");
                // The second start reads txtMinutes again and begins at 01:00, so 60 ticks reach
                // 00:00, and the time-up message appears once across all of them.
                var messages = App.Dialogs(() => { for (int i = 0; i < 60; i++) App.Click(form, "timer1_Tick"); });
                Assert.Equal(new[] { "TIMER: Time is up" }, messages);
                Assert.Equal("00:00", left.Text);
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void Timer_RefusesMinutesThatAreNotAWholeNumberAbove0()
        {
            var form = new frmTimer();
            form.Show();
            App.Find<TextBox>(form, "txtMinutes").Text = "abc";
            Assert.Equal(new[] { "Invalid Minutes: Type in the minutes as a whole number above 0 please" }, App.Dialogs(() => App.Press(form, "btnStart")));
            // A refused start must leave the timer disabled.
            Assert.False(App.Field<Timer>(form, "timer1").Enabled);
            form.Close();
        }

        [Fact]
        public void UpdateTile_DownloadsTheProgramFile_FromTheUpdateAddress()
        {
            string site = App.TempFolder();
            // A copy of the built program is the file offered for download.
            File.Copy(Path.Combine(App.Bin, "jalbeRix.exe"), Path.Combine(site, "jalbeRix.exe"));
            int port = App.FreePort();
            Process server = App.Python("-m http.server " + port + " --bind 127.0.0.1 --directory \"" + site + "\"", "Serving HTTP");
            try
            {
                Properties.Settings.Default["UpdateURL"] = "http://127.0.0.1:" + port + "/";
                using (frmMain main = App.Start(App.Level1))
                {
                    frmUpdate form = App.Open<frmUpdate>(main, "lblUpdate_Click");
                    string message = Assert.Single(App.Dialogs(() => App.Press(form, "btnDownload")));
                    byte[] program = File.ReadAllBytes(Path.Combine(site, "jalbeRix.exe"));
                    // The downloaded file lands in frmMain.tempFolder and must match the served
                    // file byte for byte.
                    Assert.Equal(program, File.ReadAllBytes(frmMain.tempFolder + "jalbeRix.exe"));
                    // The message ends with the byte count in "#,###0" format followed by "
                    // bytes".
                    Assert.EndsWith(program.Length.ToString("#,###0") + " bytes", message);
                }
            }
            finally
            {
                // Killing the server in finally ends its process even when an assertion fails.
                server.Kill();
            }
        }

        [Fact]
        public void UpdateTile_WithTheUpdateAddressUnreachable_SaysNoInternet()
        {
            // Nothing listens on a freshly found free port, so the update request fails.
            Properties.Settings.Default["UpdateURL"] = "http://127.0.0.1:" + App.FreePort() + "/";
            using (frmMain main = App.Start(App.Level1))
            {
                // The error comes from clicking the tile itself, before any update window is
                // opened.
                Assert.Equal(new[] { "INTERNET DISCONNECTED: No Internet connectivity?" }, App.Dialogs(() => App.Click(main, "lblUpdate_Click")));
                Assert.Empty(main.MdiChildren.OfType<frmUpdate>());
            }
        }
    }
}
