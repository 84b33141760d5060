using System;
using System.IO;
using System.Text;

namespace SetMDIForm
{
    /// <summary>
    /// Number-base conversion, padding and the working-file reads and writes that every form shares.
    /// </summary>
    public static class Class1
    {
        /// <summary>
        /// value, read in fromBase, written in toBase (2, 10 or 16). Hex comes out upper-case and at
        /// least two digits, so a byte always fills its two columns: "5" gives "05".
        /// </summary>
        public static string ConvertString(string value, int fromBase, int toBase)
        {
            string result = Convert.ToString(Convert.ToInt32(value, fromBase), toBase);
            if (toBase == 16)
            {
                result = Bu0(result.ToUpper(), 2);
            }
            return result;
        }

        /// <summary>s left-padded with '0' to n characters.</summary>
        public static string Bu0(string s, int n)
        {
            return s.PadLeft(n, '0');
        }

        /// <summary>s right-padded with '0' to n characters (the DTMF digits are left-aligned).</summary>
        public static string Bu02(string s, int n)
        {
            return s.PadRight(n, '0');
        }

        public static string ReadFileDataPro(string path)
        {
            return File.ReadAllText(path, Encoding.Default);
        }

        /// <summary>
        /// Joins the lines with '\r', the same character the readers split on, so a split and a save
        /// give back the same file.
        /// </summary>
        public static void SaveFileDataPro(string path, string[] lines)
        {
            File.WriteAllText(path, string.Join("\r", lines), Encoding.Default);
        }

        /// <summary>Copies the text of fileName into the working file.</summary>
        public static void SaveAllDataToTempFilePro(string fileName)
        {
            File.WriteAllText(Frm_Main.GiFilePathName, ReadFileDataPro(fileName), Encoding.Default);
        }

        /// <summary>
        /// The three hand times of the working file: payload characters 0-11 of line 767.
        /// </summary>
        public static string GetHandTimeStr()
        {
            return ReadFileDataPro(Frm_Main.GiFilePathName).Split('\r')[767].Substring(7, 12);
        }
    }
}
