/*
 * Checks that the settings forms write to the row with ID 1 of the jalbeRix table. Record reads
 * the named columns of that row through DB.DBView and closes the reader. Fill copies values into
 * text boxes, pairing them by index. The tests cover saving mail settings and reading them back
 * after a restart, refusing a non-numeric port, and the admin-password gate with encoded SMS
 * settings.
 */
using System.Linq;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace jalbeRix.Tests
{
    public class SettingsTests
    {
        static string[] Record(params string[] columns)
        {
            var dr = DB.DBView("Select * from jalbeRix where ID = 1");
            dr.Read();
            // DBNull.ToString gives an empty string, so empty columns compare as "".
            string[] values = columns.Select(c => dr[c].ToString()).ToArray();
            dr.Close();
            return values;
        }

        static void Fill(Form form, string[] boxes, string[] values)
        {
            // The values array must have at least as many entries as boxes; any extra entries are
            // ignored.
            for (int i = 0; i < boxes.Length; i++)
                App.Find<TextBox>(form, boxes[i]).Text = values[i];
        }

        /// <summary>
        /// The boxes are paired with ConfigColumns by position, so txtFrom maps to D10 and so on up
        /// to txtPort and D14.
        /// </summary>
        static readonly string[] ConfigBoxes = { "txtFrom", "txtServer", "txtUser", "txtPassword", "txtPort" };
        static readonly string[] ConfigColumns = { "D10", "D11", "D12", "D13", "D14" };

        [Fact]
        public void ConfigSave_WritesTheMailSettingsToRecord1_ForTheNextStart()
        {
            string[] values = { "me@home.test", "smtp.home.test", "me", "secret", "587" };
            using (frmMain main = App.Start(App.Level1))
            {
                frmConfig form = App.Open<frmConfig>(main, "lblConfig_Click");
                Fill(form, ConfigBoxes, values);
                Assert.Equal(new[] { "Finish: Settings saved" }, App.Dialogs(() => App.Press(form, "btnSave")));
                Assert.Equal(values, Record(ConfigColumns));
            }
            // A second start must load the saved values back into the boxes, so they last beyond
            // the session that saved them.
            using (frmMain main = App.Start(App.Level1))
            {
                frmConfig form = App.Open<frmConfig>(main, "lblConfig_Click");
                Assert.Equal(values, ConfigBoxes.Select(b => App.Find<TextBox>(form, b).Text).ToArray());
            }
        }

        [Fact]
        public void ConfigSave_RefusesAPortThatIsNotANumber()
        {
            using (frmMain main = App.Start(App.Level1))
            {
                string[] before = Record(ConfigColumns);
                frmConfig form = App.Open<frmConfig>(main, "lblConfig_Click");
                // Only the port "25a" is invalid, so the refusal and the unchanged row come from
                // the port check alone.
                Fill(form, ConfigBoxes, new[] { "x@home.test", "mail.test", "x", "y", "25a" });
                Assert.Equal(new[] { "Invalid Port: The port must be a number" }, App.Dialogs(() => App.Press(form, "btnSave")));
                Assert.Equal(before, Record(ConfigColumns));
            }
        }

        [Fact]
        public void GalvolioTile_OpensOnlyWithTheAdminPassword_AndSavesTheSMSSettingsEncoded()
        {
            string[] values = { "smsuser", "sms pass", "sms@gateway.test" };
            using (frmMain main = App.Start(App.Level1))
            {
                // A wrong password must leave no GALVOLIO child window open.
                App.Dialogs(() => App.Click(main, "lblGalvolio_Click"), App.Type("wrong"));
                Assert.Empty(main.MdiChildren.OfType<frmGALVOLIO>());

                frmGALVOLIO form = null;
                App.Dialogs(() => form = App.Open<frmGALVOLIO>(main, "lblGalvolio_Click"), App.Type("<admin-password>"));
                Fill(form, new[] { "txtSMSUser", "txtSMSPassword", "txtGateway" }, values);
                Assert.Equal(new[] { "Finish: Settings saved" }, App.Dialogs(() => App.Press(form, "btnSave")));
                string[] stored = Record("D2", "D3", "D4");
                // None of the stored columns equals any typed value, so nothing is kept as plain
                // text.
                Assert.Empty(stored.Intersect(values));
                // Passing each stored value through Gen.Encrypt2Text gives back the typed values
                // in their original order.
                Assert.Equal(values, stored.Select(Gen.Encrypt2Text).ToArray());
                // After saving, entries 2 to 4 of frmMain.jData hold the same values in plain
                // form.
                Assert.Equal(values, frmMain.jData.Skip(2).Take(3).ToArray());
            }
        }
    }
}
