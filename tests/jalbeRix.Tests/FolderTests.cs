/*
 * Checks the backup window's folder list. Rows joins the text of column 0 (name) and column 4
 * (size) for each item. DoubleClick selects exactly one item by its text and then runs the
 * double-click handler. The first test builds a tree with known sizes, then checks the listing,
 * moving down into a folder and back up through "...", and sorting on the size column. The second
 * test uses a bare form with no main window and checks that errors leave the list as it was.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalbeRix.Tests
{
    public class FolderTests
    {
        static string[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[4].Text).ToArray();
        }

        static void DoubleClick(frmBackup form, ListView list, string name)
        {
            // The handler acts on the selection, so a selection left from an earlier step would
            // open the wrong entry.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
            App.Click(form, "lFiles_DoubleClick");
        }

        [Fact]
        public void ReadFilesAndFolders_ListSizedFoldersAndFiles_AndWalkDownAndBackUp()
        {
            string root = App.TempFolder();
            Directory.CreateDirectory(Path.Combine(root, "alpha", "deep"));
            Directory.CreateDirectory(Path.Combine(root, "beta"));
            File.WriteAllBytes(Path.Combine(root, "alpha", "a.bin"), new byte[1000]);
            File.WriteAllBytes(Path.Combine(root, "alpha", "deep", "d.bin"), new byte[234]);
            File.WriteAllBytes(Path.Combine(root, "top.txt"), new byte[5]);
            using (frmMain main = App.Start(App.Level1))
            {
                frmBackup form = App.Open<frmBackup>(main, "lblBackup_Click");
                ListView list = App.Find<ListView>(form, "lFiles");
                Label current = App.Find<Label>(form, "lblCurrentFolder");
                App.Find<TextBox>(form, "txtFolder").Text = root;
                // Pressing twice and still expecting each entry once shows that a repeat listing
                // replaces the rows rather than adding to them.
                Assert.Empty(App.Dialogs(() => { App.Press(form, "btnListFiles"); App.Press(form, "btnListFiles"); }));
                // The size of alpha, 1,234, is its own 1000-byte file plus the 234 bytes inside
                // deep, so folder sizes include subfolders; "..." has an empty size.
                Assert.Equal(new[] { "...|", "alpha|1,234", "beta|0", "top.txt|5" }, Rows(list));
                App.Press(form, "btnReadFolders");
                Assert.Equal(new[] { "...|", "alpha|1,234", "beta|0", "top.txt|5" }, Rows(list));
                // Column 1 of the top.txt item holds the folder the file lives in.
                Assert.Equal(root, list.Items[3].SubItems[1].Text);
                Assert.True(int.TryParse(App.Find<Label>(form, "lblTime").Text, out _));

                DoubleClick(form, list, "alpha");
                Assert.Equal(Path.Combine(root, "alpha"), current.Text);
                Assert.Equal(new[] { "...|", "a.bin|1,000", "deep|234" }, Rows(list));

                DoubleClick(form, list, "...");
                // Going back up gives the root with a trailing separator, unlike the path that was
                // typed in.
                Assert.Equal(root + Path.DirectorySeparatorChar, current.Text);
                Assert.Equal(new[] { "...|", "alpha|1,234", "beta|0", "top.txt|5" }, Rows(list));

                App.Click(form, "lFiles_ColumnClick", new ColumnClickEventArgs(4));
                // The expected order matches comparing the size texts as strings ("0" < "1,234" <
                // "5"), with "..." kept first.
                Assert.Equal(new[] { "...|", "beta|0", "alpha|1,234", "top.txt|5" }, Rows(list));
            }
        }

        [Fact]
        public void ReadFolders_OfAMissingOrEmptyFolder_SaysSo_AndKeepsTheList()
        {
            string root = App.TempFolder();
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            string missing = Path.Combine(root, "missing");
            var form = new frmBackup();
            form.Show();
            ListView list = App.Find<ListView>(form, "lFiles");
            TextBox folder = App.Find<TextBox>(form, "txtFolder");
            folder.Text = root;
            App.Press(form, "btnReadFolders");
            string[] before = Rows(list);

            folder.Text = missing;
            // Contains only requires this message to be among those shown.
            Assert.Contains("Access Denied: " + missing, App.Dialogs(() => App.Press(form, "btnReadFolders")));
            Assert.Equal(before, Rows(list));

            folder.Text = "";
            Assert.Contains("Invalid Start Folder: Type in a starting folder please", App.Dialogs(() => App.Press(form, "btnReadFolders")));
            Assert.Equal(before, Rows(list));
            // The form was created directly rather than in a using block, so it is closed by hand.
            form.Close();
        }
    }
}
