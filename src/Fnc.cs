/*
 * String and path helpers for backslash-separated Windows paths, plus hex parsing. The path
 * functions cut at the last backslash or dot and hand the clipping to StrLeft, StrMid and
 * StrRight. Those three clamp lengths that run past the end instead of throwing. None of the
 * helpers keep any state.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace AddHash
{
    public static class Fnc
    {
        /// <summary>
        /// Returns "" for null or empty input. A length longer than the string is clamped, so
        /// StrLeft("abc", 5) gives "abc".
        /// </summary>
        public static string StrLeft(string sString, int iLength)
        {
            if (string.IsNullOrEmpty(sString))
            {
                return "";
            }
            if (iLength > sString.Length)
            {
                iLength = sString.Length;
            }
            return sString.Substring(0, iLength);
        }

        /// <summary>
        /// A span that runs past the end is clamped, so StrMid("abcdef", 2, 10) gives "cdef". A
        /// start beyond the length yields "".
        /// </summary>
        public static string StrMid(string sString, int iStart, int iLength)
        {
            if (string.IsNullOrEmpty(sString))
            {
                return "";
            }
            if (iStart > sString.Length)
            {
                return "";
            }
            if (iStart + iLength > sString.Length)
            {
                iLength = sString.Length - iStart;
            }
            return sString.Substring(iStart, iLength);
        }

        /// <summary>
        /// Passing the whole length as the count lets the three-argument overload clamp it, so
        /// everything from iStart to the end comes back.
        /// </summary>
        public static string StrMid(string sString, int iStart)
        {
            return StrMid(sString, iStart, sString.Length);
        }

        /// <summary>
        /// Takes the tail of the string: StrRight("abcdef", 2) gives "ef", and a length past the
        /// string returns all of it.
        /// </summary>
        public static string StrRight(string sString, int iLength)
        {
            if (string.IsNullOrEmpty(sString))
            {
                return "";
            }
            if (iLength > sString.Length)
            {
                iLength = sString.Length;
            }
            return sString.Substring(sString.Length - iLength);
        }

        /// <summary>
        /// An empty path has no trailing backslash, so it comes back as "\".
        /// </summary>
        public static string AddPathSlash(string sPath)
        {
            if (StrRight(sPath, 1) != "\\")
            {
                return sPath + "\\";
            }
            return sPath;
        }

        /// <summary>
        /// "C:\a\b.txt" yields "b.txt". A name containing no backslash at all yields "", not the
        /// name itself.
        /// </summary>
        public static string GetFileName(string sFileName)
        {
            if (string.IsNullOrEmpty(sFileName))
            {
                return "";
            }

            int iPos = sFileName.LastIndexOf('\\');
            if (iPos < 0)
            {
                return "";
            }

            return StrMid(sFileName, iPos + 1);
        }

        /// <summary>
        /// Searches the whole path, so a dot in a folder name counts when the file name itself has
        /// none.
        /// </summary>
        public static string GetFileExt(string sFileName)
        {
            if (string.IsNullOrEmpty(sFileName))
            {
                return "";
            }

            int iPos = sFileName.LastIndexOf('.');
            if (iPos < 0)
            {
                return "";
            }

            return StrMid(sFileName, iPos + 1);
        }

        /// <summary>
        /// Drops the last backslash and what follows: "C:\a\b.txt" gives "C:\a", while GetFilePath
        /// gives "C:\a\".
        /// </summary>
        public static string GetFileDir(string sFileName)
        {
            if (string.IsNullOrEmpty(sFileName))
            {
                return "";
            }

            int iPos = sFileName.LastIndexOf('\\');
            if (iPos < 0)
            {
                return "";
            }

            return Fnc.StrLeft(sFileName, iPos);
        }

        public static string GetFilePath(string sFileName)
        {
            if (string.IsNullOrEmpty(sFileName))
            {
                return "";
            }

            int iPos = sFileName.LastIndexOf('\\');
            if (iPos < 0)
            {
                return "";
            }

            return AddPathSlash(Fnc.StrLeft(sFileName, iPos));
        }

        /// <summary>
        /// For "C:\a\b.txt" the name is "b.txt" and the extension "txt", so the cut falls at 5 - 3
        /// - 1 = 1 and the result is "b". When the name has no dot, an extension found in a folder
        /// name is ignored and the whole name is returned.
        /// </summary>
        public static string GetFileTitle(string sFileName)
        {
            string sName = GetFileName(sFileName);
            string sExt = GetFileExt(sFileName);

            int iPointPos = sName.Length - sExt.Length - 1;
            if (iPointPos < 0 || sName.IndexOf('.') < 0)
            {
                iPointPos = sName.Length;
            }

            return sName.Substring(0, iPointPos);
        }

        /// <summary>
        /// Each of \ / : * ? " &lt; &gt; | becomes "_", so "a:b?.txt" turns into "a_b_.txt".
        /// </summary>
        public static string ConvertToValidFilename(string sFileName)
        {
            return System.Text.RegularExpressions.Regex.Replace(sFileName, @"[\\/:\*\?\""<>\|]", "_");
        }

        /// <summary>
        /// Reads two hex digits per byte, so "0AFF" gives {0x0A, 0xFF}. Input that is odd in length
        /// or shorter than 2 returns an empty array. Non-hex digits make Convert.ToByte throw
        /// FormatException.
        /// </summary>
        public static byte[] HexStrToBytes(string sHexString)
        {
            int len = sHexString.Length;

            if (len < 2)
            {
                return new byte[0];
            }

            if (len % 2 != 0)
            {
                return new byte[0];
            }

            byte[] bData = new byte[len / 2];

            for (int i = 0; i < len; i += 2)
            {
                bData[i / 2] = Convert.ToByte(sHexString.Substring(i, 2), 16);
            }

            return bData;
        }
    }
}
