/*
 * Runs the main window, which gathers hashset files into a list, lets the user edit their name and
 * category and save those edits back, and merges chosen sets into one new file with repeated hash
 * values dropped. Files arrive through the open dialog or by drag and drop (WM_DROPFILES); both
 * paths pass each file name to HlpMain.AddFile and then rebuild the list view from
 * HlpMain.HashSetList. Each list row's Tag holds its index in HlpMain.HashSetList, and the
 * handlers read it back and range-check it before use. UpdateControlActivation recomputes enabled
 * states and status-bar counts after each list or selection change. An export reads its sources
 * again from disk and merges them on the UI thread, using Application.DoEvents and the
 * priv_Processing flag so it can be cancelled, then writes the result through
 * HashSetFile.SaveToFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Diagnostics;
using System.Reflection;

namespace AddHash {
    public partial class formMain : Form {
        /// <summary>
        /// True only while SaveHashsetAs is merging hash values. FormClosing refuses to close while
        /// it is set, and tbCancel_Click clears it so the merge loop stops at its next progress
        /// step.
        /// </summary>
        private bool priv_Processing;

        public formMain() {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the window up once its handle exists: sizes the first column, hides the progress
        /// bar until an export runs, fills the file-type choices and registers for dropped files.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e) {
            // Called directly so the Filename column fills the remaining width from the start, not
            // only after the first resize.
            formMain_SizeChanged(sender, e);

            this.tspgProcess.Visible = false;

            // The items must be added before SelectedIndex is set. They use the same texts that
            // ConvertTextToFileType maps back, so the two converter methods must stay in step.
            this.cmbHashsetFileType.Items.Add(ConvertFileTypeToText(HashSetFile.EFileType.EnCase_v1));
            this.cmbHashsetFileType.Items.Add(ConvertFileTypeToText(HashSetFile.EFileType.EnCase_v2));
            this.cmbHashsetFileType.Items.Add(ConvertFileTypeToText(HashSetFile.EFileType.XWaysText));
            // Index 1 is the EnCase_v2 entry added above. Setting it raises
            // cmbHashsetFileType_SelectedIndexChanged, which fills the hash-type list and enables
            // the category box.
            this.cmbHashsetFileType.SelectedIndex = 1;

            // Lets the window receive WM_DROPFILES, which WndProc handles; formMain_FormClosed
            // undoes this.
            WinAPI.DragAcceptFiles(this.Handle, 1);

            // With the list still empty, this disables the remove, export, edit and save commands.
            this.UpdateControlActivation();
        }

        /// <summary>
        /// The merge pumps messages through Application.DoEvents, so a close request can arrive in
        /// the middle of it. Such a request is refused until priv_Processing is cleared.
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e) {
            if (this.priv_Processing) {
                e.Cancel = true;
            }
        }

        private void formMain_FormClosed(object sender, FormClosedEventArgs e) {
            // Turns drop acceptance off again, pairing with the call in formMain_Load.
            WinAPI.DragAcceptFiles(this.Handle, 0);
        }

        /// <summary>
        /// Gives the Filename column whatever width the other five columns leave. For example, a
        /// client width of 709 gives 709 − (175 + 100 + 70 + 70 + 70) = 224.
        /// </summary>
        private void formMain_SizeChanged(object sender, EventArgs e) {
            this.colFileName.Width = this.lvHashsets.ClientSize.Width - this.colHashSetName.Width - this.colHashSetCategory.Width - this.colFileType.Width - this.colHashType.Width - this.colHashCount.Width;
        }

        /// <summary>
        /// Handles WM_DROPFILES itself to add the dropped files; every other message goes to the
        /// base form.
        /// </summary>
        protected override void WndProc(ref Message m) {
            const int WM_DROPFILES = 0x0233;

            if (m.Msg == WM_DROPFILES) {
                this.Cursor = Cursors.WaitCursor;
                WinAPI.SetForegroundWindow(this.Handle);

                const int MAX_PATH = 260;   // Windows 32 bit API

                StringBuilder sbProcess = new StringBuilder(MAX_PATH);
                // Passing uint.MaxValue as the index makes DragQueryFile return the number of
                // dropped files instead of copying a name.
                uint uFiles = WinAPI.DragQueryFile(m.WParam, uint.MaxValue, sbProcess, MAX_PATH);
                int iFileLoadError = 0;
                for (uint uIndex = 0; uIndex < uFiles; uIndex++) {
                    // A zero return means no name was copied for that index, so the file is
                    // skipped without being counted. A negative AddFile result counts as one load
                    // failure.
                    if (WinAPI.DragQueryFile(m.WParam, uIndex, sbProcess, MAX_PATH) > 0) {
                        if (HlpMain.AddFile(sbProcess.ToString()) < 0) {
                            iFileLoadError++;
                        }
                    }
                }
                // A zero result tells Windows the message was handled.
                m.Result = IntPtr.Zero;
                // Releases the drop handle. It must come after the last DragQueryFile call on
                // m.WParam.
                WinAPI.DragFinish(m.WParam);

                // One summary box covers the whole drop; for example, 3 failures out of 5 files
                // gives "3 file(s) can't be read correctly."
                if (iFileLoadError > 0) {
                    MessageBox.Show(iFileLoadError.ToString() + " file(s) can't be read correctly.", "Add files", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                // Rebuilds the rows so that new entries appear and every Tag index matches the
                // grown list.
                this.UpdateHashSetList();

                this.Cursor = Cursors.Default;
            } else {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Writes the edited name and category back into each selected file whose entry has
        /// IsInfoChanged set; unchanged rows are skipped.
        /// </summary>
        private void mnuFileSaveInfos_Click(object sender, EventArgs e) {
            int iLV_Index;

            bool bAllFilesAreSaved = true;
            foreach (ListViewItem lviItem in lvHashsets.SelectedItems) {
                // The Tag holds the index that UpdateHashSetList assigned. The range check skips
                // rows whose index no longer fits HlpMain.HashSetList.
                iLV_Index = (int)lviItem.Tag;
                if (iLV_Index >= 0 && iLV_Index <= HlpMain.HashSetList.Count - 1) {
                    if (HlpMain.HashSetList[iLV_Index].IsInfoChanged) {
                        // A result of zero or more means success and clears the flag. A result of
                        // -2 means the file type can't be saved and -1 means a write error; each
                        // failure shows its own box and marks the whole run as failed.
                        int iResult = HashSetFile.UpdateHashSetInfo(HlpMain.HashSetList[iLV_Index]);
                        if (iResult >= 0) {
                            HlpMain.HashSetList[iLV_Index].IsInfoChanged = false;
                        } else {
                            bAllFilesAreSaved = false;
                        }
                        switch (iResult) {
                            case -2:
                                MessageBox.Show("The file type (" + HlpMain.HashSetList[iLV_Index].FileType + ") can't be saved.", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;

                            case -1:
                                MessageBox.Show("An error occured while saving the file \"" + HlpMain.HashSetList[iLV_Index].FileName + "\".", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }
            }

            // The success box also appears when no selected entry had changes, because
            // bAllFilesAreSaved only turns false on a failure.
            if (bAllFilesAreSaved) {
                MessageBox.Show("All changed files have been saved successfully.", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else {
                MessageBox.Show("Some of the files haven't be saved.", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // The rebuild drops the changed-state image from the rows that were saved.
            this.UpdateHashSetList();
        }

        /// <summary>
        /// Same save logic as mnuFileSaveInfos_Click, but it walks every row instead of only the
        /// selected ones.
        /// </summary>
        private void mnuFileSaveInfosAll_Click(object sender, EventArgs e) {
            int iLV_Index;

            bool bAllFilesAreSaved = true;
            foreach (ListViewItem lviItem in lvHashsets.Items) {
                iLV_Index = (int)lviItem.Tag;
                if (iLV_Index >= 0 && iLV_Index <= HlpMain.HashSetList.Count - 1) {
                    if (HlpMain.HashSetList[iLV_Index].IsInfoChanged) {
                        int iResult = HashSetFile.UpdateHashSetInfo(HlpMain.HashSetList[iLV_Index]);
                        if (iResult >= 0) {
                            HlpMain.HashSetList[iLV_Index].IsInfoChanged = false;
                        } else {
                            bAllFilesAreSaved = false;
                        }
                        switch (iResult) {
                            case -2:
                                MessageBox.Show("The file type (" + HlpMain.HashSetList[iLV_Index].FileType + ") can't be saved.", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;

                            case -1:
                                MessageBox.Show("An error occured while saving the file \"" + HlpMain.HashSetList[iLV_Index].FileName + "\".", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                break;
                        }
                    }
                }
            }

            if (bAllFilesAreSaved) {
                MessageBox.Show("All changed files have been saved successfully.", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } else {
                MessageBox.Show("Some of the files haven't be saved.", "Save file information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            this.UpdateHashSetList();
        }

        /// <summary>
        /// Collects the selected sets and, once the user picks a target file, hands them to
        /// SaveHashsetAs. When no valid row is selected, nothing happens.
        /// </summary>
        private void mnuFileExport_Click(object sender, EventArgs e) {
            List<HlpMain.CHashSet> hslExportList = new List<HlpMain.CHashSet>();
            int iLV_Index;
            foreach (ListViewItem lviItem in lvHashsets.SelectedItems) {
                iLV_Index = (int)lviItem.Tag;
                if (iLV_Index >= 0 && iLV_Index <= HlpMain.HashSetList.Count - 1) {
                    hslExportList.Add(HlpMain.HashSetList[iLV_Index]);
                }
            }
            if (hslExportList.Count == 0) {
                return;
            }

            this.dlgSave.Title = "Save as";
            // The filter follows the output type chosen in the new-hashset properties group, not
            // the types of the source files.
            switch (ConvertTextToFileType(this.cmbHashsetFileType.Text)) {
                case HashSetFile.EFileType.EnCase_v1:
                case HashSetFile.EFileType.EnCase_v2:
                    // Each filter is set whole with its "All files" pair: a filter with an odd
                    // number of '|'-separated parts is refused by the dialog.
                    this.dlgSave.Filter = "EnCase hashsets (*.Hash)|*.Hash|All files (*.*)|*.*";
                    break;

                case HashSetFile.EFileType.XWaysText:
                    this.dlgSave.Filter = "X-Ways Forensics plain text (*.txt)|*.txt|All files (*.*)|*.*";
                    break;

                default:
                    this.dlgSave.Filter = "All files (*.*)|*.*";
                    break;
            }
            // Suggests the new hashset name, passed through Fnc.ConvertToValidFilename, as the
            // target file name.
            this.dlgSave.FileName = Fnc.ConvertToValidFilename(this.txtHashsetName.Text);

            // show save dialog
            if (this.dlgSave.ShowDialog() == DialogResult.OK) {
                // SaveHashsetAs reads the new set's name, category and type from the properties
                // group itself; only the path and the sources are passed in.
                SaveHashsetAs(this.dlgSave.FileName, hslExportList);
            }
        }

        /// <summary>
        /// Same flow as mnuFileExport_Click, but with every row of the list as a source.
        /// </summary>
        private void mnuFileExportAll_Click(object sender, EventArgs e) {
            List<HlpMain.CHashSet> hslExportList = new List<HlpMain.CHashSet>();
            int iLV_Index;
            foreach (ListViewItem lviItem in lvHashsets.Items) {
                iLV_Index = (int)lviItem.Tag;
                if (iLV_Index >= 0 && iLV_Index <= HlpMain.HashSetList.Count - 1) {
                    hslExportList.Add(HlpMain.HashSetList[iLV_Index]);
                }
            }
            if (hslExportList.Count == 0) {
                return;
            }

            this.dlgSave.Title = "Save as";
            switch (ConvertTextToFileType(this.cmbHashsetFileType.Text)) {
                case HashSetFile.EFileType.EnCase_v1:
                case HashSetFile.EFileType.EnCase_v2:
                    this.dlgSave.Filter = "EnCase hashsets (*.Hash)|*.Hash|All files (*.*)|*.*";
                    break;
                case HashSetFile.EFileType.XWaysText:
                    this.dlgSave.Filter = "X-Ways Forensics plain text (*.txt)|*.txt|All files (*.*)|*.*";
                    break;
                default:
                    this.dlgSave.Filter = "All files (*.*)|*.*";
                    break;
            }
            this.dlgSave.FileName = Fnc.ConvertToValidFilename(this.txtHashsetName.Text);

            // show save dialog
            if (this.dlgSave.ShowDialog() == DialogResult.OK) {
                SaveHashsetAs(this.dlgSave.FileName, hslExportList);
            }
        }

        /// <summary>
        /// Close goes through formMain_FormClosing, so Exit is refused while a merge is running.
        /// </summary>
        private void mnuFileExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Each file chosen in the multi-select dialog goes to HlpMain.AddFile, and failures are
        /// counted and reported together afterwards.
        /// </summary>
        private void mnuEditAddFiles_Click(object sender, EventArgs e) {
            this.dlgOpen.Title = "Add files";
            this.dlgOpen.Filter = "EnCase hashsets (*.Hash)|*.Hash|X-Ways Forensics plain text (*.txt)|*.txt|All files (*.*)|*.*";

            if (this.dlgOpen.ShowDialog() == DialogResult.OK) {
                int iFileLoadError = 0;
                for (int iIndex = 0; iIndex < this.dlgOpen.FileNames.Length; iIndex++) {
                    if (HlpMain.AddFile(this.dlgOpen.FileNames[iIndex]) < 0) {
                        iFileLoadError++;
                    }
                }
                if (iFileLoadError > 0) {
                    MessageBox.Show(iFileLoadError.ToString() + " file(s) can't be read correctly.", "Add files", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // The list is rebuilt only when the user confirmed the dialog.
                this.UpdateHashSetList();
            }
        }

        /// <summary>
        /// Entries are found by the row's Filename text rather than by Tag, so a removal during
        /// this loop does not shift the indexes of rows still to be visited.
        /// </summary>
        private void mnuEditRemove_Click(object sender, EventArgs e) {
            foreach (ListViewItem lviItem in lvHashsets.SelectedItems) {
                HlpMain.RemoveHashSetItemByFileName(lviItem.Text);
            }
            // The rebuild assigns fresh Tag indexes to the entries that remain.
            this.UpdateHashSetList();
        }

        private void mnuEditRemoveAll_Click(object sender, EventArgs e) {
            // Clears the shared list, so the rebuild leaves the view empty and disables the
            // commands that need items.
            HlpMain.HashSetList.Clear();
            this.UpdateHashSetList();
        }

        /// <summary>
        /// Opens formEditNameCat for the selection. For a single entry it edits name and category,
        /// and only for the EnCase_v1 and EnCase_v2 types. For several entries it edits only the
        /// category and applies it to the entries of those two types.
        /// </summary>
        private void mnuEditEditInfos_Click(object sender, EventArgs e) {
            if (this.lvHashsets.SelectedItems.Count < 1) {
                return;
            }
            bool bSingleEntryEdit = (this.lvHashsets.SelectedItems.Count == 1);

            formEditNameCat dlgEditNameCat = new formEditNameCat();
            // The first selected row supplies the entry edited alone, or the starting category for
            // an edit of several entries.
            int iLV_Index = (int)this.lvHashsets.SelectedItems[0].Tag;
            if (iLV_Index < 0 || iLV_Index > HlpMain.HashSetList.Count - 1) {
                return;
            }

            if (bSingleEntryEdit) {
                if (HlpMain.HashSetList[iLV_Index].FileType == HashSetFile.EFileType.EnCase_v1 || HlpMain.HashSetList[iLV_Index].FileType == HashSetFile.EFileType.EnCase_v2) {
                    // HashSetFile gives the length limits for each file type, so the dialog
                    // accepts no more text than that type stores.
                    dlgEditNameCat.txtName.MaxLength = HashSetFile.GetNameMaxLength(HlpMain.HashSetList[iLV_Index].FileType);
                    dlgEditNameCat.txtName.Text = HlpMain.HashSetList[iLV_Index].HashSetName;
                    dlgEditNameCat.txtCategory.MaxLength = HashSetFile.GetCategoryMaxLength(HlpMain.HashSetList[iLV_Index].FileType);
                    dlgEditNameCat.txtCategory.Text = HlpMain.HashSetList[iLV_Index].HashSetCategory;
                } else {
                    // A single entry of any other type, for example XWaysText, opens no dialog. A
                    // double-click can still reach this point even when the Edit command is
                    // disabled.
                    return;
                }
            } else {
                // A single limit from HlpMain.GetAllCategoryMaxLength applies to every entry, and
                // the name box is disabled because one name is not set on several sets.
                dlgEditNameCat.txtCategory.MaxLength = HlpMain.GetAllCategoryMaxLength();
                dlgEditNameCat.txtName.Text = "";
                dlgEditNameCat.lblName.Enabled = false;
                dlgEditNameCat.txtName.Enabled = false;
                dlgEditNameCat.txtCategory.Text = HlpMain.HashSetList[iLV_Index].HashSetCategory;
            }

            if (dlgEditNameCat.ShowDialog() == DialogResult.OK) {
                if (bSingleEntryEdit) {
                    HlpMain.HashSetList[iLV_Index].HashSetName = dlgEditNameCat.txtName.Text;
                    HlpMain.HashSetList[iLV_Index].HashSetCategory = dlgEditNameCat.txtCategory.Text;
                    // The flag is set on OK even when the text is unchanged, so the row shows the
                    // changed image and the save commands become enabled.
                    HlpMain.HashSetList[iLV_Index].IsInfoChanged = true;
                } else {
                    foreach (ListViewItem lviItem in this.lvHashsets.SelectedItems) {
                        iLV_Index = (int)lviItem.Tag;
                        if (iLV_Index >= 0 && iLV_Index <= HlpMain.HashSetList.Count - 1) {
                            // In a mixed selection, entries of other file types are left
                            // untouched.
                            if (HlpMain.HashSetList[iLV_Index].FileType == HashSetFile.EFileType.EnCase_v1 || HlpMain.HashSetList[iLV_Index].FileType == HashSetFile.EFileType.EnCase_v2) {
                                HlpMain.HashSetList[iLV_Index].HashSetCategory = dlgEditNameCat.txtCategory.Text;
                                HlpMain.HashSetList[iLV_Index].IsInfoChanged = true;
                            }
                        }
                    }
                }
            }
            // The dialog is disposed only after its text boxes have been read; the rebuild then
            // shows the new values.
            dlgEditNameCat.Dispose();
            this.UpdateHashSetList();
        }

        /// <summary>
        /// Selecting each row raises SelectedIndexChanged, so UpdateControlActivation runs once per
        /// row.
        /// </summary>
        private void mnuEditSelectAll_Click(object sender, EventArgs e) {
            for (int i = 0; i < this.lvHashsets.Items.Count; i++) {
                this.lvHashsets.Items[i].Selected = true;
            }
        }

        /// <summary>
        /// UseShellExecute lets the shell open the address in the default browser. Any failure is
        /// reported with a message box instead of being thrown.
        /// </summary>
        private void mnuHelpWebsite_Click(object sender, EventArgs e) {
            try {
                Process pWebsite = new Process();
                pWebsite.StartInfo.FileName = "http://www.toolmaker.example/en/downdirect.php#addhash";
                pWebsite.StartInfo.UseShellExecute = true;
                pWebsite.Start();
            } catch {
                MessageBox.Show(this, "Your default web browser can't be opened.", "Open website", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Builds a mailto link whose subject is the product name and version read from this
        /// assembly's file version information.
        /// </summary>
        private void mnuHelpEMail_Click(object sender, EventArgs e) {
            try {
                FileInfo fInfo = new FileInfo(Assembly.GetExecutingAssembly().Location);
                FileVersionInfo fvInfo = FileVersionInfo.GetVersionInfo(fInfo.FullName);

                Process pMail = new Process();

                string sSubject = string.Format("{0} {1}", fvInfo.ProductName, fvInfo.ProductVersion);
                // UrlEncode writes spaces as '+'. In a mailto link '+' is not a space, so each '+'
                // is turned into %20: "A B" becomes "A+B" and then "A%20B".
                sSubject = HttpUtility.UrlEncode(sSubject).Replace("+", "%20");
                
                pMail.StartInfo.FileName = "mailto:info@toolmaker.example?subject=" + sSubject;
                pMail.StartInfo.UseShellExecute = true;
                pMail.Start();
            } catch {
                MessageBox.Show(this, "Your default mail client can't be opened.", "Send e-mail", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Same shell-execute pattern as mnuHelpWebsite_Click, with a different address.
        /// </summary>
        private void mnuHelpDonate_Click(object sender, EventArgs e) {
            try {
                Process pWebsite = new Process();
                pWebsite.StartInfo.FileName = "http://www.toolmaker.example/en/tecdonate.php";
                pWebsite.StartInfo.UseShellExecute = true;
                pWebsite.Start();
            } catch {
                MessageBox.Show(this, "Your default web browser can't be opened.", "Open website", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Shows the about box modally and disposes it once it closes.
        /// </summary>
        private void mnuHelpInfo_Click(object sender, EventArgs e) {
            formInfo dlgInfo = new formInfo();
            dlgInfo.ShowDialog();
            dlgInfo.Dispose();
        }

        /// <summary>
        /// Only clears the flag. SaveHashsetAs checks it after each Application.DoEvents, so the
        /// merge stops at its next progress step and nothing is written.
        /// </summary>
        private void tbCancel_Click(object sender, EventArgs e) {
            priv_Processing = false;
        }

        private void lvHashsets_SelectedIndexChanged(object sender, EventArgs e) {
            // Any change of selection recomputes the command states and the selected counts in the
            // status bar.
            UpdateControlActivation();
        }

        private void lvHashsets_DoubleClick(object sender, EventArgs e) {
            // Double-clicking a row opens the same editor as the Edit command.
            mnuEditEditInfos_Click(sender, e);
        }

        /// <summary>
        /// Copies the name of the single selected entry into the new-hashset Name box; with none or
        /// several selected, it does nothing.
        /// </summary>
        private void btnHashsetNameFromSel_Click(object sender, EventArgs e) {
            if (this.lvHashsets.SelectedItems.Count != 1) {
                return;
            }
            int iLV_Index = (int)this.lvHashsets.SelectedItems[0].Tag;
            if (iLV_Index < 0 || iLV_Index > HlpMain.HashSetList.Count - 1) {
                return;
            }

            this.txtHashsetName.Text = HlpMain.HashSetList[iLV_Index].HashSetName;
        }

        /// <summary>
        /// Copies the category of the single selected entry into the new-hashset Category box under
        /// the same single-selection rule.
        /// </summary>
        private void btnHashsetCategoryFromSel_Click(object sender, EventArgs e) {
            if (this.lvHashsets.SelectedItems.Count != 1) {
                return;
            }
            int iLV_Index = (int)this.lvHashsets.SelectedItems[0].Tag;
            if (iLV_Index < 0 || iLV_Index > HlpMain.HashSetList.Count - 1) {
                return;
            }

            this.txtHashsetCategory.Text = HlpMain.HashSetList[iLV_Index].HashSetCategory;
        }

        /// <summary>
        /// Rebuilds the hash-type choices for the chosen output type; each known type offers only
        /// MD5. The category box is enabled for the EnCase types and disabled for XWaysText.
        /// </summary>
        private void cmbHashsetFileType_SelectedIndexChanged(object sender, EventArgs e) {
            this.cmbHashsetHashType.Items.Clear();
            switch (ConvertTextToFileType(this.cmbHashsetFileType.Text)) {
                case HashSetFile.EFileType.EnCase_v1:
                case HashSetFile.EFileType.EnCase_v2:
                    this.cmbHashsetHashType.Items.Add(HashSetFile.EHashType.MD5.ToString());
                    this.txtHashsetCategory.Enabled = true;
                    break;

                case HashSetFile.EFileType.XWaysText:
                    this.cmbHashsetHashType.Items.Add(HashSetFile.EHashType.MD5.ToString());
                    this.txtHashsetCategory.Enabled = false;
                    break;
            }
            // For text that maps to Unknown, the list stays empty and nothing is selected.
            if (this.cmbHashsetHashType.Items.Count > 0) {
                this.cmbHashsetHashType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Derives enabled states for the menus, the popup menu, the toolbar and the buttons, plus
        /// the status-bar counts, from the current list, selection and change flags.
        /// </summary>
        private void UpdateControlActivation() {
            int iLV_Index;
            bool bListHasItems = (this.lvHashsets.Items.Count > 0);
            bool bListHasFocus = (this.lvHashsets.SelectedItems.Count > 0);
            bool bOneSelected = (this.lvHashsets.SelectedItems.Count == 1);
            
            // Checks every entry, not only the selected ones, so "Save selected" can be enabled
            // while none of the selected rows has changes.
            bool bFileInfoChanged = false;
            foreach (HlpMain.CHashSet hslHashSet in HlpMain.HashSetList) {
                if (hslHashSet.IsInfoChanged) {
                    bFileInfoChanged = true;
                    break;
                }
            }
            bool bFileInfoEditable = false;
            // Edit is enabled when at least one selected entry has an EnCase type.
            foreach (ListViewItem lviItem in this.lvHashsets.SelectedItems) {
                iLV_Index = (int)lviItem.Tag;
                if (iLV_Index >= 0 && iLV_Index <= HlpMain.HashSetList.Count - 1) {
                    if (HlpMain.HashSetList[iLV_Index].FileType == HashSetFile.EFileType.EnCase_v1 || HlpMain.HashSetList[iLV_Index].FileType == HashSetFile.EFileType.EnCase_v2) {
                        bFileInfoEditable = true;
                    }
                }
            }

            mnuFileSaveInfos.Enabled = bListHasFocus && bFileInfoChanged;
            mnuFileSaveInfosAll.Enabled = bFileInfoChanged;
            mnuFileExport.Enabled = bListHasFocus;
            mnuFileExportAll.Enabled = bListHasItems;
            mnuEditRemove.Enabled = bListHasFocus;
            mnuEditRemoveAll.Enabled = bListHasItems;
            mnuEditEditInfos.Enabled = bListHasFocus && bFileInfoEditable;
            mnuEditSelectAll.Enabled = bListHasItems;
            
            // The popup menu and the toolbar copy the main-menu states, so the main-menu items
            // must be set first. mnuEditAddFiles is not changed here, so its designer state
            // carries over.
            this.pmnuAddFiles.Enabled = this.mnuEditAddFiles.Enabled;
            this.pmnuRemove.Enabled = this.mnuEditRemove.Enabled;
            this.pmnuRemoveAll.Enabled = this.mnuEditRemoveAll.Enabled;
            this.pmnuEditInfos.Enabled = this.mnuEditEditInfos.Enabled;
            this.pmnuSaveInfos.Enabled = this.mnuFileSaveInfos.Enabled;
            this.pmnuSaveInfosAll.Enabled = this.mnuFileSaveInfosAll.Enabled;
            this.pmnuSelectAll.Enabled = this.mnuEditSelectAll.Enabled;
            
            this.tbFileSaveAs.Enabled = this.mnuFileExport.Enabled;
            this.tbFileSaveAllAs.Enabled = this.mnuFileExportAll.Enabled;
            this.tbEditAddFiles.Enabled = this.mnuEditAddFiles.Enabled;
            this.tbEditRemove.Enabled = this.mnuEditRemove.Enabled;
            this.tbEditRemoveAll.Enabled = this.mnuEditRemoveAll.Enabled;
            this.tbEditEditInfos.Enabled = this.mnuEditEditInfos.Enabled;
            this.tbEditSelectAll.Enabled = this.mnuEditSelectAll.Enabled;

            this.btnHashsetNameFromSel.Enabled = bOneSelected;
            this.btnHashsetCategoryFromSel.Enabled = bOneSelected;
            this.btnHashsetExport.Enabled = bListHasFocus;
            this.btnHashsetExportAll.Enabled = bListHasItems;

            // The totals are long and add up only the rows with a valid Tag. XWaysText rows still
            // add their HashCount even though the list shows N/A for them.
            long lHashCountAll = 0, lHashCountSelected = 0;
            foreach (ListViewItem item in this.lvHashsets.Items) {
                iLV_Index = (int)item.Tag;
                if (iLV_Index >= 0 && iLV_Index <= HlpMain.HashSetList.Count - 1) {
                    lHashCountAll += HlpMain.HashSetList[iLV_Index].HashCount;
                    if (item.Selected) {
                        lHashCountSelected += HlpMain.HashSetList[iLV_Index].HashCount;
                    }
                }
            }
            // "#,##0" groups thousands by the current culture; for example, 2 selected out of 1234
            // rows shows "Files: 2 / 1,234" with en-US settings.
            this.tsslFiles.Text = "Files: " + this.lvHashsets.SelectedItems.Count.ToString("#,##0") + " / " + this.lvHashsets.Items.Count.ToString("#,##0");
            this.tsslHashes.Text = "Hashes: " + lHashCountSelected.ToString("#,##0") + " / " + lHashCountAll.ToString("#,##0");
        }

        /// <summary>
        /// Discards all rows and rebuilds them from HlpMain.HashSetList. It must follow any change
        /// to that list, because each row's Tag is the entry's index.
        /// </summary>
        private void UpdateHashSetList() {
            this.lvHashsets.Items.Clear();
            ListViewItem lviItem;
            HlpMain.CHashSet hslItem;
            for (int i = 0; i < HlpMain.HashSetList.Count; i++) {
                hslItem = HlpMain.HashSetList[i];

                lviItem = this.lvHashsets.Items.Add(hslItem.FileName);
                lviItem.SubItems.Add(hslItem.HashSetName);
                lviItem.SubItems.Add(hslItem.HashSetCategory);
                lviItem.SubItems.Add(ConvertFileTypeToText(hslItem.FileType));
                lviItem.SubItems.Add(hslItem.HashType.ToString());
                // For XWaysText entries the count column shows N/A instead of HashCount.
                if (hslItem.FileType == HashSetFile.EFileType.XWaysText) {
                    lviItem.SubItems.Add("N/A");
                } else {
                    lviItem.SubItems.Add(hslItem.HashCount.ToString("#,##0"));
                }
                // Image 1 of ilMain marks unsaved name or category edits; image 0 is the plain
                // entry.
                if (hslItem.IsInfoChanged) {
                    lviItem.StateImageIndex = 1;
                } else {
                    lviItem.StateImageIndex = 0;
                }
                lviItem.Tag = i;
                // Scrolls to each row as it is added, so the view ends on the last one.
                this.lvHashsets.EnsureVisible(lviItem.Index);
            }
            UpdateControlActivation();
        }

        /// <summary>
        /// Merges the given sets into a new file on the UI thread. It locks the controls, reloads
        /// the sources, fills a new set without repeated values while the progress bar moves from
        /// 10 to 90, saves the set, and restores the controls in finally.
        /// </summary>
        private void SaveHashsetAs(string sFileName, List<HlpMain.CHashSet> hslExportList) {
            try {
                // disable menu and buttons
                this.mnuMain.Enabled = false;
                this.tbFileSaveAs.Enabled = false;
                this.tbFileSaveAllAs.Enabled = false;
                this.tbEditAddFiles.Enabled = false;
                this.tbEditRemove.Enabled = false;
                this.tbEditRemoveAll.Enabled = false;
                this.tbEditEditInfos.Enabled = false;
                this.tbEditSelectAll.Enabled = false;
                this.lvHashsets.Enabled = false;
                this.grpHashset.Enabled = false;
                this.btnHashsetExport.Enabled = false;
                this.btnHashsetExportAll.Enabled = false;

                // set up progress bar
                this.tspgProcess.Value = 0;
                this.tspgProcess.Visible = true;
                this.tsslProgress.Visible = true;
                this.tsslProgress.Text = "Loading files...";

                // load source files
                List<HlpMain.CHashSet> hslSourceFiles = new List<HlpMain.CHashSet>();
                HlpMain.CHashSet hslSourceFile;
                int iLoadHashSetsResult;
                foreach (HlpMain.CHashSet hslExportItem in hslExportList) {
                    hslSourceFile = new HlpMain.CHashSet();
                    // Each source is read again from its file into a new CHashSet. The first
                    // failure shows a message and ends the export before anything is written.
                    iLoadHashSetsResult = HashSetFile.LoadFromFile(hslExportItem.FileName, true, ref hslSourceFile);
                    if (iLoadHashSetsResult >= 0) {
                        hslSourceFiles.Add(hslSourceFile);
                    } else {
                        MessageBox.Show("An error occured while reading the file \"" + hslExportItem.FileName + "\".", "Read hashset files", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                // create new hashset
                HlpMain.CHashSet hslNewHashSet = new HlpMain.CHashSet();
                hslNewHashSet.FileName = sFileName;
                // Name and category come from the properties group as it stands when the export
                // starts.
                hslNewHashSet.HashSetName = this.txtHashsetName.Text;
                hslNewHashSet.HashSetCategory = this.txtHashsetCategory.Text;

                // set new hashset file type
                hslNewHashSet.FileType = ConvertTextToFileType(this.cmbHashsetFileType.Text);
                // Each known type uses MD5. Unknown returns without saving, and finally still
                // restores the controls.
                switch (hslNewHashSet.FileType) {
                    case HashSetFile.EFileType.EnCase_v1:
                        hslNewHashSet.HashType = HashSetFile.EHashType.MD5;
                        break;

                    case HashSetFile.EFileType.EnCase_v2:
                        hslNewHashSet.HashType = HashSetFile.EHashType.MD5;
                        break;

                    case HashSetFile.EFileType.XWaysText:
                        hslNewHashSet.HashType = HashSetFile.EHashType.MD5;
                        break;

                    default:
                        return;
                }

                // refresh GUI
                this.tspgProcess.Value = 10;

                // calculate max hashcount
                long lHashCountMax = 0;
                foreach (HlpMain.CHashSet hslSrcHashFile in hslSourceFiles) {
                    lHashCountMax += hslSrcHashFile.HashCount;
                }
                // With 8,000 hashes the step is 100 values, so 80 steps take the bar to 90. With
                // 40 hashes the step is 0.5 and every value moves the bar once, ending at 50. The
                // bar never passes 90 in the loop.
                double dProgressStep = lHashCountMax / 80.0;
                long lProgress = 0;

                this.tsslProgress.Text = "Adding unique hashes...";
                this.tbCancel.Enabled = true;
                this.btnCancel.Enabled = true;
                // The flag and the Cancel controls are only turned on here, so cancelling is
                // possible only during the merge, not while the sources load.
                this.priv_Processing = true;
                foreach (HlpMain.CHashSet hslSrcHashFile in hslSourceFiles) {
                    foreach (byte[] bHashValueSrc in hslSrcHashFile.HashValues) {
                        // Each value from each source goes through this check before it is added,
                        // so the new set keeps at most one entry per value (compared byte by byte)
                        // it has already accepted.
                        if (!hslNewHashSet.HashValues.Exists(bHashValue => bHashValue.SequenceEqual(bHashValueSrc))) {
                            hslNewHashSet.HashValues.Add(bHashValueSrc);
                        }
                        lProgress++;
                        // Application.DoEvents runs only once per step, so it keeps the window
                        // painted and lets a Cancel click through, and a larger step means a
                        // slower response to Cancel.
                        if (lProgress >= dProgressStep) {
                            this.tspgProcess.Value += 1;
                            lProgress = 0;
                            this.tsslProgress.Text = "Adding unique hashes (" + hslNewHashSet.HashValues.Count.ToString("#,##0") + " / " + lHashCountMax.ToString("#,##0") + ")...";
                            Application.DoEvents();
                            // Cancelled: returning skips the save, and finally restores the
                            // controls.
                            if (!this.priv_Processing) {
                                return;
                            }
                        }
                    }
                }
                // The count of unique values, which can be lower than lHashCountMax; it is
                // reported in the success message.
                hslNewHashSet.HashCount = hslNewHashSet.HashValues.Count;
                // Cleared before saving, so closing is allowed again and Cancel has no effect
                // during the write.
                this.priv_Processing = false;

                this.tbCancel.Enabled = false;
                this.btnCancel.Enabled = false;
                this.tspgProcess.Value = 90;
                this.tsslProgress.Text = "Saving file...";
                Application.DoEvents();
                // A negative result means the file could not be written.
                int iResult = HashSetFile.SaveToFile(hslNewHashSet);
                this.tspgProcess.Value = 100;
                this.tsslProgress.Text = "Done";
                Application.DoEvents();
                if (iResult < 0) {
                    MessageBox.Show("The file \"" + sFileName + "\" can't be written.", "Save file", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                } else {
                    MessageBox.Show("The file \"" + sFileName + "\" have been written successfully.\r\nThe hashset contains " + hslNewHashSet.HashCount.ToString("#,##0") + " unique hash values.", "Save file", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } finally {
                // Runs on every exit: success, load failure, Unknown type, cancellation or an
                // exception. UpdateControlActivation then re-derives the toolbar and button states
                // that were disabled one by one above.
                this.tspgProcess.Visible = false;
                this.tsslProgress.Visible = false;

                // enable menu and buttons
                this.mnuMain.Enabled = true;
                this.lvHashsets.Enabled = true;
                this.grpHashset.Enabled = true;
                this.tbCancel.Enabled = false;
                this.btnCancel.Enabled = false;
                UpdateControlActivation();
            }
        }

        /// <summary>
        /// Maps a combo text back to EFileType; any other text, including empty, gives Unknown. The
        /// texts must match those in ConvertFileTypeToText.
        /// </summary>
        private HashSetFile.EFileType ConvertTextToFileType(string sFileType) {
            switch (sFileType) {
                case "EnCase v1":
                    return HashSetFile.EFileType.EnCase_v1;

                case "EnCase v2":
                    return HashSetFile.EFileType.EnCase_v2;

                case "X-Ways Forensics plain text":
                    return HashSetFile.EFileType.XWaysText;

                default:
                    return HashSetFile.EFileType.Unknown;
            }
        }

        /// <summary>
        /// The inverse of ConvertTextToFileType; any value not listed here shows as "Unknown".
        /// </summary>
        private string ConvertFileTypeToText(HashSetFile.EFileType ftFileType) {
            switch (ftFileType) {
                case HashSetFile.EFileType.EnCase_v1:
                    return "EnCase v1";

                case HashSetFile.EFileType.EnCase_v2:
                    return "EnCase v2";

                case HashSetFile.EFileType.XWaysText:
                    return "X-Ways Forensics plain text";

                default:
                    return "Unknown";
            }
        }
    }
}
