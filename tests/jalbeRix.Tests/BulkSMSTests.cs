/*
 * Tests the bulk SMS window and the SMS and mail helpers against a python3 SMS gateway script that
 * the SmsGateway fixture starts once for the class, with 5 credits, an SMTP port and an HTTP port.
 * Each send test starts the program at level 1 and writes the gateway's account and mail settings
 * into frmMain.jData. It points SMSCreditsURL either at the gateway or at a port where nothing
 * listens. The gateway's outbox file is read back to see what it accepted, and the last tests call
 * the text helpers directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using cysaRen;
using Xunit;

namespace jalbeRix.Tests
{
    /// <summary>
    /// The SMS gateway stand-in with 5 credits, started once for these tests.
    /// </summary>
    public sealed class SmsGateway : IDisposable
    {
        // Mail reads the record's mail settings once per run, so the ports stay the same.
        public static readonly int SmtpPort = App.FreePort(), HttpPort = App.FreePort();
        public readonly string Outbox = Path.Combine(App.TempFolder(), "outbox.txt");
        private readonly Process process;

        public SmsGateway()
        {
            // The arguments, in order, are the user, password, gateway address, starting credits
            // (5), SMTP port, HTTP port and outbox path. App.Python returns once the script prints
            // a line containing "ready".
            process = App.Python("\"" + Path.Combine(App.Stubs, "smsgateway", "smsgateway.py") + "\" smsuser smspass sms@gateway.test 5 " +
                SmtpPort + " " + HttpPort + " \"" + Outbox + "\"", "ready");
        }

        /// <summary>
        /// The program started, its record's SMS and mail settings pointing at the gateway, and
        /// the credits address at its HTTP port or at a port where nothing answers.
        /// </summary>
        public frmMain Start(bool reachable)
        {
            frmMain main = App.Start(App.Level1);
            string[] settings = { "smsuser", "smspass", "sms@gateway.test" };
            // Slots 2 to 4 get the SMS account, password and gateway address. Slots 10 to 14 get
            // the sender address, SMTP host, account, password and port shown.
            settings.CopyTo(frmMain.jData, 2);
            new[] { "jalbe@home.test", "127.0.0.1", "smsuser", "smspass", SmtpPort.ToString() }.CopyTo(frmMain.jData, 10);
            // The unreachable address uses a port that was just found free and released, so
            // nothing listens there.
            Properties.Settings.Default["SMSCreditsURL"] = "http://127.0.0.1:" + (reachable ? HttpPort : App.FreePort()) + "/api5/http5.aspx";
            return main;
        }

        public void Dispose()
        {
            // xUnit disposes the fixture after the class's last test, which ends the python3
            // process.
            process.Kill();
        }
    }

    public class BulkSMSTests : IClassFixture<SmsGateway>
    {
        private readonly SmsGateway gateway;

        public BulkSMSTests(SmsGateway gateway)
        {
            this.gateway = gateway;
        }

        static void Add(frmBulkSMS form, params string[] numbers)
        {
            foreach (string number in numbers)
            {
                // Each number goes through the window's own add button, so the window's checks
                // apply as they do to a typed number.
                App.Find<TextBox>(form, "txtNewCellNumber").Text = number;
                App.Press(form, "btnAddNewCellNumber");
            }
        }

        [Fact]
        public void Send_GoesOutAsOneSMSPerNumber_ThroughTheGateway()
        {
            using (frmMain main = gateway.Start(true))
            {
                frmBulkSMS form = App.Open<frmBulkSMS>(main, "lblBulkSMS_Click");
                // The window shows the gateway's credit count as soon as it opens.
                Assert.Equal("5", App.Find<Label>(form, "lblCredits").Text);
                var messages = App.Dialogs(() =>
                {
                    Add(form, "0821234567", "082123456", "0831234567", "0841234567");
                    App.Find<TextBox>(form, "txtMessage").Text = new string('x', 145);
                    App.Press(form, "btnSendMessage");
                    App.Find<TextBox>(form, "txtMessage").Text = "Hello\r\nthere";
                    App.Press(form, "btnSendMessage");
                });
                // The 9-digit 082123456 is refused when added, which leaves three numbers. Because
                // 145 characters cost more than one credit per number, the three numbers need more
                // than the 5 credits and the send is refused. The short text then costs 3, leaving
                // 2.
                Assert.Equal(new[] { "ERROR: Invalid cell number", "NO CREDITS: Not enough SMS credits to send SMS. Please load credits first",
                    "COMPLETED: SMS message sent successfully" }, messages);
                Assert.Equal("2", App.Find<Label>(form, "lblCredits").Text);
            }
            // Each outbox line is the number, a tab and the text, with the text's CRLF arriving as
            // a pipe.
            Assert.Equal(new[] { "0821234567\tHello|there", "0831234567\tHello|there", "0841234567\tHello|there" }, File.ReadAllLines(gateway.Outbox));
            // checkSMScredits asks the gateway itself, so this checks the gateway's own count and
            // not just the label.
            Assert.Equal("2", Gen.checkSMScredits("smsuser", "smspass"));
        }

        [Fact]
        public void Send_WithTheGatewayUnreachable_ShowsNoCredits_AndRefuses()
        {
            using (frmMain main = gateway.Start(false))
            {
                frmBulkSMS form = App.Open<frmBulkSMS>(main, "lblBulkSMS_Click");
                // With nothing answering at the credits address, the window shows 0 and refuses
                // the send as if the credits had run out.
                Assert.Equal("0", App.Find<Label>(form, "lblCredits").Text);
                Add(form, "0821234567");
                App.Find<TextBox>(form, "txtMessage").Text = "Hi";
                Assert.Equal(new[] { "NO CREDITS: Not enough SMS credits to send SMS. Please load credits first" },
                    App.Dialogs(() => App.Press(form, "btnSendMessage")));
            }
        }

        [Fact]
        public void SendMail_CarriesOnlyTheFilesOfThatSend()
        {
            string file = Path.Combine(App.TempFolder(), "big.txt");
            File.WriteAllText(file, new string('x', 20000));
            var bar = new ProgressBar();
            using (gateway.Start(true))
            {
                // Neither send may raise a message box.
                Assert.Empty(App.Dialogs(() =>
                {
                    Assert.True(Mail.sendMB_Email("sms@gateway.test", "[un=smsuser][pw=smspass]", "with a file", file, false, bar, new Label()));
                    // The first send carries the 20,000-byte file, so the bar's maximum rises
                    // above 20,000.
                    Assert.True(bar.Maximum > 20000);
                    // This send names no file, so a maximum under 20,000 afterwards shows that the
                    // first send's attachment was not carried over.
                    Assert.True(Mail.sendMB_Email("sms@gateway.test", "[un=smsuser][pw=smspass]", "without", "", false, bar, new Label()));
                }));
            }
            // The bar's maximum is the size of the last message sent.
            Assert.True(bar.Maximum < 20000);
        }

        [Fact]
        public void GetXMLField_GivesTheTextOfTheTag_OrEmpty()
        {
            Assert.Equal("12", Gen.GetXMLField("<result><credits>12</credits></result>", "<credits>"));
            Assert.Equal("", Gen.GetXMLField("<result><error>Invalid</error></result>", "<credits>"));
            // Null text gives an empty string rather than throwing.
            Assert.Equal("", Gen.GetXMLField(null, "<credits>"));
        }

        [Fact]
        public void CheckCellNumber_WantsTenDigitsStartingWith0()
        {
            Assert.True(Gen.CheckCellNumber("0821234567"));
            Assert.False(Gen.CheckCellNumber("8821234567"));
            Assert.False(Gen.CheckCellNumber("08212345a7"));
        }

        [Fact]
        public void GetSMScount_RoundsUpToWholeParts()
        {
            Assert.Equal(1, Gen.getSMScount(new string('x', 144), 144));
            // One character over a 144-character part already needs a second part.
            Assert.Equal(2, Gen.getSMScount(new string('x', 145), 144));
        }

        [Fact]
        public void UsePipe_PutsEachKindOfLineBreakAsAPipe()
        {
            // A CRLF counts as one break, so "a\r\nb" gives "a|b", not "a||b".
            Assert.Equal("a|b|c|d", Gen.usePipe("a\r\nb\nc\rd"));
        }
    }
}
