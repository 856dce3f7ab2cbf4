/*
 * Runs the program's real entry point and checks the main window's file type choices, default
 * selections and status texts before closing it through File, Exit. EntryPoint.Invoke blocks in
 * Application.Run until the window closes, so a 50 ms timer polls for a visible formMain and does
 * the checks from within that loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace AddHash.Tests
{
    public class StartTests
    {
        [Test]
        public void ProgramShowsTheMainWindowAndFileExitClosesIt()
        {
            string[] seen = null;
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate {
                formMain form = Application.OpenForms.OfType<formMain>().FirstOrDefault(f => f.Visible);
                if (form == null) {
                    return;
                }
                // Disposed first, so the checks run only once.
                timer.Dispose();
                var ui = new Ui(form);
                ComboBox fileType = ui.Get<ComboBox>("cmbHashsetFileType");
                seen = fileType.Items.Cast<string>().Concat(new[] {
                    fileType.Text, ui.Get<ComboBox>("cmbHashsetHashType").Text,
                    ui.Get<ToolStripStatusLabel>("tsslFiles").Text, ui.Get<ToolStripStatusLabel>("tsslHashes").Text }).ToArray();
                try {
                    ui.Click("mnuFileExit");
                } catch (Exception e) {
                    failure = e;
                    // A failed click would leave the window open and Invoke blocked; disposing the
                    // form lets Run return, so the failure can be asserted.
                    form.Dispose();
                }
            };
            timer.Start();

            typeof(formMain).Assembly.EntryPoint.Invoke(null, null);

            Assert.IsNull(failure);
            Assert.AreEqual(new[] { "EnCase v1", "EnCase v2", "X-Ways Forensics plain text", "EnCase v2", "MD5", "Files: 0 / 0", "Hashes: 0 / 0" }, seen);
        }
    }
}
