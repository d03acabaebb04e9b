/*
 * Browses one folder at a time in a single list view, showing its subfolders (with recursive
 * sizes) and then its files, plus the elapsed listing time. The folder being shown lives in the
 * text of lblCurrentFolder. The buttons and double-click set that text, then call listFolders,
 * which clears the list and adds a "..." row and one row per subfolder, and then listFiles, which
 * appends the files. listFolders has to run first, because only it clears the items. Image index 0
 * marks file rows and 1 marks folder rows, and column clicks sort every row by the text of that
 * column.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ncSystem;

namespace jalbeRix
{
    public partial class frmBackup : Form
    {
        bool fileMode = true;
        /// <summary>
        /// The separator is kept as a one-character string so it can be compared with
        /// Gen.Right(..., 1) results and passed to LastIndexOf.
        /// </summary>
        static readonly string sep = Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// The path label starts empty so the first Read Files click takes its folder from the text
        /// box.
        /// </summary>
        public frmBackup()
        {
            InitializeComponent();
            this.txtFolder.Text = @"c:\temp\";
            this.lblCurrentFolder.Text = "";
            this.lblTime.Text = "0";
            initFilesView();
        }

        private void initFilesView()
        {
            this.lFiles.Columns.Clear();
            // Five columns, matching the five strings that listFiles puts in each row.
            this.lFiles.Columns.Add("Name", 200);
            this.lFiles.Columns.Add("Folder", 200);
            this.lFiles.Columns.Add("Created", 80);
            this.lFiles.Columns.Add("Modified", 80);
            this.lFiles.Columns.Add("Size", 100);
            this.lFiles.Columns[0].TextAlign = HorizontalAlignment.Left;
            this.lFiles.Columns[1].TextAlign = HorizontalAlignment.Left;
            this.lFiles.Columns[2].TextAlign = HorizontalAlignment.Center;
            this.lFiles.Columns[3].TextAlign = HorizontalAlignment.Center;
            this.lFiles.Columns[4].TextAlign = HorizontalAlignment.Right;
        }

        private void initFoldersView()
        {
            this.lFiles.Columns.Clear();
            this.lFiles.Columns.Add("Folder", 200);
            this.lFiles.Columns.Add("Size", 100);
            this.lFiles.Columns[0].TextAlign = HorizontalAlignment.Left;
            this.lFiles.Columns[1].TextAlign = HorizontalAlignment.Right;
        }

        private void btnListFiles_Click(object sender, EventArgs e)
        {
            // Once a folder has been browsed, the label is no longer empty, so this button lists
            // the current folder rather than the typed one.
            if (this.lblCurrentFolder.Text == "") this.lblCurrentFolder.Text = this.txtFolder.Text;
            // Files are appended only if the folder listing succeeded, because listFolders is what
            // clears the old rows.
            if (listFolders())
                listFiles();
        }

        private void listFiles()
        {
            fileMode = true;
            string startDir = lblCurrentFolder.Text;
            // Falls back to the typed folder when no folder has been browsed yet.
            if (startDir == "")
            {
                startDir = this.txtFolder.Text;
                if (startDir == "")
                {
                    MessageBox.Show("Type in a starting folder please", "Invalid Start Folder");
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            String[] files;
            try
            {
                // Only the folder's own files are read; subfolders are already shown as rows by
                // listFolders.
                files = Directory.GetFiles(startDir, "*.*", SearchOption.TopDirectoryOnly);
            }
            catch (Exception fe)
            {
                MessageBox.Show(fe.Message, "Error");
                return;
            }

            // Just fill the grid

            int i;
            FileInfo finfo;
            string[] s1 = new string[5];
            ListViewItem lwv;

            for (i = 0; i < files.Length; i++)
            {
                finfo = new FileInfo(files[i]);
                s1[0] = finfo.Name;
                s1[1] = finfo.DirectoryName;
                s1[2] = finfo.CreationTime.ToString("dd MMM yyyy");
                s1[3] = finfo.LastWriteTime.ToString("dd MMM yyyy");
                // The size is stored as text, e.g. 1234567 gives "1,234,567" using the current
                // culture's group separator, and 0 gives "0", so column sorting compares these
                // strings, not numbers.
                s1[4] = finfo.Length.ToString("#,###0");

                lwv = new ListViewItem(s1);
                // Index 0 marks the row as a file, which the double-click handler uses to ignore
                // it.
                lwv.ImageIndex = 0;
                lFiles.Items.Add(lwv);
            }
        }

        private void frmBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain.myCounter = 0;
            frmMain.mainFront = true;
        }

        private void btnReadFolders_Click(object sender, EventArgs e)
        {
            fileMode = false;
            // Unlike Read Files, this always restarts from the typed folder.
            this.lblCurrentFolder.Text = this.txtFolder.Text;
            listFolders();
            listFiles();
        }

        /// <summary>
        /// Returns false and leaves the list untouched when the folder's subdirectories cannot be
        /// read. The measured time covers the recursive size calculation for every subfolder.
        /// </summary>
        private bool listFolders()
        {
            Stopwatch stopwatch = new Stopwatch();
            this.Cursor = Cursors.WaitCursor;

            stopwatch.Start();
            string s;
            String[] subFolders;
            string subFolder = this.lblCurrentFolder.Text;
            try
            {
                subFolders = Directory.GetDirectories(subFolder);
            }
            catch
            {
                MessageBox.Show(subFolder, "Access Denied");
                this.Cursor = Cursors.Default;
                return false;
            }

            string[] s1 = new string[5];
            lFiles.Items.Clear();
            // The "..." row stands for the parent folder, and the double-click handler recognises
            // it by this text.
            s1[0] = "...";
            s1[1] = "";
            ListViewItem lwv = new ListViewItem(s1);
            lFiles.Items.Add(lwv);
            if (subFolders.Length != 0)
            {
                long folderSize = 0;
                for (int i = 0; i < subFolders.Length; i++)
                {
                    s = subFolders[i];
                    // This is a substring test on the full path, so any path containing one of
                    // these texts, e.g. "c:\temp\Users2", is shown with size "-1" and not walked.
                    if (s.IndexOf("Program Files") > -1 || s.IndexOf("Users") > -1 || s.IndexOf("Documents and Settings") > -1 ||
                        s.IndexOf("Program Files (x86)") > -1 || s.IndexOf("$Recycle.Bin") > -1)
                    {
                        s = getLastDir(s);
                        s1[0] = s;
                        s1[1] = "";
                        s1[2] = "";
                        s1[3] = "";
                        s1[4] = "-1";
                    }
                    else
                    {
                        // GetDirectorySize also gives -1 when the walk fails, so "-1" in the size
                        // column covers both skipped and unreadable folders.
                        folderSize = GetDirectorySize(s);
                        s = getLastDir(s);
                        s1[0] = s;
                        s1[1] = "";
                        s1[2] = "";
                        s1[3] = "";
                        s1[4] = folderSize.ToString("#,###0");
                    }

                    lwv = new ListViewItem(s1);
                    lwv.ImageIndex = 1;
                    lFiles.Items.Add(lwv);
                }
            }

            this.Cursor = Cursors.Default;
            stopwatch.Stop();
            this.lblTime.Text = stopwatch.ElapsedMilliseconds.ToString();
            return true;
        }

        /// <summary>
        /// Sums the Length of every file in the folder and all nested folders. An empty folder
        /// gives 0, and any exception during the walk discards the whole sum and gives -1.
        /// </summary>
        public static long GetDirectorySize(string parentDirectory)
        {
            long totalSize = -1;
            try
            {
                totalSize = new DirectoryInfo(parentDirectory).GetFiles("*.*", SearchOption.AllDirectories).Sum(file => file.Length);
            }
            catch
            {
                ;
            }
            return totalSize;
        }

        /// <summary>
        /// Returns the last path segment, ignoring one trailing separator: "c:\temp\logs\" gives
        /// "logs" on Windows, "/tmp/logs/" gives "logs" elsewhere; a path with no separator gives an
        /// empty string.
        /// </summary>
        string getLastDir(string lDir)
        {
            string rDir = lDir;
            if (Gen.Right(rDir, 1) == sep)
                rDir = rDir.Substring(0, rDir.Length - 1);
            int p = rDir.LastIndexOf(sep);
            if (p != -1)
                rDir = rDir.Substring(p + 1);
            else
                rDir = "";
            return rDir;
        }

        private void lFiles_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a file row does nothing; folder rows and the "..." row navigate.
            if (this.lFiles.SelectedItems[0].ImageIndex == 0)
                return;
            string subDir = this.lFiles.SelectedItems[0].SubItems[0].Text;
            string oldDir = lblCurrentFolder.Text;
            string previousDir = oldDir;
            if (subDir == "...")
            {
                // Strip a trailing separator so LastIndexOf finds the parent separator, e.g.
                // "c:\temp\" becomes "c:\temp", then "c:".
                if (Gen.Right(oldDir, 1) == sep)
                    oldDir = oldDir.Substring(0, oldDir.Length - 1);
                int p = oldDir.LastIndexOf(sep);
                // With no separator left, e.g. "d:\" stripped to "d:", the path is set to "c:\"
                // whatever the drive was.
                if (p == -1)
                    oldDir = @"c:\";
                else
                    oldDir = oldDir.Substring(0, p);
                // The folder path is kept ending in a separator, so "c:" becomes "c:\" and can be
                // listed as a drive root.
                if (Gen.Right(oldDir, 1) != sep)
                    oldDir += sep;
                lblCurrentFolder.Text = oldDir;
            }
            else
            {
                // Joins with exactly one separator: "c:\temp\" plus "logs" gives "c:\temp\logs",
                // and "c:\temp\logs" plus "x" gives "c:\temp\logs\x".
                if (Gen.Right(oldDir, 1) == sep)
                    lblCurrentFolder.Text = lblCurrentFolder.Text + subDir;
                else
                    lblCurrentFolder.Text = lblCurrentFolder.Text + sep + subDir;
            }

            // If the new folder cannot be read, the path label goes back to the folder that was
            // showing before.
            if (listFolders())
                listFiles();
            else
                lblCurrentFolder.Text = previousDir;
        }

        /// <summary>
        /// One comparer is kept on the list view and only its column is changed, and Sort then
        /// reorders all rows, including "...", by that column's text.
        /// </summary>
        private void lFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            myListViewSorter.ItemComparer lvItem = lFiles.ListViewItemSorter as myListViewSorter.ItemComparer;
            if (lvItem == null)
            {
                lvItem = new myListViewSorter.ItemComparer(e.Column);
                this.lFiles.ListViewItemSorter = lvItem;
            }
            else
            {
                lvItem.Column = e.Column;
            }
            this.lFiles.Sort();
        }

        /// <summary>
        /// Copies the shown path into the text box, so Read Folders restarts from the folder being
        /// browsed.
        /// </summary>
        private void lblCurrentFolder_Click(object sender, EventArgs e)
        {
            this.txtFolder.Text = this.lblCurrentFolder.Text;
        }
    }

    /// <summary>
    /// Serves only as a container for the comparer used in column sorting.
    /// </summary>
    class myListViewSorter
    {
        // Implements the manual sorting of items by columns.
        public class ItemComparer : System.Collections.IComparer
        {
            // Gets or sets the number of the column to which to
            // apply the sorting operation.
            public int Column { get; set; }

            // Initializes a new instance of the 'ItemComparer' class.
            public ItemComparer(int colIndex)
            {
                this.Column = colIndex;
            }

            /// <summary>
            /// The result is taken from comparing the two items' subitem texts in the current
            /// column.
            /// </summary>
            public int Compare(Object a, Object b)
            {
                int compareResult;
                ListViewItem listviewX, listviewY;

                // Cast the objects to be compared to ListViewItem objects
                listviewX = a as ListViewItem;
                listviewY = b as ListViewItem;

                // Compare the two items
                if (listviewX == null && listviewY == null)
                {
                    compareResult = 0;
                }
                else if (listviewX == null)
                {
                    compareResult = -1;
                }
                else if (listviewY == null)
                {
                    compareResult = 1;
                }

                if (listviewX == listviewY)
                {
                    compareResult = 0;
                }

                // String.Compare here is culture-sensitive text comparison, so the size "10,000"
                // sorts before "9".
                compareResult = String.Compare(listviewX.SubItems[this.Column].Text,
                                   listviewY.SubItems[this.Column].Text);

                return (compareResult);

            }


        }
    }
}
