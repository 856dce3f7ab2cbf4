/*
 * Tests HashSetFile's loading, saving and in-place info updates directly on files written by
 * HashFiles, plus HlpMain.AddFile's duplicate check. Each round trip writes or changes a file and
 * reads it back with LoadFromFile, comparing name, category, file type, hash type, count and hash
 * bytes. The error tests pin the negative return codes expected for unknown, missing, unwritable
 * and unsupported cases.
 */
using System.IO;
using System.Linq;
using NUnit.Framework;

namespace AddHash.Tests
{
    public class HashSetFileTests : FileTests
    {
        [TestCase(1, HashSetFile.EFileType.EnCase_v1)]
        [TestCase(2, HashSetFile.EFileType.EnCase_v2)]
        public void LoadFromFileReadsAnEnCaseSet(int type, HashSetFile.EFileType fileType)
        {
            // Ä is outside ASCII, so the v1 case reads it through code page 1252 and the v2 case
            // through UTF-16, as HashFiles.EnCase writes them.
            string path = HashFiles.EnCase(In("a.Hash"), type, "Known files", "Category Ä", HashFiles.Md5(1), HashFiles.Md5(2));

            HlpMain.CHashSet hashSet = HashFiles.Load(path);

            Assert.AreEqual(new object[] { "Known files", "Category Ä", fileType, HashSetFile.EHashType.MD5, 2L },
                new object[] { hashSet.HashSetName, hashSet.HashSetCategory, hashSet.FileType, hashSet.HashType, hashSet.HashCount });
            Assert.AreEqual(new[] { HashFiles.Md5(1), HashFiles.Md5(2) }, hashSet.HashValues);
        }

        [Test]
        public void LoadFromFileReadsAnXWaysTextSetNamedAfterTheFile()
        {
            // Windows-style path (MONO_IOMAP): the set's name is the file title.
            string path = HashFiles.XWays(dir.Replace('/', '\\') + "\\Known set.txt", HashFiles.Md5(3), HashFiles.Md5(4));

            HlpMain.CHashSet hashSet = HashFiles.Load(path);

            // The X-Ways text format carries no category, and a count of 2 is expected for its two
            // hash lines.
            Assert.AreEqual(new object[] { "Known set", "", HashSetFile.EFileType.XWaysText, HashSetFile.EHashType.MD5, 2L },
                new object[] { hashSet.HashSetName, hashSet.HashSetCategory, hashSet.FileType, hashSet.HashType, hashSet.HashCount });
            Assert.AreEqual(new[] { HashFiles.Md5(3), HashFiles.Md5(4) }, hashSet.HashValues);
        }

        [Test]
        public void LoadFromFileRefusesUnknownAndMissingFiles()
        {
            // A text file whose first line names another hash type is expected to be refused with
            // -2, and a missing file with -1.
            File.WriteAllText(In("other.txt"), "SHA1\r\n");
            var hashSet = new HlpMain.CHashSet();

            Assert.AreEqual(-2, HashSetFile.LoadFromFile(In("other.txt"), true, ref hashSet));
            Assert.AreEqual(-1, HashSetFile.LoadFromFile(In("missing.Hash"), true, ref hashSet));
        }

        [TestCase(HashSetFile.EFileType.EnCase_v1, "Merged", "Cat")]
        [TestCase(HashSetFile.EFileType.EnCase_v2, "Merged", "Cat")]
        [TestCase(HashSetFile.EFileType.XWaysText, "", "")]
        public void SaveToFileWritesWhatLoadFromFileReads(HashSetFile.EFileType fileType, string name, string category)
        {
            var hashSet = new HlpMain.CHashSet {
                FileName = In("out"), FileType = fileType, HashType = HashSetFile.EHashType.MD5,
                HashSetName = "Merged", HashSetCategory = "Cat", HashCount = 2,
            };
            hashSet.HashValues.AddRange(new[] { HashFiles.Md5(5), HashFiles.Md5(6) });
            // A longer file already sits at the path, so the exact read-back shows that nothing of
            // it is left after SaveToFile.
            File.WriteAllBytes(hashSet.FileName, new byte[5000]);

            Assert.AreEqual(0, HashSetFile.SaveToFile(hashSet));

            HlpMain.CHashSet read = HashFiles.Load(hashSet.FileName);
            // For X-Ways text the name and category are expected to read back empty, although
            // Merged and Cat were set.
            Assert.AreEqual(new object[] { fileType, name, category }, new object[] { read.FileType, read.HashSetName, read.HashSetCategory });
            Assert.AreEqual(hashSet.HashValues, read.HashValues);
        }

        [Test]
        public void SaveToFileReportsAHashTypeTheTextFormatCannotWrite()
        {
            // HashType is left at its default value, which SaveToFile is expected to reject with
            // -102 for X-Ways text.
            var hashSet = new HlpMain.CHashSet { FileName = In("out.txt"), FileType = HashSetFile.EFileType.XWaysText };

            Assert.AreEqual(-102, HashSetFile.SaveToFile(hashSet));
        }

        [TestCase(1)]
        [TestCase(2)]
        public void UpdateHashSetInfoRewritesNameAndCategoryInPlace(int type)
        {
            // The old name is longer than New, so reading back exactly New shows that no old
            // characters remain in the name field.
            string path = HashFiles.EnCase(In("a.Hash"), type, "A rather long old name", "Old category", HashFiles.Md5(7));
            HlpMain.CHashSet hashSet = HashFiles.Load(path);
            hashSet.HashSetName = "New";
            hashSet.HashSetCategory = "Cat";

            Assert.AreEqual(0, HashSetFile.UpdateHashSetInfo(hashSet));

            HlpMain.CHashSet read = HashFiles.Load(path);
            Assert.AreEqual(new[] { "New", "Cat" }, new[] { read.HashSetName, read.HashSetCategory });
            Assert.AreEqual(new[] { HashFiles.Md5(7) }, read.HashValues);
        }

        [Test]
        public void UpdateHashSetInfoRefusesXWaysAndReportsWriteErrors()
        {
            HlpMain.CHashSet xWays = HashFiles.Load(HashFiles.XWays(In("x.txt"), HashFiles.Md5(1)));
            // An EnCase v2 set with no hashes, loaded and then deleted so that writing its header
            // fails.
            HlpMain.CHashSet gone = HashFiles.Load(HashFiles.EnCase(In("a.Hash"), 2, "N", "C"));
            File.Delete(gone.FileName);

            Assert.AreEqual(-2, HashSetFile.UpdateHashSetInfo(xWays));
            Assert.AreEqual(-1, HashSetFile.UpdateHashSetInfo(gone));
        }

        [Test]
        public void AddFileListsAReadableFileOnce()
        {
            string path = HashFiles.EnCase(In("a.Hash"), 1, "N", "C", HashFiles.Md5(1));

            Assert.AreEqual(0, HlpMain.AddFile(path));
            // The same path again is expected to be refused with -999999 and not listed twice.
            Assert.AreEqual(-999999, HlpMain.AddFile(path));
            Assert.AreEqual(1, HlpMain.HashSetList.Count);
        }
    }
}
