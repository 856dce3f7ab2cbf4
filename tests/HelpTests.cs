/*
 * Checks that the Help menu items and the About dialog open their addresses, read back from the
 * file named by ADDHASH_OPENED. The file is deleted before each test, so its lines hold only what
 * that test opened, in order.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace AddHash.Tests
{
    /// <summary>Addresses reach the stand-in browser / mail client (stubs/open-url), which records them.</summary>
    public class HelpTests : FormTests
    {
        /// <summary>
        /// The expected mailto address carries a subject made of the product name and the assembly
        /// version, its space encoded as %20.
        /// </summary>
        const string MailTo = "mailto:info@toolmaker.example?subject=AddHash%201.0.0.0";
        static readonly string Opened = Environment.GetEnvironmentVariable("ADDHASH_OPENED");

        [SetUp]
        public void ForgetOpened()
        {
            File.Delete(Opened);
        }

        static string LastOpened()
        {
            // Polls up to 100 times at 50 ms, about five seconds, for the record file to appear;
            // null means it never did.
            for (int i = 0; i < 100 && !File.Exists(Opened); i++) {
                Thread.Sleep(50);
            }
            return File.Exists(Opened) ? File.ReadAllLines(Opened).Last() : null;
        }

        [TestCase("mnuHelpWebsite", "http://www.toolmaker.example/en/downdirect.php#addhash")]
        [TestCase("mnuHelpDonate", "http://www.toolmaker.example/en/tecdonate.php")]
        [TestCase("mnuHelpEMail", MailTo)]
        public void HelpItemOpensItsAddress(string item, string address)
        {
            ui.Click(item);

            Assert.AreEqual(address, LastOpened());
        }

        [Test]
        public void HelpItemTellsWhenNoMailClientCanBeOpened()
        {
            string openWith = Environment.GetEnvironmentVariable("ADDHASH_OPEN_WITH");
            // With ADDHASH_OPEN_WITH unset the test expects a message box and no recorded address;
            // finally restores the variable even if Click fails, so later tests keep it.
            Environment.SetEnvironmentVariable("ADDHASH_OPEN_WITH", null);
            try {
                ui.Click("mnuHelpEMail", Ui.Ok);
            } finally {
                Environment.SetEnvironmentVariable("ADDHASH_OPEN_WITH", openWith);
            }

            Assert.AreEqual(new[] { "Your default mail client can't be opened." }, ui.Shown);
            Assert.IsFalse(File.Exists(Opened));
        }

        [Test]
        public void AboutShowsTheVersionInfoOpensItsLinksAndClosesOnEsc()
        {
            string[] texts = null;
            bool hasPicture = false;
            string website = null;

            ui.Click("mnuHelpInfo", dialog => {
                Func<string, object> field = name => dialog.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                texts = new[] { "lblProdName", "lblDesc", "lblVersion", "lblCopy", "rtfCredits" }.Select(name => ((Control)field(name)).Text).ToArray();
                hasPicture = ((PictureBox)field("picIcon")).Image != null;
                foreach (string link in new[] { "lnkWebsite", "lnkEMail" }) {
                    var label = (LinkLabel)field(link);
                    // OnLinkClicked raises LinkClicked as a mouse click would, for the label's
                    // first link.
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
                    // Keeps only the first address opened, the website link's; the mail link's
                    // address is checked from the file's two lines below.
                    website = website ?? LastOpened();
                }
                // Nothing else closes this dialog, so Click returns only if Escape through
                // ProcessDialogKey closes it.
                typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { Keys.Escape });
            });

            Assert.AreEqual("About AddHash", ui.Shown.Single());
            Assert.AreEqual(new[] { "AddHash", "Merges forensic hash sets into one set of unique MD5 hashes", "Version 1.0.0.0", "Copyright © John Sample" }, texts.Take(4));
            StringAssert.Contains("Icons based on the Mini icon set", texts[4]);
            Assert.IsTrue(hasPicture);
            Assert.AreEqual("http://www.toolmaker.example/en/", website);
            Assert.AreEqual(new[] { website, MailTo }, File.ReadAllLines(Opened));
        }
    }
}
