/*
 * Drives formMain's merge-and-export commands end to end: sets are listed through Ui.Add, the save
 * dialog is answered with an output path, and the written file is loaded back with HashFiles.Load.
 * The two sets share Md5(2), so their four values merge into three unique ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AddHash.Tests
{
    public class ExportTests : FormTests
    {
        string encase, xWays;

        [SetUp]
        public void WriteSets()
        {
            encase = HashFiles.EnCase(In("encase.Hash"), 2, "E", "C", HashFiles.Md5(1), HashFiles.Md5(2));
            xWays = HashFiles.XWays(In("xways.txt"), HashFiles.Md5(2), HashFiles.Md5(3));
            // An EnCase export is expected to write this name and category, and the save dialog is
            // expected to suggest the name as the file name.
            ui.Get<TextBox>("txtHashsetName").Text = "Merged";
            ui.Get<TextBox>("txtHashsetCategory").Text = "Known";
        }

        /// <summary>
        /// File type 2 is X-Ways plain text, whose read-back set is expected to carry an empty name
        /// and category.
        /// </summary>
        [TestCase(0, "out.Hash", "Merged", "Known")]
        [TestCase(1, "out.Hash", "Merged", "Known")]
        [TestCase(2, "out.txt", "", "")]
        public void ExportAllMergesTheUniqueValuesIntoTheChosenFileType(int fileType, string fileName, string name, string category)
        {
            ui.Add(encase, xWays);
            ui.Get<ComboBox>("cmbHashsetFileType").SelectedIndex = fileType;
            string output = In(fileName);

            ui.Click("mnuFileExportAll", ui.Choose("dlgSave", output), Ui.Ok);

            Assert.AreEqual(new[] { "Save as", "The file \"" + output + "\" have been written successfully.\r\nThe hashset contains 3 unique hash values." }, ui.Shown);
            Assert.AreEqual("Merged", ui.Suggested);
            HlpMain.CHashSet merged = HashFiles.Load(output);
            Assert.AreEqual(new[] { HashFiles.Md5(1), HashFiles.Md5(2), HashFiles.Md5(3) }, merged.HashValues);
            Assert.AreEqual(new[] { name, category }, new[] { merged.HashSetName, merged.HashSetCategory });
        }

        [Test]
        public void ExportSelectedMergesOnlyTheSelectedSets()
        {
            ui.Add(encase, xWays);
            // Index 1 is the X-Ways set, so only Md5(2) and Md5(3) are expected in the output.
            ui.Select(1);

            ui.Click("btnHashsetExport", ui.Choose("dlgSave", In("out.Hash")), Ui.Ok);

            Assert.AreEqual(new[] { HashFiles.Md5(2), HashFiles.Md5(3) }, HashFiles.Load(In("out.Hash")).HashValues);
        }

        [Test]
        public void ExportStopsAtASourceThatCannotBeRead()
        {
            ui.Add(encase, xWays);
            // Deleted after listing, so only the export's own read of the file can fail.
            File.Delete(xWays);

            ui.Click("tbFileSaveAllAs", ui.Choose("dlgSave", In("out.Hash")), Ui.Ok);

            Assert.AreEqual("An error occured while reading the file \"" + xWays + "\".", ui.Shown.Last());
            Assert.IsFalse(File.Exists(In("out.Hash")));
            // The menu strip is expected to be enabled again after the failed export.
            Assert.IsTrue(ui.Get<MenuStrip>("mnuMain").Enabled);
        }

        [Test]
        public void CancelStopsARunningMergeWhichKeepsTheWindowOpen()
        {
            string large = HashFiles.EnCase(In("large.Hash"), 1, "L", "C", Enumerable.Range(10, 400).Select(HashFiles.Md5).ToArray());
            ui.Add(large, xWays);
            ToolStripStatusLabel progress = ui.Get<ToolStripStatusLabel>("tsslProgress");
            bool stillOpen = false;
            progress.TextChanged += delegate {
                if (progress.Text.StartsWith("Adding unique hashes (") && ui.Get<Button>("btnCancel").Enabled) {
                    // BeginInvoke runs the close attempt and the cancel from the message loop
                    // after the label update returns; the close is expected to be refused while
                    // the merge runs.
                    ui.Form.BeginInvoke((Action)delegate {
                        ui.Form.Close();
                        stillOpen = ui.Form.Visible;
                        ui.Get<ToolStripButton>("tbCancel").PerformClick();
                    });
                }
            };

            // Only the save dialog is answered, so any message box after the cancel fails the
            // test.
            ui.Click("btnHashsetExportAll", ui.Choose("dlgSave", In("out.Hash")));

            Assert.IsTrue(stillOpen);
            Assert.AreEqual(new[] { "Save as" }, ui.Shown);
            Assert.IsFalse(File.Exists(In("out.Hash")));
            Assert.IsFalse(ui.Get<Button>("btnCancel").Enabled);
            Assert.IsTrue(ui.Get<Button>("btnHashsetExportAll").Enabled);
        }
    }
}
