/*
 * Keeps the application's list of loaded hash sets and the operations on it. AddFile loads only a
 * file's header into a new CHashSet and appends it when loading succeeds, refusing a file name
 * already listed. RemoveHashSetItemByFileName drops an entry by the same case-sensitive name
 * comparison. GetAllCategoryMaxLength gives the tightest category limit across the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;


namespace AddHash
{
    public static class HlpMain
    {
        #region Vars

        //HashSets
        public class CHashSet
        {
            public string FileName = "";
            public bool IsInfoChanged;
            public HashSetFile.EFileType FileType;
            public HashSetFile.EHashType HashType;
            public string HashSetName = "";
            public string HashSetCategory = "";
            /// <summary>
            /// Holds the header count from the file, or the number actually read when hash values
            /// are loaded.
            /// </summary>
            public long HashCount;
            public List<byte[]> HashValues = new List<byte[]>();
        }
        public static List<CHashSet> HashSetList = new List<CHashSet>();
        #endregion


        #region Funcs
        public static bool RemoveHashSetItemByFileName(string sFileName)
        {
            bool bResult = false;
            try
            {
                // Scans from the end so RemoveAt doesn't shift items not yet visited. The loop
                // stops at the first match, since AddFile keeps file names unique.
                for (int i = HashSetList.Count - 1; i > -1; i--)
                {
                    if (HashSetList[i].FileName.Equals(sFileName, StringComparison.CurrentCulture))
                    {
                        HashSetList.RemoveAt(i);
                        bResult = true;
                        break;
                    }
                }
            }
            catch
            {
            }
            return bResult;
        }
        public static int GetAllCategoryMaxLength()
        {
            // Returns 255 for an empty list; otherwise it returns the smallest per-type limit, so
            // one category fits every listed set.
            int iMaxLength = 255;
            int iTmpLength;
            foreach (CHashSet HashSet in HashSetList)
            {
                iTmpLength = HashSetFile.GetCategoryMaxLength(HashSet.FileType);
                if (iTmpLength < iMaxLength)
                {
                    iMaxLength = iTmpLength;
                }
            }
            return iMaxLength;
        }
        /// <summary>
        /// Try to Open and Check the HashSet File.
        /// -999999 == File already in list
        /// </summary>
        /// <param name="sFileName"></param>
        /// <returns></returns>
        public static int AddFile(string sFileName)
        {
            int iResult;
            foreach (CHashSet HS in HashSetList)
            {
                if (HS.FileName.Equals(sFileName, StringComparison.CurrentCulture)) return -999999;
            }
            CHashSet HashSet = new CHashSet();
            // Passing false loads only the type, name, category and header count, not the hash
            // values.
            iResult = HashSetFile.LoadFromFile(sFileName, false, ref HashSet);
            if (iResult >= 0)
            {
                HashSetList.Add(HashSet);
            }
            return iResult;
        }
        #endregion
    }
}
