namespace AddHash {
    partial class formMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.lvHashsets = new System.Windows.Forms.ListView();
            this.colFileName = new System.Windows.Forms.ColumnHeader();
            this.colHashSetName = new System.Windows.Forms.ColumnHeader();
            this.colHashSetCategory = new System.Windows.Forms.ColumnHeader();
            this.colFileType = new System.Windows.Forms.ColumnHeader();
            this.colHashType = new System.Windows.Forms.ColumnHeader();
            this.colHashCount = new System.Windows.Forms.ColumnHeader();
            this.pmnuHashsets = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pmnuAddFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.pmnuRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.pmnuRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.pmnuEditInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.pmnuSaveInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.pmnuSaveInfosAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.pmnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ilMain = new System.Windows.Forms.ImageList(this.components);
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSaveInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSaveInfosAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExportAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditAddFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditRemoveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditEditInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEditSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpEMail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpDonate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelpInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tsslFiles = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslHashes = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspgProcess = new System.Windows.Forms.ToolStripProgressBar();
            this.tsslProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlHashSet = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHashsetExportAll = new System.Windows.Forms.Button();
            this.grpHashset = new System.Windows.Forms.GroupBox();
            this.txtHashsetCategory = new System.Windows.Forms.TextBox();
            this.txtHashsetName = new System.Windows.Forms.TextBox();
            this.btnHashsetCategoryFromSel = new System.Windows.Forms.Button();
            this.btnHashsetNameFromSel = new System.Windows.Forms.Button();
            this.lblHashsetHashType = new System.Windows.Forms.Label();
            this.lblHashsetFileType = new System.Windows.Forms.Label();
            this.cmbHashsetHashType = new System.Windows.Forms.ComboBox();
            this.cmbHashsetFileType = new System.Windows.Forms.ComboBox();
            this.lblHashsetName = new System.Windows.Forms.Label();
            this.lblHashsetCategory = new System.Windows.Forms.Label();
            this.btnHashsetExport = new System.Windows.Forms.Button();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.tbMain = new System.Windows.Forms.ToolStrip();
            this.tbEditAddFiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbEditRemove = new System.Windows.Forms.ToolStripButton();
            this.tbEditRemoveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbEditEditInfos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbEditSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbFileSaveAs = new System.Windows.Forms.ToolStripButton();
            this.tbFileSaveAllAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbCancel = new System.Windows.Forms.ToolStripButton();
            this.pmnuHashsets.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.ssMain.SuspendLayout();
            this.pnlHashSet.SuspendLayout();
            this.grpHashset.SuspendLayout();
            this.tbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvHashsets
            // 
            this.lvHashsets.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvHashsets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colHashSetName,
            this.colHashSetCategory,
            this.colFileType,
            this.colHashType,
            this.colHashCount});
            this.lvHashsets.ContextMenuStrip = this.pmnuHashsets;
            this.lvHashsets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHashsets.FullRowSelect = true;
            this.lvHashsets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvHashsets.HideSelection = false;
            this.lvHashsets.Location = new System.Drawing.Point(0, 49);
            this.lvHashsets.Name = "lvHashsets";
            this.lvHashsets.ShowItemToolTips = true;
            this.lvHashsets.Size = new System.Drawing.Size(713, 260);
            this.lvHashsets.StateImageList = this.ilMain;
            this.lvHashsets.TabIndex = 0;
            this.lvHashsets.UseCompatibleStateImageBehavior = false;
            this.lvHashsets.View = System.Windows.Forms.View.Details;
            this.lvHashsets.SelectedIndexChanged += new System.EventHandler(this.lvHashsets_SelectedIndexChanged);
            this.lvHashsets.DoubleClick += new System.EventHandler(this.lvHashsets_DoubleClick);
            // 
            // colFileName
            // 
            this.colFileName.Text = "Filename";
            this.colFileName.Width = 150;
            // 
            // colHashSetName
            // 
            this.colHashSetName.Text = "Name";
            this.colHashSetName.Width = 175;
            // 
            // colHashSetCategory
            // 
            this.colHashSetCategory.Text = "Category";
            this.colHashSetCategory.Width = 100;
            // 
            // colFileType
            // 
            this.colFileType.Text = "File type";
            this.colFileType.Width = 70;
            // 
            // colHashType
            // 
            this.colHashType.Text = "Hash type";
            this.colHashType.Width = 70;
            // 
            // colHashCount
            // 
            this.colHashCount.Text = "Hash count";
            this.colHashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHashCount.Width = 70;
            // 
            // pmnuHashsets
            // 
            this.pmnuHashsets.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pmnuAddFiles,
            this.toolStripMenuItem6,
            this.pmnuRemove,
            this.pmnuRemoveAll,
            this.toolStripMenuItem7,
            this.pmnuEditInfos,
            this.toolStripMenuItem9,
            this.pmnuSaveInfos,
            this.pmnuSaveInfosAll,
            this.toolStripMenuItem8,
            this.pmnuSelectAll});
            this.pmnuHashsets.Name = "pmnuHashsets";
            this.pmnuHashsets.Size = new System.Drawing.Size(255, 182);
            // 
            // pmnuAddFiles
            // 
            this.pmnuAddFiles.Image = global::AddHash.Properties.Resources.AddFile;
            this.pmnuAddFiles.Name = "pmnuAddFiles";
            this.pmnuAddFiles.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.pmnuAddFiles.Size = new System.Drawing.Size(254, 22);
            this.pmnuAddFiles.Text = "Add files..";
            this.pmnuAddFiles.Click += new System.EventHandler(this.mnuEditAddFiles_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(251, 6);
            // 
            // pmnuRemove
            // 
            this.pmnuRemove.Image = global::AddHash.Properties.Resources.Remove;
            this.pmnuRemove.Name = "pmnuRemove";
            this.pmnuRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.pmnuRemove.Size = new System.Drawing.Size(254, 22);
            this.pmnuRemove.Text = "Remove selected";
            this.pmnuRemove.Click += new System.EventHandler(this.mnuEditRemove_Click);
            // 
            // pmnuRemoveAll
            // 
            this.pmnuRemoveAll.Image = global::AddHash.Properties.Resources.RemoveAll;
            this.pmnuRemoveAll.Name = "pmnuRemoveAll";
            this.pmnuRemoveAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.pmnuRemoveAll.Size = new System.Drawing.Size(254, 22);
            this.pmnuRemoveAll.Text = "Remove all";
            this.pmnuRemoveAll.Click += new System.EventHandler(this.mnuEditRemoveAll_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(251, 6);
            // 
            // pmnuEditInfos
            // 
            this.pmnuEditInfos.Image = global::AddHash.Properties.Resources.EditInfos;
            this.pmnuEditInfos.Name = "pmnuEditInfos";
            this.pmnuEditInfos.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.pmnuEditInfos.Size = new System.Drawing.Size(254, 22);
            this.pmnuEditInfos.Text = "Edit name and category...";
            this.pmnuEditInfos.Click += new System.EventHandler(this.mnuEditEditInfos_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(251, 6);
            // 
            // pmnuSaveInfos
            // 
            this.pmnuSaveInfos.Image = global::AddHash.Properties.Resources.Save;
            this.pmnuSaveInfos.Name = "pmnuSaveInfos";
            this.pmnuSaveInfos.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.pmnuSaveInfos.Size = new System.Drawing.Size(254, 22);
            this.pmnuSaveInfos.Text = "Save selected files";
            this.pmnuSaveInfos.Click += new System.EventHandler(this.mnuFileSaveInfos_Click);
            // 
            // pmnuSaveInfosAll
            // 
            this.pmnuSaveInfosAll.Image = global::AddHash.Properties.Resources.SaveAll;
            this.pmnuSaveInfosAll.Name = "pmnuSaveInfosAll";
            this.pmnuSaveInfosAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.pmnuSaveInfosAll.Size = new System.Drawing.Size(254, 22);
            this.pmnuSaveInfosAll.Text = "Save all files";
            this.pmnuSaveInfosAll.Click += new System.EventHandler(this.mnuFileSaveInfosAll_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(251, 6);
            // 
            // pmnuSelectAll
            // 
            this.pmnuSelectAll.Image = global::AddHash.Properties.Resources.SelectAll;
            this.pmnuSelectAll.Name = "pmnuSelectAll";
            this.pmnuSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.pmnuSelectAll.Size = new System.Drawing.Size(254, 22);
            this.pmnuSelectAll.Text = "Select all";
            this.pmnuSelectAll.Click += new System.EventHandler(this.mnuEditSelectAll_Click);
            // 
            // ilMain
            // 
            this.ilMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMain.ImageStream")));
            this.ilMain.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMain.Images.SetKeyName(0, "ListHashset.gif");
            this.ilMain.Images.SetKeyName(1, "ListHashsetInfos.gif");
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(713, 24);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileSaveInfos,
            this.mnuFileSaveInfosAll,
            this.toolStripMenuItem1,
            this.mnuFileExport,
            this.mnuFileExportAll,
            this.toolStripMenuItem2,
            this.mnuFileExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(35, 20);
            this.mnuFile.Text = "&File";
            // 
            // mnuFileSaveInfos
            // 
            this.mnuFileSaveInfos.Image = global::AddHash.Properties.Resources.Save;
            this.mnuFileSaveInfos.Name = "mnuFileSaveInfos";
            this.mnuFileSaveInfos.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.mnuFileSaveInfos.Size = new System.Drawing.Size(281, 22);
            this.mnuFileSaveInfos.Text = "&Save selected files";
            this.mnuFileSaveInfos.Click += new System.EventHandler(this.mnuFileSaveInfos_Click);
            // 
            // mnuFileSaveInfosAll
            // 
            this.mnuFileSaveInfosAll.Image = global::AddHash.Properties.Resources.SaveAll;
            this.mnuFileSaveInfosAll.Name = "mnuFileSaveInfosAll";
            this.mnuFileSaveInfosAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Alt)));
            this.mnuFileSaveInfosAll.Size = new System.Drawing.Size(281, 22);
            this.mnuFileSaveInfosAll.Text = "S&ave all files";
            this.mnuFileSaveInfosAll.Click += new System.EventHandler(this.mnuFileSaveInfosAll_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(278, 6);
            // 
            // mnuFileExport
            // 
            this.mnuFileExport.Image = global::AddHash.Properties.Resources.Export;
            this.mnuFileExport.Name = "mnuFileExport";
            this.mnuFileExport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.mnuFileExport.Size = new System.Drawing.Size(281, 22);
            this.mnuFileExport.Text = "Export selected files...";
            this.mnuFileExport.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // mnuFileExportAll
            // 
            this.mnuFileExportAll.Image = global::AddHash.Properties.Resources.ExportAll;
            this.mnuFileExportAll.Name = "mnuFileExportAll";
            this.mnuFileExportAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.mnuFileExportAll.Size = new System.Drawing.Size(281, 22);
            this.mnuFileExportAll.Text = "Export all files...";
            this.mnuFileExportAll.Click += new System.EventHandler(this.mnuFileExportAll_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(278, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Image = global::AddHash.Properties.Resources.Exit;
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.mnuFileExit.Size = new System.Drawing.Size(281, 22);
            this.mnuFileExit.Text = "E&xit";
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditAddFiles,
            this.toolStripMenuItem3,
            this.mnuEditRemove,
            this.mnuEditRemoveAll,
            this.toolStripMenuItem4,
            this.mnuEditEditInfos,
            this.toolStripMenuItem5,
            this.mnuEditSelectAll});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(37, 20);
            this.mnuEdit.Text = "&Edit";
            // 
            // mnuEditAddFiles
            // 
            this.mnuEditAddFiles.Image = global::AddHash.Properties.Resources.AddFile;
            this.mnuEditAddFiles.Name = "mnuEditAddFiles";
            this.mnuEditAddFiles.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.mnuEditAddFiles.Size = new System.Drawing.Size(252, 22);
            this.mnuEditAddFiles.Text = "&Add files...";
            this.mnuEditAddFiles.Click += new System.EventHandler(this.mnuEditAddFiles_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuEditRemove
            // 
            this.mnuEditRemove.Image = global::AddHash.Properties.Resources.Remove;
            this.mnuEditRemove.Name = "mnuEditRemove";
            this.mnuEditRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.mnuEditRemove.Size = new System.Drawing.Size(252, 22);
            this.mnuEditRemove.Text = "&Remove selected";
            this.mnuEditRemove.Click += new System.EventHandler(this.mnuEditRemove_Click);
            // 
            // mnuEditRemoveAll
            // 
            this.mnuEditRemoveAll.Image = global::AddHash.Properties.Resources.RemoveAll;
            this.mnuEditRemoveAll.Name = "mnuEditRemoveAll";
            this.mnuEditRemoveAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control)));
            this.mnuEditRemoveAll.Size = new System.Drawing.Size(252, 22);
            this.mnuEditRemoveAll.Text = "R&emove all";
            this.mnuEditRemoveAll.Click += new System.EventHandler(this.mnuEditRemoveAll_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuEditEditInfos
            // 
            this.mnuEditEditInfos.Image = global::AddHash.Properties.Resources.EditInfos;
            this.mnuEditEditInfos.Name = "mnuEditEditInfos";
            this.mnuEditEditInfos.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuEditEditInfos.Size = new System.Drawing.Size(252, 22);
            this.mnuEditEditInfos.Text = "&Edit name and category...";
            this.mnuEditEditInfos.Click += new System.EventHandler(this.mnuEditEditInfos_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuEditSelectAll
            // 
            this.mnuEditSelectAll.Image = global::AddHash.Properties.Resources.SelectAll;
            this.mnuEditSelectAll.Name = "mnuEditSelectAll";
            this.mnuEditSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
            this.mnuEditSelectAll.Size = new System.Drawing.Size(252, 22);
            this.mnuEditSelectAll.Text = "Select &all";
            this.mnuEditSelectAll.Click += new System.EventHandler(this.mnuEditSelectAll_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpWebsite,
            this.mnuHelpEMail,
            this.mnuHelpDonate,
            this.toolStripMenuItem10,
            this.mnuHelpInfo});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(40, 20);
            this.mnuHelp.Text = "&Help";
            // 
            // mnuHelpWebsite
            // 
            this.mnuHelpWebsite.Image = global::AddHash.Properties.Resources.Home;
            this.mnuHelpWebsite.Name = "mnuHelpWebsite";
            this.mnuHelpWebsite.Size = new System.Drawing.Size(222, 22);
            this.mnuHelpWebsite.Text = "Visit the &product website";
            this.mnuHelpWebsite.Click += new System.EventHandler(this.mnuHelpWebsite_Click);
            // 
            // mnuHelpEMail
            // 
            this.mnuHelpEMail.Image = global::AddHash.Properties.Resources.EMail;
            this.mnuHelpEMail.Name = "mnuHelpEMail";
            this.mnuHelpEMail.Size = new System.Drawing.Size(222, 22);
            this.mnuHelpEMail.Text = "Send an e-&mail to the author";
            this.mnuHelpEMail.Click += new System.EventHandler(this.mnuHelpEMail_Click);
            // 
            // mnuHelpDonate
            // 
            this.mnuHelpDonate.Image = global::AddHash.Properties.Resources.Support;
            this.mnuHelpDonate.Name = "mnuHelpDonate";
            this.mnuHelpDonate.Size = new System.Drawing.Size(222, 22);
            this.mnuHelpDonate.Text = "&Support AddHash";
            this.mnuHelpDonate.Click += new System.EventHandler(this.mnuHelpDonate_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuHelpInfo
            // 
            this.mnuHelpInfo.Image = global::AddHash.Properties.Resources.About;
            this.mnuHelpInfo.Name = "mnuHelpInfo";
            this.mnuHelpInfo.Size = new System.Drawing.Size(222, 22);
            this.mnuHelpInfo.Text = "&About";
            this.mnuHelpInfo.Click += new System.EventHandler(this.mnuHelpInfo_Click);
            // 
            // dlgOpen
            // 
            this.dlgOpen.Multiselect = true;
            this.dlgOpen.Title = "Add files";
            // 
            // ssMain
            // 
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslFiles,
            this.tsslHashes,
            this.tspgProcess,
            this.tsslProgress});
            this.ssMain.Location = new System.Drawing.Point(0, 459);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(713, 22);
            this.ssMain.TabIndex = 2;
            this.ssMain.Text = "statusStrip1";
            // 
            // tsslFiles
            // 
            this.tsslFiles.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslFiles.Name = "tsslFiles";
            this.tsslFiles.Size = new System.Drawing.Size(61, 17);
            this.tsslFiles.Text = "Files: 0 / 0";
            // 
            // tsslHashes
            // 
            this.tsslHashes.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslHashes.Name = "tsslHashes";
            this.tsslHashes.Size = new System.Drawing.Size(75, 17);
            this.tsslHashes.Text = "Hashes: 0 / 0";
            // 
            // tspgProcess
            // 
            this.tspgProcess.Name = "tspgProcess";
            this.tspgProcess.Size = new System.Drawing.Size(175, 16);
            this.tspgProcess.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // tsslProgress
            // 
            this.tsslProgress.Name = "tsslProgress";
            this.tsslProgress.Size = new System.Drawing.Size(38, 17);
            this.tsslProgress.Text = "Ready";
            // 
            // pnlHashSet
            // 
            this.pnlHashSet.Controls.Add(this.btnCancel);
            this.pnlHashSet.Controls.Add(this.btnHashsetExportAll);
            this.pnlHashSet.Controls.Add(this.grpHashset);
            this.pnlHashSet.Controls.Add(this.btnHashsetExport);
            this.pnlHashSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHashSet.Location = new System.Drawing.Point(0, 309);
            this.pnlHashSet.Name = "pnlHashSet";
            this.pnlHashSet.Size = new System.Drawing.Size(713, 150);
            this.pnlHashSet.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = global::AddHash.Properties.Resources.Stop;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(282, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(135, 39);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.tbCancel_Click);
            // 
            // btnHashsetExportAll
            // 
            this.btnHashsetExportAll.Image = global::AddHash.Properties.Resources.ExportAll;
            this.btnHashsetExportAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHashsetExportAll.Location = new System.Drawing.Point(144, 105);
            this.btnHashsetExportAll.Name = "btnHashsetExportAll";
            this.btnHashsetExportAll.Size = new System.Drawing.Size(135, 39);
            this.btnHashsetExportAll.TabIndex = 6;
            this.btnHashsetExportAll.Text = "Export all...";
            this.btnHashsetExportAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHashsetExportAll.UseVisualStyleBackColor = true;
            this.btnHashsetExportAll.Click += new System.EventHandler(this.mnuFileExportAll_Click);
            // 
            // grpHashset
            // 
            this.grpHashset.Controls.Add(this.txtHashsetCategory);
            this.grpHashset.Controls.Add(this.txtHashsetName);
            this.grpHashset.Controls.Add(this.btnHashsetCategoryFromSel);
            this.grpHashset.Controls.Add(this.btnHashsetNameFromSel);
            this.grpHashset.Controls.Add(this.lblHashsetHashType);
            this.grpHashset.Controls.Add(this.lblHashsetFileType);
            this.grpHashset.Controls.Add(this.cmbHashsetHashType);
            this.grpHashset.Controls.Add(this.cmbHashsetFileType);
            this.grpHashset.Controls.Add(this.lblHashsetName);
            this.grpHashset.Controls.Add(this.lblHashsetCategory);
            this.grpHashset.Location = new System.Drawing.Point(6, 3);
            this.grpHashset.Name = "grpHashset";
            this.grpHashset.Size = new System.Drawing.Size(558, 96);
            this.grpHashset.TabIndex = 0;
            this.grpHashset.TabStop = false;
            this.grpHashset.Text = "New hashset properties";
            // 
            // txtHashsetCategory
            // 
            this.txtHashsetCategory.Location = new System.Drawing.Point(102, 42);
            this.txtHashsetCategory.Name = "txtHashsetCategory";
            this.txtHashsetCategory.Size = new System.Drawing.Size(420, 21);
            this.txtHashsetCategory.TabIndex = 1;
            // 
            // txtHashsetName
            // 
            this.txtHashsetName.Location = new System.Drawing.Point(102, 18);
            this.txtHashsetName.Name = "txtHashsetName";
            this.txtHashsetName.Size = new System.Drawing.Size(420, 21);
            this.txtHashsetName.TabIndex = 0;
            // 
            // btnHashsetCategoryFromSel
            // 
            this.btnHashsetCategoryFromSel.Image = global::AddHash.Properties.Resources.TakeFromSelected;
            this.btnHashsetCategoryFromSel.Location = new System.Drawing.Point(522, 42);
            this.btnHashsetCategoryFromSel.Name = "btnHashsetCategoryFromSel";
            this.btnHashsetCategoryFromSel.Size = new System.Drawing.Size(27, 23);
            this.btnHashsetCategoryFromSel.TabIndex = 5;
            this.ttMain.SetToolTip(this.btnHashsetCategoryFromSel, "Take category from selected hashset");
            this.btnHashsetCategoryFromSel.UseVisualStyleBackColor = true;
            this.btnHashsetCategoryFromSel.Click += new System.EventHandler(this.btnHashsetCategoryFromSel_Click);
            // 
            // btnHashsetNameFromSel
            // 
            this.btnHashsetNameFromSel.Image = global::AddHash.Properties.Resources.TakeFromSelected;
            this.btnHashsetNameFromSel.Location = new System.Drawing.Point(522, 17);
            this.btnHashsetNameFromSel.Name = "btnHashsetNameFromSel";
            this.btnHashsetNameFromSel.Size = new System.Drawing.Size(27, 23);
            this.btnHashsetNameFromSel.TabIndex = 4;
            this.ttMain.SetToolTip(this.btnHashsetNameFromSel, "Take name from selected hashset");
            this.btnHashsetNameFromSel.UseVisualStyleBackColor = true;
            this.btnHashsetNameFromSel.Click += new System.EventHandler(this.btnHashsetNameFromSel_Click);
            // 
            // lblHashsetHashType
            // 
            this.lblHashsetHashType.AutoSize = true;
            this.lblHashsetHashType.Location = new System.Drawing.Point(339, 69);
            this.lblHashsetHashType.Name = "lblHashsetHashType";
            this.lblHashsetHashType.Size = new System.Drawing.Size(60, 13);
            this.lblHashsetHashType.TabIndex = 14;
            this.lblHashsetHashType.Text = "Hash type:";
            // 
            // lblHashsetFileType
            // 
            this.lblHashsetFileType.AutoSize = true;
            this.lblHashsetFileType.Location = new System.Drawing.Point(6, 69);
            this.lblHashsetFileType.Name = "lblHashsetFileType";
            this.lblHashsetFileType.Size = new System.Drawing.Size(52, 13);
            this.lblHashsetFileType.TabIndex = 14;
            this.lblHashsetFileType.Text = "File type:";
            // 
            // cmbHashsetHashType
            // 
            this.cmbHashsetHashType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHashsetHashType.FormattingEnabled = true;
            this.cmbHashsetHashType.Location = new System.Drawing.Point(435, 66);
            this.cmbHashsetHashType.Name = "cmbHashsetHashType";
            this.cmbHashsetHashType.Size = new System.Drawing.Size(114, 21);
            this.cmbHashsetHashType.TabIndex = 3;
            // 
            // cmbHashsetFileType
            // 
            this.cmbHashsetFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHashsetFileType.FormattingEnabled = true;
            this.cmbHashsetFileType.Location = new System.Drawing.Point(102, 66);
            this.cmbHashsetFileType.Name = "cmbHashsetFileType";
            this.cmbHashsetFileType.Size = new System.Drawing.Size(222, 21);
            this.cmbHashsetFileType.TabIndex = 2;
            this.cmbHashsetFileType.SelectedIndexChanged += new System.EventHandler(this.cmbHashsetFileType_SelectedIndexChanged);
            // 
            // lblHashsetName
            // 
            this.lblHashsetName.AutoSize = true;
            this.lblHashsetName.Location = new System.Drawing.Point(6, 21);
            this.lblHashsetName.Name = "lblHashsetName";
            this.lblHashsetName.Size = new System.Drawing.Size(38, 13);
            this.lblHashsetName.TabIndex = 10;
            this.lblHashsetName.Text = "Name:";
            // 
            // lblHashsetCategory
            // 
            this.lblHashsetCategory.AutoSize = true;
            this.lblHashsetCategory.Location = new System.Drawing.Point(6, 45);
            this.lblHashsetCategory.Name = "lblHashsetCategory";
            this.lblHashsetCategory.Size = new System.Drawing.Size(56, 13);
            this.lblHashsetCategory.TabIndex = 9;
            this.lblHashsetCategory.Text = "Category:";
            // 
            // btnHashsetExport
            // 
            this.btnHashsetExport.Image = global::AddHash.Properties.Resources.Export;
            this.btnHashsetExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHashsetExport.Location = new System.Drawing.Point(6, 105);
            this.btnHashsetExport.Name = "btnHashsetExport";
            this.btnHashsetExport.Size = new System.Drawing.Size(135, 39);
            this.btnHashsetExport.TabIndex = 7;
            this.btnHashsetExport.Text = "Export selected...";
            this.btnHashsetExport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHashsetExport.UseVisualStyleBackColor = true;
            this.btnHashsetExport.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // tbMain
            // 
            this.tbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbEditAddFiles,
            this.toolStripSeparator1,
            this.tbEditRemove,
            this.tbEditRemoveAll,
            this.toolStripSeparator2,
            this.tbEditEditInfos,
            this.toolStripSeparator3,
            this.tbEditSelectAll,
            this.toolStripSeparator4,
            this.tbFileSaveAs,
            this.tbFileSaveAllAs,
            this.toolStripSeparator5,
            this.tbCancel});
            this.tbMain.Location = new System.Drawing.Point(0, 24);
            this.tbMain.Name = "tbMain";
            this.tbMain.Size = new System.Drawing.Size(713, 25);
            this.tbMain.TabIndex = 4;
            this.tbMain.Text = "toolStrip1";
            // 
            // tbEditAddFiles
            // 
            this.tbEditAddFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbEditAddFiles.Image = global::AddHash.Properties.Resources.AddFile;
            this.tbEditAddFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbEditAddFiles.Name = "tbEditAddFiles";
            this.tbEditAddFiles.Size = new System.Drawing.Size(23, 22);
            this.tbEditAddFiles.ToolTipText = "Add files";
            this.tbEditAddFiles.Click += new System.EventHandler(this.mnuEditAddFiles_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbEditRemove
            // 
            this.tbEditRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbEditRemove.Image = global::AddHash.Properties.Resources.Remove;
            this.tbEditRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbEditRemove.Name = "tbEditRemove";
            this.tbEditRemove.Size = new System.Drawing.Size(23, 22);
            this.tbEditRemove.ToolTipText = "Remove selected files";
            this.tbEditRemove.Click += new System.EventHandler(this.mnuEditRemove_Click);
            // 
            // tbEditRemoveAll
            // 
            this.tbEditRemoveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbEditRemoveAll.Image = global::AddHash.Properties.Resources.RemoveAll;
            this.tbEditRemoveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbEditRemoveAll.Name = "tbEditRemoveAll";
            this.tbEditRemoveAll.Size = new System.Drawing.Size(23, 22);
            this.tbEditRemoveAll.ToolTipText = "Remove all files";
            this.tbEditRemoveAll.Click += new System.EventHandler(this.mnuEditRemoveAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbEditEditInfos
            // 
            this.tbEditEditInfos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbEditEditInfos.Image = global::AddHash.Properties.Resources.EditInfos;
            this.tbEditEditInfos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbEditEditInfos.Name = "tbEditEditInfos";
            this.tbEditEditInfos.Size = new System.Drawing.Size(23, 22);
            this.tbEditEditInfos.ToolTipText = "Edit name and category";
            this.tbEditEditInfos.Click += new System.EventHandler(this.mnuEditEditInfos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tbEditSelectAll
            // 
            this.tbEditSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbEditSelectAll.Image = global::AddHash.Properties.Resources.SelectAll;
            this.tbEditSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbEditSelectAll.Name = "tbEditSelectAll";
            this.tbEditSelectAll.Size = new System.Drawing.Size(23, 22);
            this.tbEditSelectAll.ToolTipText = "Select all files";
            this.tbEditSelectAll.Click += new System.EventHandler(this.mnuEditSelectAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tbFileSaveAs
            // 
            this.tbFileSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbFileSaveAs.Image = global::AddHash.Properties.Resources.Export;
            this.tbFileSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbFileSaveAs.Name = "tbFileSaveAs";
            this.tbFileSaveAs.Size = new System.Drawing.Size(23, 22);
            this.tbFileSaveAs.ToolTipText = "Export selected files";
            this.tbFileSaveAs.Click += new System.EventHandler(this.mnuFileExport_Click);
            // 
            // tbFileSaveAllAs
            // 
            this.tbFileSaveAllAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbFileSaveAllAs.Image = global::AddHash.Properties.Resources.ExportAll;
            this.tbFileSaveAllAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbFileSaveAllAs.Name = "tbFileSaveAllAs";
            this.tbFileSaveAllAs.Size = new System.Drawing.Size(23, 22);
            this.tbFileSaveAllAs.ToolTipText = "Export all files";
            this.tbFileSaveAllAs.Click += new System.EventHandler(this.mnuFileExportAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tbCancel
            // 
            this.tbCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCancel.Enabled = false;
            this.tbCancel.Image = global::AddHash.Properties.Resources.Stop;
            this.tbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCancel.Name = "tbCancel";
            this.tbCancel.Size = new System.Drawing.Size(23, 22);
            this.tbCancel.ToolTipText = "Cancel";
            this.tbCancel.Click += new System.EventHandler(this.tbCancel_Click);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(713, 481);
            this.Controls.Add(this.lvHashsets);
            this.Controls.Add(this.tbMain);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.pnlHashSet);
            this.Controls.Add(this.ssMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuMain;
            this.MinimumSize = new System.Drawing.Size(579, 29);
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddHash";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.SizeChanged += new System.EventHandler(this.formMain_SizeChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.pmnuHashsets.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            this.pnlHashSet.ResumeLayout(false);
            this.grpHashset.ResumeLayout(false);
            this.grpHashset.PerformLayout();
            this.tbMain.ResumeLayout(false);
            this.tbMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvHashsets;
        private System.Windows.Forms.ColumnHeader colFileName;
        private System.Windows.Forms.ColumnHeader colHashSetName;
        private System.Windows.Forms.ColumnHeader colHashSetCategory;
        private System.Windows.Forms.ColumnHeader colFileType;
        private System.Windows.Forms.ColumnHeader colHashType;
        private System.Windows.Forms.ColumnHeader colHashCount;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuEditRemove;
        private System.Windows.Forms.ToolStripMenuItem mnuEditRemoveAll;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuEditAddFiles;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExport;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.ToolStripMenuItem mnuEditEditInfos;
        private System.Windows.Forms.ToolStripMenuItem mnuEditSelectAll;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSaveInfos;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSaveInfosAll;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExportAll;
        private System.Windows.Forms.StatusStrip ssMain;
        private System.Windows.Forms.Panel pnlHashSet;
        private System.Windows.Forms.GroupBox grpHashset;
        public System.Windows.Forms.Label lblHashsetName;
        private System.Windows.Forms.Label lblHashsetCategory;
        private System.Windows.Forms.Label lblHashsetHashType;
        private System.Windows.Forms.Label lblHashsetFileType;
        private System.Windows.Forms.ComboBox cmbHashsetHashType;
        private System.Windows.Forms.ComboBox cmbHashsetFileType;
        private System.Windows.Forms.Button btnHashsetExport;
        private System.Windows.Forms.ToolStripProgressBar tspgProcess;
        private System.Windows.Forms.Button btnHashsetExportAll;
        private System.Windows.Forms.ToolStripStatusLabel tsslFiles;
        private System.Windows.Forms.ToolStripStatusLabel tsslHashes;
        private System.Windows.Forms.TextBox txtHashsetCategory;
        private System.Windows.Forms.TextBox txtHashsetName;
        private System.Windows.Forms.Button btnHashsetCategoryFromSel;
        private System.Windows.Forms.Button btnHashsetNameFromSel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip ttMain;
        private System.Windows.Forms.ToolStripStatusLabel tsslProgress;
        private System.Windows.Forms.ToolStrip tbMain;
        private System.Windows.Forms.ToolStripButton tbEditAddFiles;
        private System.Windows.Forms.ToolStripButton tbEditRemove;
        private System.Windows.Forms.ToolStripButton tbEditRemoveAll;
        private System.Windows.Forms.ToolStripButton tbEditEditInfos;
        private System.Windows.Forms.ToolStripButton tbEditSelectAll;
        private System.Windows.Forms.ToolStripButton tbFileSaveAs;
        private System.Windows.Forms.ToolStripButton tbFileSaveAllAs;
        private System.Windows.Forms.ToolStripButton tbCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ContextMenuStrip pmnuHashsets;
        private System.Windows.Forms.ToolStripMenuItem pmnuAddFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem pmnuRemove;
        private System.Windows.Forms.ToolStripMenuItem pmnuRemoveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem pmnuEditInfos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem pmnuSelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem pmnuSaveInfos;
        private System.Windows.Forms.ToolStripMenuItem pmnuSaveInfosAll;
        private System.Windows.Forms.ImageList ilMain;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpInfo;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpWebsite;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpEMail;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpDonate;
    }
}
