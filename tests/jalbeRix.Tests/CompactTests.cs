/*
 * Drives the compact window end to end against small SQLite files. One helper runs a single SQL
 * statement through a fresh connection. Another opens the window from the main form and puts a
 * file path in its database box. The first test fills a table with 2000 rows and deletes all but
 * 10 so the file holds freed pages, then compacts it and checks that the file shrank, that the
 * size label matches and that the 10 rows survive. The second test works through three refusals on
 * one window and then checks that the text file is unchanged.
 */
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace jalbeRix.Tests
{
    public class CompactTests
    {
        /// <summary>
        /// Each call opens and disposes its own connection, so no handle stays open on the file
        /// while the form compacts it; ExecuteScalar returns the first column of the first row,
        /// such as the count in the final check.
        /// </summary>
        static object Sql(string file, string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                return new SqliteCommand(sql, connection).ExecuteScalar();
            }
        }

        static frmCompact Open(frmMain main, string file)
        {
            frmCompact form = App.Open<frmCompact>(main, "lblCompact_Click");
            App.Find<TextBox>(form, "txtDB").Text = file;
            return form;
        }

        [Theory]
        [InlineData("Shop.accdb")]
        [InlineData("Old.mdb")]
        public void CompactNow_ShrinksTheDatabase_AndKeepsItsRows(string name)
        {
            string file = Path.Combine(App.TempFolder(), name);
            // The recursive CTE makes IDs 1 to 2000, each with 200 hex characters from 100 random
            // bytes; deleting IDs above 10 leaves 10 rows and many freed pages, which is what lets
            // the file get smaller.
            Sql(file, "CREATE TABLE t (ID INTEGER PRIMARY KEY, V TEXT); WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 2000) " +
                "INSERT INTO t SELECT i, hex(randomblob(100)) FROM n; DELETE FROM t WHERE ID > 10;");
            long before = new FileInfo(file).Length;
            using (frmMain main = App.Start(App.Level1))
            {
                frmCompact form = Open(main, file);
                // Comparing the whole dialog list also checks that compacting shows exactly this
                // one message.
                Assert.Equal(new[] { "SUCCESS: Successfully Compacted Databse" }, App.Dialogs(() => App.Press(form, "Compact_Database")));
                long after = new FileInfo(file).Length;
                Assert.True(after < before);
                // The format "#,###0" groups thousands, so a length of 12288 shows as 12,288.
                Assert.Equal(after.ToString("#,###0"), App.Find<Label>(form, "lblNewSize").Text);
            }
            // The count runs after the main form is disposed, so the rows are read from the
            // compacted file itself.
            Assert.Equal(10L, Sql(file, "SELECT count(*) FROM t"));
        }

        [Fact]
        public void CompactNow_RefusesNoFileAMissingPasswordOrAFileThatIsNoDatabase_AndTouchesNothing()
        {
            string file = Path.Combine(App.TempFolder(), "notes.accdb");
            File.WriteAllText(file, "not a database, just some text that is long enough to be a header");
            using (frmMain main = App.Start(App.Level1))
            {
                frmCompact form = Open(main, "");
                // An empty path is refused with a copy error before any password check is reached.
                Assert.StartsWith("Copy Error: ", Assert.Single(App.Dialogs(() => App.Press(form, "Compact_Database"))));

                App.Find<TextBox>(form, "txtDB").Text = file;
                App.Find<CheckBox>(form, "chkPassword").Checked = true;
                Assert.Equal(new[] { "Inbvalid Password: You selected Password, but have not entered the password?" },
                    App.Dialogs(() => App.Press(form, "Compact_Database")));

                App.Find<CheckBox>(form, "chkPassword").Checked = false;
                // Once the password box is cleared, the form tries the text file and reports a
                // compact error instead.
                Assert.StartsWith("FILE COMPACT ERROR: ", Assert.Single(App.Dialogs(() => App.Press(form, "Compact_Database"))));
            }
            // The file must still hold its exact text, so a failed compact leaves the file
            // untouched.
            Assert.Equal("not a database, just some text that is long enough to be a header", File.ReadAllText(file));
        }
    }
}
