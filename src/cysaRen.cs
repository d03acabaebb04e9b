using System;
using jalbeRix;

namespace cysaRen
{
    /// <summary>
    /// Helpers for numbers, status data and the SMS tool.
    /// </summary>
    public static class Gen
    {
        /// <summary>
        /// Status values read from the main database by ncSystem.Gen.getstatusdata; [9] is the
        /// licence key handed to the mail component.
        /// </summary>
        public static string[] mystats = new string[10];

        /// <summary>
        /// The number in the text, 0 when the text is not a whole number.
        /// </summary>
        public static int StrInt(string text)
        {
            int i;
            return int.TryParse(text, out i) ? i : 0;
        }

        public static bool FileExists(string fileName)
        {
            return ncSystem.Gen.FileExists(fileName);
        }

        /// <summary>
        /// The SMS credits of the account, as text; "0" when the gateway cannot be reached.
        /// Mail.getSMS_Credits reads the account from frmMain.jData itself.
        /// </summary>
        public static string checkSMScredits(string un, string pw)
        {
            try
            {
                return Mail.getSMS_Credits().ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// The text between the tag (for example "&lt;credits&gt;") and its closing tag; empty when
        /// the field is absent or there is no response.
        /// </summary>
        public static string GetXMLField(string xml, string tag)
        {
            if (xml == null) return "";
            int start = xml.IndexOf(tag);
            int end = xml.IndexOf(tag.Insert(1, "/"));
            if (start == -1 || end < start) return "";
            start += tag.Length;
            return xml.Substring(start, end - start);
        }

        /// <summary>
        /// A cell number is ten digits starting with 0.
        /// </summary>
        public static bool CheckCellNumber(string number)
        {
            if (number.Length != 10 || number[0] != '0') return false;
            foreach (char c in number)
            {
                if (c < '0' || c > '9') return false;
            }
            return true;
        }

        /// <summary>
        /// How many SMS parts of max characters the text needs.
        /// </summary>
        public static int getSMScount(string text, int max)
        {
            return (text.Length + max - 1) / max;
        }

        /// <summary>
        /// Line breaks become '|' so that the message stays on one line of the mail body.
        /// </summary>
        public static string usePipe(string text)
        {
            return text.Replace("\r\n", "|").Replace('\n', '|').Replace('\r', '|');
        }
    }
}
