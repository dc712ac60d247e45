/*
 * Holds file-list data (a five-byte signature, an entry count, free disk size and a list of
 * entries) that Init resets for reuse. It also provides byte helpers: one checks a prefix match
 * and one extracts a decoded text line.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Management;

namespace QualeRia
{
    public class myFileList
    {
        public myFileList()
        {

        }
        public byte[] Signature = new byte[5];
        public byte EntryCount;
        public int DiskFreeSize;
        public List<myFileInfo> stFileInfo = new List<myFileInfo>();
        public void Init()
        {
            EntryCount = 0;
            DiskFreeSize = 0;
            stFileInfo.Clear();
        }
    }
    public static class ClassStringProcess
    {
        public static bool SearchPattern(byte[] src, byte[] pattern)
        {
            // Compares only the first pattern.Length bytes; an empty pattern returns true, and a
            // src shorter than pattern throws.
            int c = pattern.Length;
            for (int i = 0; i < c; i++)
            {
                if (src[i] != pattern[i])
                    return false;
            }
            return true;
        }
        public static string ByteToString(byte[] src, int nLineIndex = 0)
        {
            string sTemp = string.Empty;
            string[] stringSeparators = new string[] { "\r\n", "\r", "\n" };
            // Trim does not strip '\0', so TrimEnd removes padding; "A\r\nB\0\0" with index 1
            // yields "B", and an out-of-range index yields empty.
            string[] encodedFormParameters = System.Text.Encoding.UTF8.GetString(src).Trim().TrimEnd('\0').Split(stringSeparators, StringSplitOptions.None);

            if ((encodedFormParameters.Length != 0) && (encodedFormParameters.Length > nLineIndex))
            {
                sTemp = encodedFormParameters[nLineIndex].TrimEnd('\0');
                sTemp = sTemp.Trim();
            }
            return sTemp;
        }
    }
}
