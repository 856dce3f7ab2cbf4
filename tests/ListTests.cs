/*
 * Drives formMain's hash set list: adding files, removing and selecting rows, taking name and
 * category from the selection, editing set infos through formEditNameCat, and saving changed infos
 * back to the files. SetUp writes an EnCase v1 set with two hashes, an EnCase v2 set with one, and
 * an X-Ways text set. Rows read through Ui.Row hold file, name, category, file type, hash type and
 * hash count, and a StateImageIndex of 1 is expected to mark a set whose infos changed but are not
 * yet saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AddHash.Tests
{
    public class ListTests : FormTests
    {
        string one, two, three;

        [SetUp]
        public void WriteSets()
        {
            one = HashFiles.EnCase(In("one.Hash"), 1, "One", "C1", HashFiles.Md5(1), HashFiles.Md5(2));
            two = HashFiles.EnCase(In("two.Hash"), 2, "Two", "C2", HashFiles.Md5(3));
            three = HashFiles.XWays(In("three.txt"), HashFiles.Md5(4));
        }

        [Test]
        public void AddFilesListsReadableSetsAndCountsTheOthers()
        {
            string bad = In("bad.txt");
            File.WriteAllText(bad, "no hash set");
            // one is listed beforehand, so adding it again counts as unreadable along with bad: 2
            // in all.
            ui.Add(one);

            ui.Click("mnuEditAddFiles", ui.Choose("dlgOpen", one, two, three, bad), Ui.Ok);

            Assert.AreEqual(new[] { "Add files", "2 file(s) can't be read correctly." }, ui.Shown);
            Assert.AreEqual(new[] { one, "One", "C1", "EnCase v1", "MD5", "2" }, ui.Row(0));
            Assert.AreEqual(new[] { two, "Two", "C2", "EnCase v2", "MD5", "1" }, ui.Row(1));
            Assert.AreEqual(new[] { three, "", "", "X-Ways Forensics plain text", "MD5", "N/A" }, ui.Row(2));
            Assert.AreEqual("Files: 0 / 3", ui.Get<ToolStripStatusLabel>("tsslFiles").Text);
        }

        [Test]
        public void RemoveSelectedSelectAllAndRemoveAll()
        {
            ui.Add(one, two, three);

            ui.Select(1);
            // Removing the second row is expected to drop it from both HlpMain.HashSetList and the
            // list view.
            ui.Click("pmnuRemove");
            Assert.AreEqual(new[] { one, three }, HlpMain.HashSetList.Select(h => h.FileName));
            Assert.AreEqual(2, ui.List.Items.Count);

            ui.Click("tbEditSelectAll");
            Assert.AreEqual(2, ui.List.SelectedItems.Count);
            Assert.AreEqual("Hashes: 2 / 2", ui.Get<ToolStripStatusLabel>("tsslHashes").Text);

            ui.Click("mnuEditRemoveAll");
            Assert.AreEqual(0, ui.List.Items.Count);
            Assert.AreEqual(0, HlpMain.HashSetList.Count);
        }

        [Test]
        public void NewSetTakesNameAndCategoryFromTheSelectionAndFileTypeSetsTheCategoryField()
        {
            ui.Add(one, two);
            ui.Select(1);

            ui.Click("btnHashsetNameFromSel");
            ui.Click("btnHashsetCategoryFromSel");
            Assert.AreEqual(new[] { "Two", "C2" }, new[] { ui.Get<TextBox>("txtHashsetName").Text, ui.Get<TextBox>("txtHashsetCategory").Text });

            ComboBox fileType = ui.Get<ComboBox>("cmbHashsetFileType");
            // Index 2 is X-Ways plain text, which is expected to disable the category box and show
            // MD5 as hash type; index 0, EnCase v1, enables the box again.
            fileType.SelectedIndex = 2;
            Assert.IsFalse(ui.Get<TextBox>("txtHashsetCategory").Enabled);
            Assert.AreEqual("MD5", ui.Get<ComboBox>("cmbHashsetHashType").Text);
            fileType.SelectedIndex = 0;
            Assert.IsTrue(ui.Get<TextBox>("txtHashsetCategory").Enabled);
        }

        /// <summary>
        /// Row 0 is the v1 set and row 1 the v2 set; the expected name limit differs by format, 100
        /// or 40 characters, while the category limit is 20 for both.
        /// </summary>
        [TestCase(0, 100, "One")]
        [TestCase(1, 40, "Two")]
        public void EditInfosOfOneEnCaseSetChangesNameAndCategory(int index, int nameLimit, string name)
        {
            ui.Add(one, two);
            ui.Select(index);
            int[] limits = null;

            ui.Click("mnuEditEditInfos", dialog => {
                var edit = (formEditNameCat)dialog;
                limits = new[] { edit.txtName.MaxLength, edit.txtCategory.MaxLength };
                Assert.AreEqual(name, edit.txtName.Text);
                edit.txtName.Text = "New";
                edit.txtCategory.Text = "New category";
                ((Button)edit.AcceptButton).PerformClick();
            });

            Assert.AreEqual(new[] { nameLimit, 20 }, limits);
            // Skip(1).Take(2) picks the name and category columns of the edited row.
            Assert.AreEqual(new[] { "New", "New category" }, ui.Row(index).Skip(1).Take(2));
            // State image 1 marks only the edited row, and Save infos all becomes available.
            Assert.AreEqual(1, ui.List.Items[index].StateImageIndex);
            Assert.AreEqual(0, ui.List.Items[1 - index].StateImageIndex);
            Assert.IsTrue(ui.Get<ToolStripMenuItem>("mnuFileSaveInfosAll").Enabled);
        }

        [Test]
        public void EditInfosCancelledOrOnAnXWaysSetChangesNothing()
        {
            ui.Add(one, three);
            ui.Select(0);
            // Cancelling on the EnCase set must leave its name as One.
            ui.Click("pmnuEditInfos", dialog => {
                ((formEditNameCat)dialog).txtName.Text = "Other";
                ((Button)dialog.CancelButton).PerformClick();
            });

            ui.Select(1);
            // lvHashsets_DoubleClick is a handler, not a field, so Click calls it directly; with
            // the X-Ways row selected no dialog is expected, and an unanswered one would fail the
            // test.
            ui.Click("lvHashsets_DoubleClick");

            Assert.AreEqual(new[] { "Edit name and category" }, ui.Shown);
            Assert.AreEqual("One", ui.Row(0)[1]);
            Assert.IsFalse(HlpMain.HashSetList.Any(h => h.IsInfoChanged));
        }

        [Test]
        public void EditInfosOfSeveralSetsChangesTheCategoryOfTheEnCaseSets()
        {
            ui.Add(one, three, two);
            // With several rows selected, the name row is expected to be disabled and the category
            // box to start with the first selected set's category.
            ui.Select(0, 1, 2);
            bool nameEnabled = true;

            ui.Click("tbEditEditInfos", dialog => {
                var edit = (formEditNameCat)dialog;
                nameEnabled = edit.txtName.Enabled || edit.lblName.Enabled;
                Assert.AreEqual("C1", edit.txtCategory.Text);
                edit.txtCategory.Text = "Shared";
                ((Button)edit.AcceptButton).PerformClick();
            });

            Assert.IsFalse(nameEnabled);
            // Only the two EnCase sets take the new category; the X-Ways set keeps an empty one
            // and is not marked changed.
            Assert.AreEqual(new[] { "Shared", "", "Shared" }, HlpMain.HashSetList.Select(h => h.HashSetCategory));
            Assert.AreEqual(new[] { "One", "", "Two" }, HlpMain.HashSetList.Select(h => h.HashSetName));
            Assert.AreEqual(new[] { 1, 0, 1 }, ui.List.Items.Cast<ListViewItem>().Select(i => i.StateImageIndex));
        }

        [Test]
        public void SaveAllWritesTheChangedInfosIntoTheFiles()
        {
            ui.Add(one, two);
            // Infos are changed on HashSetList directly, and Add with no files rebuilds the list
            // view from it.
            HlpMain.HashSetList[0].HashSetName = "Renamed";
            HlpMain.HashSetList[1].HashSetCategory = "Recategorised";
            HlpMain.HashSetList.ForEach(h => h.IsInfoChanged = true);
            ui.Add();

            ui.Click("mnuFileSaveInfosAll", Ui.Ok);

            Assert.AreEqual(new[] { "All changed files have been saved successfully." }, ui.Shown);
            Assert.AreEqual("Renamed", HashFiles.Load(one).HashSetName);
            Assert.AreEqual("Recategorised", HashFiles.Load(two).HashSetCategory);
            Assert.AreEqual(new[] { 0, 0 }, ui.List.Items.Cast<ListViewItem>().Select(i => i.StateImageIndex));
            Assert.IsFalse(ui.Get<ToolStripMenuItem>("mnuFileSaveInfosAll").Enabled);
        }

        [Test]
        public void SaveSelectedReportsAFileThatCannotBeWritten()
        {
            ui.Add(one, two);
            HlpMain.HashSetList.ForEach(h => { h.HashSetCategory = "New"; h.IsInfoChanged = true; });
            ui.Add();
            File.Delete(two);
            ui.Select(0, 1);

            // Two message boxes are expected: one for the deleted file and a summary.
            ui.Click("pmnuSaveInfos", Ui.Ok, Ui.Ok);

            Assert.AreEqual(new[] { "An error occured while saving the file \"" + two + "\".", "Some of the files haven't be saved." }, ui.Shown);
            Assert.AreEqual("New", HashFiles.Load(one).HashSetCategory);
            // The saved set is unmarked, while the one that failed stays marked as changed.
            Assert.AreEqual(new[] { 0, 1 }, ui.List.Items.Cast<ListViewItem>().Select(i => i.StateImageIndex));
        }
    }
}
