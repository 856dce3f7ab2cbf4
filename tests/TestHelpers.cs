/*
 * Gives each test its own temporary folder and an emptied HlpMain.HashSetList, writes EnCase and
 * X-Ways hash set files byte by byte, and drives a shown formMain through reflection with Ui.
 * Ui.Do starts a 20 ms WinForms timer before it runs an action; while a modal dialog's message
 * loop runs, the timer finds each newly shown dialog, records its text and hands it the next
 * queued answer. The assembly-level Apartment attribute runs the tests on an STA thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AddHash;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace AddHash.Tests
{
    /// <summary>A fresh folder for each test's files, and an empty list of hash sets.</summary>
    public abstract class FileTests
    {
        protected string dir;

        [SetUp]
        public void MakeFolder()
        {
            // Named after the test's id, so each test gets a folder of its own.
            dir = Path.Combine(Path.GetTempPath(), "addhash-tests", TestContext.CurrentContext.Test.ID);
            Directory.CreateDirectory(dir);
            // HashSetList is static, so without clearing, sets from earlier tests would stay
            // listed.
            HlpMain.HashSetList.Clear();
        }

        [TearDown]
        public void DeleteFolder()
        {
            Directory.Delete(dir, true);
        }

        protected string In(string fileName)
        {
            return Path.Combine(dir, fileName);
        }
    }

    /// <summary>Tests on a shown formMain.</summary>
    public abstract class FormTests : FileTests
    {
        internal Ui ui;

        [SetUp]
        public void ShowForm()
        {
            // NUnit runs FileTests' SetUp first, so the list is already empty when the form
            // appears.
            ui = new Ui();
        }

        [TearDown]
        public void CloseForm()
        {
            ui.Form.Dispose();
        }
    }

    /// <summary>Hash set files written byte by byte as the formats lay them out.</summary>
    static class HashFiles
    {
        /// <summary>
        /// Each byte is seed * 31 + i, truncated to a byte: Md5(1) is 31 to 46. Seeds 256 apart
        /// wrap to the same 16 bytes, so Md5(10) equals Md5(266).
        /// </summary>
        public static byte[] Md5(int seed)
        {
            return Enumerable.Range(0, 16).Select(i => (byte)(seed * 31 + i)).ToArray();
        }

        /// <summary>
        /// type 1 writes the v1 layout and any other value the v2 layout; a name or category longer
        /// than its field is cut off.
        /// </summary>
        public static string EnCase(string path, int type, string name, string category, params byte[][] hashes)
        {
            var data = new List<byte>(Encoding.ASCII.GetBytes("HASH\r\n"));
            data.AddRange(new byte[] { 0xFF, 0 });
            // The type and the hash count go into the header as Int32 values in machine byte order
            // at offsets 8 and 16.
            data.AddRange(BitConverter.GetBytes(type));
            data.AddRange(BitConverter.GetBytes(1));
            data.AddRange(BitConverter.GetBytes(hashes.Length));
            // Zero padding to offset 1028 for v1 or 1032 for v2, where the name field starts.
            data.AddRange(new byte[(type == 1 ? 1028 : 1032) - data.Count]);
            Encoding text = type == 1 ? Encoding.GetEncoding(1252) : Encoding.Unicode;
            // v1 fields hold 104 and 20 code page 1252 bytes; v2 fields hold 80 and 40 UTF-16
            // bytes, which is 40 and 20 characters. Both layouts end at 1152: 1028 + 104 + 20 and
            // 1032 + 80 + 40.
            int nameSize = type == 1 ? 104 : 80, categorySize = type == 1 ? 20 : 40;
            data.AddRange(text.GetBytes(name).Concat(new byte[nameSize]).Take(nameSize));
            data.AddRange(text.GetBytes(category).Concat(new byte[categorySize]).Take(categorySize));
            // Pads to 1152, where the hash records start; with the sizes above this adds nothing.
            data.AddRange(new byte[1152 - data.Count]);
            foreach (byte[] hash in hashes) {
                data.AddRange(hash);
                // Each record is the 16 hash bytes and 2 zero bytes, 18 bytes in all.
                data.AddRange(new byte[2]);
            }
            File.WriteAllBytes(path, data.ToArray());
            return path;
        }

        public static string XWays(string path, params byte[][] hashes)
        {
            // A first line MD5, then one line per hash of 32 uppercase hex digits; Md5(1) begins
            // 1F202122.
            File.WriteAllText(path, "MD5\r\n" + string.Concat(hashes.Select(h => BitConverter.ToString(h).Replace("-", "") + "\r\n")), Encoding.ASCII);
            return path;
        }

        public static HlpMain.CHashSet Load(string path)
        {
            var hashSet = new HlpMain.CHashSet();
            Assert.AreEqual(0, HashSetFile.LoadFromFile(path, true, ref hashSet));
            return hashSet;
        }
    }

    /// <summary>
    /// A shown formMain, its private parts, and the answers to the modal dialogs its commands open.
    /// </summary>
    class Ui
    {
        public readonly formMain Form;
        /// <summary>The texts of the dialogs answered so far (a message box's message).</summary>
        public readonly List<string> Shown = new List<string>();
        /// <summary>The file name a file dialog suggested before Choose typed over it.</summary>
        public string Suggested;

        /// <summary>
        /// Shows the form and handles pending messages, so it is on screen before the test uses it.
        /// </summary>
        public Ui() : this(new formMain())
        {
            Form.Show();
            Application.DoEvents();
        }

        public Ui(formMain form)
        {
            Form = form;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(formMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public ListView List { get { return Get<ListView>("lvHashsets"); } }

        public string[] Row(int index)
        {
            // SubItems include the item's own text first, so column 0 is the file name.
            return List.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        public void Select(params int[] indexes)
        {
            foreach (ListViewItem item in List.Items) {
                item.Selected = indexes.Contains(item.Index);
            }
            // Lets the messages queued by the selection change be handled before the test goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a menu item or button of formMain, or calls its handler of that name, and answers
        /// each modal dialog that opens meanwhile with the next answer; a dialog beyond the answers
        /// given, or whose answer fails, is closed and fails the test.
        /// </summary>
        public void Click(string item, params Action<Form>[] answers)
        {
            Do(() => {
                // A name with no field, such as an event handler, leaves control null and is
                // called as a method with the form as sender and empty EventArgs.
                object control = typeof(formMain).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic) != null ? Get<object>(item) : null;
                if (control is ToolStripItem) {
                    ((ToolStripItem)control).PerformClick();
                } else if (control is Button) {
                    ((Button)control).PerformClick();
                } else {
                    typeof(formMain).GetMethod(item, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { Form, EventArgs.Empty });
                }
            }, answers);
        }

        public void Do(Action action, params Action<Form>[] answers)
        {
            var pending = new Queue<Action<Form>>(answers);
            var handled = new HashSet<Form>();
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate {
                // handled.Add is false for a dialog already seen, so each dialog is answered once;
                // ToList copies the matches before any answer closes one of them.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && handled.Add(f)).ToList()) {
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // A message box form keeps its message in the private field msgbox_text; other
                    // dialogs are recorded by their title.
                    Shown.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                    try {
                        if (pending.Count == 0) {
                            throw new AssertionException("unexpected dialog: " + Shown.Last());
                        }
                        pending.Dequeue()(dialog);
                    } catch (Exception e) {
                        failure = failure ?? e;
                        // Keeps only the first failure and closes the dialog, so the modal call
                        // inside action returns instead of waiting.
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            try {
                action();
            } finally {
                // Disposed even when action throws, so no later dialog is answered from this
                // queue.
                timer.Dispose();
            }
            if (failure != null) {
                throw failure;
            }
            // Leftover answers mean that dialogs the test expected were never shown.
            Assert.AreEqual(0, pending.Count, "dialogs not shown");
        }

        public static void Ok(Form dialog)
        {
            dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>Types the names into a file dialog and clicks its Open / Save button.</summary>
        public Action<Form> Choose(string dialogField, params string[] fileNames)
        {
            return dialog => {
                FileDialog fileDialog = Get<FileDialog>(dialogField);
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                var nameBox = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(fileDialog);
                Suggested = nameBox.Text;
                // Several names go in quoted and followed by a space each, one name goes in as it
                // stands.
                nameBox.Text = fileNames.Length == 1 ? fileNames[0] : string.Concat(fileNames.Select(n => "\"" + n + "\" "));
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", flags).Invoke(fileDialog, new object[] { null, EventArgs.Empty });
            };
        }

        /// <summary>Lists the files as Add files does, without its dialog; with none, rebuilds the list.</summary>
        public void Add(params string[] fileNames)
        {
            foreach (string fileName in fileNames) {
                Assert.AreEqual(0, HlpMain.AddFile(fileName));
            }
            typeof(formMain).GetMethod("UpdateHashSetList", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, null);
        }
    }
}
