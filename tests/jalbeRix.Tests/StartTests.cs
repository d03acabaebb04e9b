/*
 * Covers program start, login levels and small helper routines. The start tests pass a password to
 * App.Start, then check the collected messages, frmMain.secLevel and whether the main form ended
 * up disposed. Tests that change process-wide state, namely the thread culture and
 * Settings.Default, restore it in finally blocks so later tests see the original values. The
 * splash test drives frmSplash directly with a password array indexed by level. The remaining
 * tests call Gen and DB helpers directly.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace jalbeRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_WithTheLevel1Password_OpensTheTileWindow()
        {
            var messages = new List<string>();
            using (frmMain main = App.Start(App.Level1, messages))
            {
                Assert.Empty(messages);
                Assert.Equal(1, frmMain.secLevel);
                Assert.StartsWith("jalbeRix  {Version: ", main.Text);
                Assert.True(main.Visible);
                // A level 1 start leaves the data file named by frmMain.jDAT on disk.
                Assert.True(File.Exists(frmMain.jDAT));
            }
        }

        [Fact]
        public void Start_WithAWrongPassword_EndsInTheSecurityMessage()
        {
            var messages = new List<string>();
            frmMain main = App.Start("wrong", messages);
            Assert.Equal(new[] { "Contact your system administrator: Security check falied" }, messages);
            Assert.Equal(0, frmMain.secLevel);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void Start_WithAnotherDateFormat_SaysSo_AndEnds()
        {
            var messages = new List<string>();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Switching the thread culture to en-US gives a date format that start-up refuses.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            frmMain main;
            try
            {
                main = App.Start(App.Level1, messages);
            }
            finally
            {
                // Restoring the culture in finally means a failing start cannot leave en-US in
                // place for later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.StartsWith("DATE FORMAT ERROR: ", messages[0]);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void LogInAndAdminPasswords_AreTheProgramsSettings()
        {
            // The originals are saved so the finally block can put them back.
            string level2 = Properties.Settings.Default.Level2Password, admin = Properties.Settings.Default.AdminPassword;
            Properties.Settings.Default["Level2Password"] = "second level";
            Properties.Settings.Default["AdminPassword"] = "second admin";
            try
            {
                using (frmMain main = App.Start("second level"))
                {
                    // The changed Level2Password logs in at level 2, so login checks the settings
                    // values at start.
                    Assert.Equal(2, frmMain.secLevel);
                    App.Dialogs(() => App.Click(main, "lblGalvolio_Click"), App.Type("second admin"));
                    Assert.Single(main.MdiChildren.OfType<frmGALVOLIO>());
                }
            }
            finally
            {
                Properties.Settings.Default["Level2Password"] = level2;
                Properties.Settings.Default["AdminPassword"] = admin;
            }
        }

        [Fact]
        public void EncryptTiles_EncodeTheTypedText_AndDecodeItBack()
        {
            string encoded = null, decoded = null;
            using (frmMain main = App.Start(App.Level1))
            {
                // The third argument acts on the dialog form: it reads txtInput and then closes
                // the form.
                App.Dialogs(() => App.Click(main, "lblTextToEncrypt_Click"), App.Type("Hello World"),
                    f => { encoded = App.Find<TextBox>(f, "txtInput").Text; f.Close(); });
                // Typing the encoded text into the other tile must give back the original text.
                App.Dialogs(() => App.Click(main, "lblEncryptToText_Click"), App.Type(encoded),
                    f => { decoded = App.Find<TextBox>(f, "txtInput").Text; f.Close(); });
            }
            Assert.NotEqual("Hello World", encoded);
            Assert.Equal("Hello World", decoded);
        }

        [Fact]
        public void ExitTile_ClosesTheProgram_AndWritesTheDatFile()
        {
            frmMain main = App.Start(App.Level1);
            // Index 3 of frmMain.jLocal must come back as line index 3 of the dat file once the
            // program exits.
            frmMain.jLocal[3] = "kept";
            App.Click(main, "lblExit_Click");
            // DoEvents runs the queued close messages before visibility is checked.
            Application.DoEvents();
            Assert.False(main.Visible);
            Assert.Equal("kept", File.ReadAllLines(frmMain.jDAT)[3]);
        }

        [Fact]
        public void Splash_GivesTheLevelOfThePasswordTyped_And0OtherwiseOrWhenClosed()
        {
            // The index is the level, so "two" gives 2 and "three" gives 3; "four" matches no
            // entry and gives 0.
            string[] passwords = { null, "one", "two", "three", null };
            foreach (var answer in new[] { ("two", 2), ("three", 3), ("four", 0), ("", 0) })
            {
                var splash = new frmSplash(passwords);
                // An empty answer closes the splash without typing anything, which must also give
                // level 0.
                App.Dialogs(() => splash.ShowDialog(), answer.Item1 == "" ? (f => f.Close()) : App.Type(answer.Item1));
                Assert.Equal(answer.Item2, splash.MyLevel);
            }
        }

        [Fact]
        public void StrInt_GivesTheNumber_Or0ForText()
        {
            Assert.Equal(25, cysaRen.Gen.StrInt("25"));
            // Text that is not entirely a number gives 0 rather than a partial value such as 2.
            Assert.Equal(0, cysaRen.Gen.StrInt("2x5"));
            Assert.Equal(0, cysaRen.Gen.StrInt(null));
        }

        [Fact]
        public void Right_GivesTheLastCharacters_OrAllOfAShortText()
        {
            // Counting from the end includes the trailing slash; asking for 5 characters of a
            // 2-character text returns the whole text.
            Assert.Equal("ab/", Gen.Right("/tmp/ab/", 3));
            Assert.Equal("ab", Gen.Right("ab", 5));
        }

        [Fact]
        public void CheckifFOLDERExists_CreatesAMissingFolderOnlyWhenAsked()
        {
            string folder = Path.Combine(App.TempFolder(), "new");
            // With false, a missing folder gives false and is not created.
            Assert.False(Gen.checkifFOLDERExists(folder, false));
            Assert.False(Directory.Exists(folder));
            Assert.True(Gen.checkifFOLDERExists(folder, true));
            Assert.True(Directory.Exists(folder));
        }

        [Fact]
        public void DBExec_BindsItsValuesToTheQuestionMarksInOrder()
        {
            using (App.Start(App.Level1))
            {
                // The values bind in order to D15, D8 and ID 1; the "?" inside "it's ?" is stored
                // as data and not bound, and the apostrophe needs no escaping.
                DB.DBExec("Update jalbeRix set D15 = ?, D8 = ? where ID = ?", "it's ?", "second", 1);
                var dr = DB.DBView("Select * from jalbeRix where ID = 1");
                Assert.True(dr.Read());
                Assert.Equal("it's ?", dr["D15"].ToString());
                Assert.Equal("second", dr["D8"].ToString());
                dr.Close();
            }
        }
    }
}
