using System;
using System.Data.OleDb;
using System.IO;
using System.Net;
using jalbeRix;

namespace ncSystem
{
    /// <summary>
    /// General helpers for files, folders, text and the program's status data.
    /// </summary>
    public static class Gen
    {
        /// <summary>
        /// True when the folder exists; when create is set, a missing folder is created first.
        /// </summary>
        public static bool checkifFOLDERExists(string folder, bool create)
        {
            try
            {
                if (create) Directory.CreateDirectory(folder);
            }
            catch (Exception)
            {
                ;
            }
            return Directory.Exists(folder);
        }

        /// <summary>
        /// The program's own folder, ending in the platform's separator.
        /// </summary>
        public static string GetCurrDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (Right(dir, 1) != Path.DirectorySeparatorChar.ToString()) dir += Path.DirectorySeparatorChar;
            return dir;
        }

        public static bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }

        /// <summary>
        /// The last length characters of the text, or all of it when it is shorter.
        /// </summary>
        public static string Right(string text, int length)
        {
            if (length >= text.Length) return text;
            return text.Substring(text.Length - length);
        }

        public static string Text2Encrypt(string text)
        {
            return Shift(text, 1);
        }

        public static string Encrypt2Text(string text)
        {
            return Shift(text, -1);
        }

        /// <summary>
        /// Moves each printable ASCII character along the 95 printable characters by 7 plus its
        /// position (backwards to decode); other characters stay as they are.
        /// </summary>
        private static string Shift(string text, int direction)
        {
            char[] c = text.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] >= ' ' && c[i] <= '~')
                    c[i] = (char)(' ' + (c[i] - ' ' + direction * ((7 + i) % 95) + 95) % 95);
            }
            return new string(c);
        }

        /// <summary>
        /// Fills cysaRen.Gen.mystats from the status table: row ID n gives mystats[n].
        /// </summary>
        public static void getstatusdata()
        {
            if (frmMain.j_conn == null) return;
            OleDbDataReader dr = DB.DBView("Select * from jStatus");
            while (dr.Read())
            {
                cysaRen.Gen.mystats[Convert.ToInt32(dr["ID"])] = dr["SData"].ToString();
            }
            dr.Close();
        }

        /// <summary>
        /// True when the update address answers; followRedirects lets a redirect answer for it.
        /// </summary>
        public static bool CheckForInternetConnection(bool followRedirects)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(jalbeRix.Properties.Settings.Default.UpdateURL);
                request.AllowAutoRedirect = followRedirects;
                request.Timeout = 10000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// The main database, through the connection frmMain.j_conn.
    /// </summary>
    public static class DB
    {
        public static bool DBConn(string dbFile)
        {
            try
            {
                frmMain.j_conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbFile);
                frmMain.j_conn.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static OleDbDataReader DBView(string sql)
        {
            return new OleDbCommand(sql, frmMain.j_conn).ExecuteReader();
        }

        /// <summary>
        /// Runs SQL whose '?' marks take the values, in order, as OLE DB parameters.
        /// </summary>
        public static int DBExec(string sql, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, frmMain.j_conn);
            foreach (object value in values)
            {
                cmd.Parameters.AddWithValue("?", value);
            }
            return cmd.ExecuteNonQuery();
        }
    }
}
