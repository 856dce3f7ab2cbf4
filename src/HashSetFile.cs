/*
 * Reads and writes hash set files in two binary EnCase layouts and a plain X-Ways text layout, all
 * through an HlpMain.CHashSet that carries the file name, type, name, category, count and hash
 * values. LoadFromFile checks the first eight bytes and passes the open stream to the matching
 * format reader, which fills the CHashSet. SaveToFile truncates or creates the file and passes it
 * to a format writer chosen by FileType, so FileType must be set before saving. UpdateHashSetInfo
 * rewrites only the name and category of an existing EnCase file in place. Failures come back as
 * negative return codes rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace AddHash
{
    public static class HashSetFile
    {
        #region Vars
        /// <summary>
        /// Set in CHashSet.FileType by the readers. It selects the writer and, for EnCase, the
        /// field offsets, widths and text encoding. Unknown is the default for a fresh CHashSet,
        /// and SaveToFile rejects it with -2.
        /// </summary>
        public enum EFileType
        {
            Unknown=0,
            EnCase_v1=1,
            EnCase_v2=2,
            XWaysText=3,
        }
        /// <summary>
        /// The readers set only MD5, and SaveToFile_XWaysText returns -102 for any other value.
        /// </summary>
        public enum EHashType
        {
            Unknown=0,
            MD5=1,
        }
        #endregion


        #region ReadFunctions
        /// <summary>
        /// Returns 0 on success, -2 for an unrecognised header, the format reader's negative code
        /// for a file it can't read and -1 when opening or reading throws. The stream is rewound
        /// after sniffing because each format reader checks the header again from offset 0.
        /// </summary>
        public static int LoadFromFile(string sFileName, bool bReadHashValues, ref HlpMain.CHashSet HashSet)
        {
            FileStream FS = null;
            BinaryReader BR = null;
            int iResult;
            HashSet.FileName = sFileName;
            try
            {
                FS = new FileStream(sFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                BR = new BinaryReader(FS);

                // Eight bytes cover the whole EnCase signature, while the X-Ways check looks only
                // at the first five. A file shorter than eight bytes gives a shorter string, which
                // can never equal the EnCase signature.
                byte[] bytes = BR.ReadBytes(8);
                String sFileHeader = Encoding.Default.GetString(bytes);
                FS.Seek(0, SeekOrigin.Begin);
                if (sFileHeader == "HASH\r\nÿ\0")
                {
                    iResult = LoadFromFile_EnCase(FS, BR, bReadHashValues, ref HashSet);
                }
                else if (Fnc.StrLeft(sFileHeader,5) == "MD5\r\n")
                {
                    iResult = LoadFromFile_XWaysText(FS, BR, bReadHashValues, ref HashSet);
                }
                else
                {
                    iResult = -2;
                }
                BR.Close();
                FS.Close();
                return iResult;
            }
            catch
            {
                // BR or FS may still be null if the FileStream constructor threw, so each Close is
                // guarded separately and its exception dropped.
                try { BR.Close(); } catch { }
                try { FS.Close(); } catch { }
                return -1;
            }
        }
        /// <summary>
        /// The layout read here is an 8-byte signature, an Int32 type at offset 8, four skipped
        /// bytes and an Int32 hash count at offset 16. Name and category follow at a type-dependent
        /// offset, and hash records start at offset 1152. Returns -105 for a bad signature, -102
        /// for an unknown type, -103 when a name or category field is cut short and -101 on any
        /// other exception.
        /// </summary>
        private static int LoadFromFile_EnCase(FileStream FS, BinaryReader BR, bool bReadHashValues, ref HlpMain.CHashSet HashSet)
        {
            try
            {
                byte[] bytes = BR.ReadBytes(8);
                String sFileHeader = Encoding.Default.GetString(bytes);
                if (sFileHeader != "HASH\r\nÿ\0")
                {
                    return -105;
                }
                int iType = BR.ReadInt32();

                // unknown
                FS.Seek(4, SeekOrigin.Current);

                // When hash values aren't read, this header count is all the caller gets. With
                // bReadHashValues it only bounds the loop below and is then replaced by the number
                // of records actually read.
                HashSet.HashCount = BR.ReadInt32();

                try
                {
                    switch (iType)
                    {
                        case 1:
                            // Version 1 stores 104 bytes of ANSI name at 1028 and 20 bytes of
                            // category at 1132, with NUL padding trimmed. 1028 + 104 + 20 = 1152,
                            // where the records start.
                            FS.Seek(1028, SeekOrigin.Begin);
                            bytes = BR.ReadBytes(104);
                            if (bytes.Length != 104) return -103;
                            HashSet.HashSetName = Encoding.Default.GetString(bytes).Trim('\0');
                            bytes = BR.ReadBytes(20);
                            if (bytes.Length != 20) return -103;
                            HashSet.HashSetCategory = Encoding.Default.GetString(bytes).Trim('\0');
                            HashSet.FileType = HashSetFile.EFileType.EnCase_v1;
                            HashSet.HashType = HashSetFile.EHashType.MD5;
                            break;
                        case 2:
                            // Version 2 stores 80 bytes of UTF-16 name (40 characters) at 1032 and
                            // 40 bytes of category (20 characters). 1032 + 80 + 40 also ends at
                            // 1152.
                            FS.Seek(1032, SeekOrigin.Begin);
                            bytes = BR.ReadBytes(80);
                            if (bytes.Length != 80) return -103;
                            HashSet.HashSetName = Encoding.Unicode.GetString(bytes).Trim('\0');
                            bytes = BR.ReadBytes(40);
                            if (bytes.Length != 40) return -103;
                            HashSet.HashSetCategory = Encoding.Unicode.GetString(bytes).Trim('\0');
                            HashSet.FileType = HashSetFile.EFileType.EnCase_v2;
                            HashSet.HashType = HashSetFile.EHashType.MD5;
                            break;
                        default:
                            return -102;
                    }
                }
                catch { }

                // An exception while reading the name or category is swallowed by the empty catch
                // above, so the method still goes on to the records with whatever fields were
                // already set.
                if (bReadHashValues)
                {
                    // Each record is 16 hash bytes followed by 2 skipped bytes, 18 bytes in all,
                    // so record n starts at 1152 + 18n. A short read ends the loop early: a header
                    // count of 10 with room for only 7 full records leaves HashCount at 7.
                    FS.Seek(1152, SeekOrigin.Begin);
                    for (int i = 0; i < HashSet.HashCount; i++)
                    {
                        bytes = BR.ReadBytes(16);
                        if (bytes.Length != 16) break;
                        HashSet.HashValues.Add(bytes);
                        FS.Seek(2, SeekOrigin.Current);
                    }
                    HashSet.HashCount = HashSet.HashValues.Count;
                }
                return 0;
            }
            catch
            {
                return -101;
            }
        }
        /// <summary>
        /// The text format carries no name or category, so the name is taken from the file's title
        /// and the category is cleared. Returns -105 when the first five bytes aren't the MD5 line.
        /// </summary>
        private static int LoadFromFile_XWaysText(FileStream FS, BinaryReader BR, bool bReadHashValues, ref HlpMain.CHashSet HashSet)
        {
            try
            {
                byte[] bytes = BR.ReadBytes(5);
                String sFileHeader = Encoding.Default.GetString(bytes);

                if (sFileHeader == "MD5\r\n")
                {
                    HashSet.HashType = HashSetFile.EHashType.MD5;
                }
                else
                {
                    return -105;
                }
                HashSet.HashSetName = Fnc.GetFileTitle(HashSet.FileName);
                HashSet.HashSetCategory = "";
                if (bReadHashValues)
                {
                    do
                    {
                        // Each line is read as 34 bytes, 32 hex digits plus CR LF, and the digits
                        // are decoded to 16 bytes. Reading stops at the first short read, so a
                        // final line without CR LF is not added. The fixed width means every line
                        // must be exactly this long.
                        bytes = BR.ReadBytes(32 + 2);
                        if (bytes.Length != 32 + 2) break;
                        bytes = Fnc.HexStrToBytes(Encoding.Default.GetString(bytes, 0, 32));
                        HashSet.HashValues.Add(bytes);
                    }
                    while (true);
                    // When values aren't read, HashCount is left untouched, which is 0 for the
                    // fresh CHashSet that AddFile passes.
                    HashSet.HashCount = HashSet.HashValues.Count;
                }

                HashSet.FileType = HashSetFile.EFileType.XWaysText;
                return 0;
            }
            catch
            {
                return -101;
            }
        }
        #endregion


        #region WriteFunctions
        /// <summary>
        /// Update in EnCase HashSet by using Name and Categorie
        /// </summary>
        /// <param name="HashSet"></param>
        /// <returns></returns>
        public static int UpdateHashSetInfo(HlpMain.CHashSet HashSet)
        {
            if (HashSet.FileType == HashSetFile.EFileType.EnCase_v1 || HashSet.FileType == HashSetFile.EFileType.EnCase_v2)
            {
                return UpdateHashSetInfo_EnCase(HashSet);
            }
            return -2;
        }
        /// <summary>
        /// Opens the file for exclusive read-write and overwrites only the name and category
        /// fields, at the offsets and widths LoadFromFile_EnCase reads. The header and records are
        /// left as they are. Any type other than EnCase_v1 gets the version 2 layout. Returns 0, or
        /// -1 on an exception.
        /// </summary>
        public static int UpdateHashSetInfo_EnCase(HlpMain.CHashSet HashSet)
        {
            FileStream FS = null;
            BinaryWriter BW = null;
            try
            {
                FS = new FileStream(HashSet.FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                BW = new BinaryWriter(FS);

                switch (HashSet.FileType)
                {
                    case HashSetFile.EFileType.EnCase_v1:
                        FS.Seek(1028, SeekOrigin.Begin);
                        // Appending 104 NULs and keeping the first 104 characters pads a short
                        // name with NULs, which the reader trims. Only 104 bytes are written, so
                        // text that encodes to more is cut; GetNameMaxLength keeps names to 100.
                        StringBuilder TmpName = new StringBuilder("\0", 104); TmpName.Length = 104;
                        byte[] bytes = Encoding.Default.GetBytes(Fnc.StrLeft(HashSet.HashSetName + TmpName.ToString(), 104));
                        BW.Write(bytes, 0, 104);
                        TmpName = new StringBuilder("\0", 20); TmpName.Length = 20;
                        bytes = Encoding.Default.GetBytes(Fnc.StrLeft(HashSet.HashSetCategory + TmpName.ToString(), 20));
                        BW.Write(bytes, 0, 20);
                        break;
                    case HashSetFile.EFileType.EnCase_v2:
                    default:
                        FS.Seek(1032, SeekOrigin.Begin);
                        TmpName = new StringBuilder("\0", 80); TmpName.Length = 80;
                        // Each UTF-16 character takes 2 bytes, so only the first 80 of the 160
                        // encoded bytes, the first 40 characters, are written. The 40-byte
                        // category likewise holds 20 characters. A 5-character name fills the
                        // field with 5 characters followed by 35 NULs.
                        bytes = Encoding.Unicode.GetBytes(Fnc.StrLeft(HashSet.HashSetName + TmpName.ToString(), 80));
                        BW.Write(bytes, 0, 80);
                        TmpName = new StringBuilder("\0", 40); TmpName.Length = 40;
                        bytes = Encoding.Unicode.GetBytes(Fnc.StrLeft(HashSet.HashSetCategory + TmpName.ToString(), 40));
                        BW.Write(bytes, 0, 40);
                        break;
                }

                BW.Close();
                FS.Close();
                return 0;
            }
            catch
            {
                try { BW.Close(); } catch { }
                try { FS.Close(); } catch { }
                return -1;
            }
        }
        /// <summary>
        /// An existing file is truncated before writing, so a failure part-way leaves it
        /// incomplete. Returns -2 for an unknown file type, the format writer's negative code when
        /// it fails and -1 on an exception.
        /// </summary>
        public static int SaveToFile(HlpMain.CHashSet HashSet)
        {
            FileStream FS = null;
            BinaryWriter BW = null;
            int iResult;
            try
            {
                // FileMode.Truncate requires an existing file, hence the check. For a new file,
                // OpenOrCreate creates it.
                if (File.Exists(HashSet.FileName))
                {
                    FS = new FileStream(HashSet.FileName, FileMode.Truncate, FileAccess.ReadWrite, FileShare.None);
                }
                else
                {
                    FS = new FileStream(HashSet.FileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                }
                BW = new BinaryWriter(FS);

                switch (HashSet.FileType)
                {
                    case HashSetFile.EFileType.EnCase_v1:
                    case HashSetFile.EFileType.EnCase_v2:
                        iResult = SaveToFile_EnCase(FS, BW, HashSet);
                        break;
                    case HashSetFile.EFileType.XWaysText:
                        iResult = SaveToFile_XWaysText(FS, BW, HashSet);
                        break;
                    default:
                        iResult = -2;
                        break;
                }
                BW.Close();
                FS.Close();
                return iResult;
            }
            catch
            {
                try { BW.Close(); } catch { }
                try { FS.Close(); } catch { }
                return -1;
            }
        }
        /// <summary>
        /// Writes the layout LoadFromFile_EnCase reads: the 8-byte signature, type 1 or 2, the
        /// value 1 in the field the reader skips, the hash count, NUL padding up to the name field,
        /// then name and category. Each hash follows with two zero bytes after it. The stream must
        /// start at offset 0, as SaveToFile leaves it after opening.
        /// </summary>
        public static int SaveToFile_EnCase(FileStream FS, BinaryWriter BW, HlpMain.CHashSet HashSet)
        {
            try
            {
                byte[] bytes = Encoding.Default.GetBytes("HASH\r\nÿ\0");
                BW.Write(bytes);
                uint iType;
                switch (HashSet.FileType)
                {
                    case HashSetFile.EFileType.EnCase_v1:
                        iType = 1;
                        break;
                    case HashSetFile.EFileType.EnCase_v2:
                    default:
                        iType = 2;
                        break;
                }
                BW.Write(iType);
                BW.Write(1u);
                // The count comes from HashCount, not from HashValues. The caller must keep it
                // equal to the number of hashes, or the reader will load that many records instead
                // of every hash.
                BW.Write((uint)HashSet.HashCount);
                StringBuilder Tmp;
                switch (HashSet.FileType)
                {
                    case HashSetFile.EFileType.EnCase_v1:
                        // The 20 header bytes plus 1008 NULs reach offset 1028 for version 1. For
                        // version 2, 20 plus 1012 NULs reach 1032.
                        Tmp = new StringBuilder("\0", 1008); Tmp.Length = 1008;
                        break;
                    case HashSetFile.EFileType.EnCase_v2:
                    default:
                        Tmp = new StringBuilder("\0", 1012); Tmp.Length = 1012;
                        break;
                }
                // NUL encodes to a single zero byte, so the padding's byte count equals its
                // character count.
                bytes = Encoding.Default.GetBytes(Tmp.ToString());
                BW.Write(bytes, 0, bytes.Length);

                switch (HashSet.FileType)
                {
                    case HashSetFile.EFileType.EnCase_v1:
                        Tmp = new StringBuilder("\0", 104); Tmp.Length = 104;
                        bytes = Encoding.Default.GetBytes(Fnc.StrLeft(HashSet.HashSetName + Tmp.ToString(), 104));
                        BW.Write(bytes, 0, 104);
                        Tmp = new StringBuilder("\0", 20); Tmp.Length = 20;
                        bytes = Encoding.Default.GetBytes(Fnc.StrLeft(HashSet.HashSetCategory + Tmp.ToString(), 20));
                        BW.Write(bytes, 0, 20);
                        break;
                    case HashSetFile.EFileType.EnCase_v2:
                    default:
                        Tmp = new StringBuilder("\0", 80); Tmp.Length = 80;
                        bytes = Encoding.Unicode.GetBytes(Fnc.StrLeft(HashSet.HashSetName + Tmp.ToString(), 80));
                        BW.Write(bytes, 0, 80);
                        Tmp = new StringBuilder("\0", 40); Tmp.Length = 40;
                        bytes = Encoding.Unicode.GetBytes(Fnc.StrLeft(HashSet.HashSetCategory + Tmp.ToString(), 40));
                        BW.Write(bytes, 0, 40);
                        break;
                }

                foreach (byte[] hash in HashSet.HashValues)
                {
                    // Hashes are written at their own length, but the reader takes 16 bytes per
                    // record, so only 16-byte hashes read back correctly.
                    BW.Write(hash);
                    BW.Write((ushort)0);
                }
                return 0;
            }
            catch
            {
                return -101;
            }
        }
        /// <summary>
        /// Writes a header line naming the hash type, then one line of uppercase hex per hash, each
        /// ended with CR LF. Returns -102 for a hash type other than MD5 before writing anything.
        /// </summary>
        public static int SaveToFile_XWaysText(FileStream FS, BinaryWriter BW, HlpMain.CHashSet HashSet)
        {
            try
            {
                StringBuilder sb;
                string sHeaderString = "";
                switch (HashSet.HashType)
                {
                    case EHashType.MD5:
                        sHeaderString = "MD5";
                        break;
                    default:
                        return -102;
                }
                byte[] bytes = System.Text.Encoding.Default.GetBytes(sHeaderString + "\r\n");
                BW.Write(bytes);
                int size;
                foreach (byte[] hash in HashSet.HashValues)
                {
                    size = hash.Length;
                    sb = new StringBuilder(size * 2);
                    for (int i = 0; i < size; i++)
                    {
                        // ToString("X") gives a single digit for values below 16, so a 0 is
                        // prefixed and the last two characters are kept: 0x0A gives "0A", and 0xFF
                        // gives "FF".
                        sb.Append(Fnc.StrRight("0" + hash[i].ToString("X"), 2));
                    }
                    bytes = System.Text.Encoding.Default.GetBytes(sb.ToString() + "\r\n");
                    BW.Write(bytes);
                }
                return 0;
            }
            catch
            {
                return -101;
            }
        }
        #endregion


        #region External Functions
        /// <summary>
        /// The limits match the writers' fields: 100 for version 1's 104-byte ANSI name and 40 for
        /// version 2's 40 UTF-16 characters. Every other type also gets 40.
        /// </summary>
        public static int GetNameMaxLength(HashSetFile.EFileType FT)
        {
            switch (FT)
            {
                case HashSetFile.EFileType.EnCase_v1:
                    return 100;
                case HashSetFile.EFileType.EnCase_v2:
                    return 40;
                default:
                    return 40;
            }
        }
        /// <summary>
        /// Each type gets 20, which fills version 1's 20-byte category and version 2's 20 UTF-16
        /// characters.
        /// </summary>
        public static int GetCategoryMaxLength(HashSetFile.EFileType FT)
        {
            switch (FT)
            {
                case HashSetFile.EFileType.EnCase_v1:
                    return 20;
                case HashSetFile.EFileType.EnCase_v2:
                    return 20;
                default:
                    return 20;
            }
        }

        #endregion
    }
}
