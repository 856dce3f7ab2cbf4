/*
 * Checks that files dropped on the main window through a WM_DROPFILES message are listed in drop
 * order, with the unreadable one left out and reported in a single message box.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace AddHash.Tests
{
    public class DropTests : FormTests
    {
        [Test]
        public void DroppedFilesAreListedAndUnreadableOnesCounted()
        {
            string encase = HashFiles.EnCase(In("one.Hash"), 2, "One", "C1", HashFiles.Md5(1));
            string xWays = HashFiles.XWays(In("two.txt"), HashFiles.Md5(2));
            // Holds only the text HASH, which the test expects to be counted as unreadable.
            File.WriteAllText(In("bad.Hash"), "HASH");

            ui.Do(() => {
                ShellDrop.Drop(ui.Form.Handle, new[] { encase, In("bad.Hash"), xWays });
                // Drop only posts the message, so the queue is pumped until a row appears or 10
                // seconds pass.
                for (var clock = Stopwatch.StartNew(); ui.List.Items.Count == 0 && clock.ElapsedMilliseconds < 10000; ) {
                    Application.DoEvents();
                }
            }, Ui.Ok);

            Assert.AreEqual(new[] { "1 file(s) can't be read correctly." }, ui.Shown);
            Assert.AreEqual(new[] { encase, xWays }, new[] { ui.Row(0)[0], ui.Row(1)[0] });
            Assert.AreEqual("Files: 0 / 2", ui.Get<ToolStripStatusLabel>("tsslFiles").Text);
        }
    }
}
