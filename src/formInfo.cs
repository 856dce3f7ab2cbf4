/*
 * About dialog that fills its labels at load time from the version resource of the running
 * assembly. It writes a formatted credits block into a rich text box and opens web or mail links
 * through the shell, showing an error box when no handler starts. The dialog closes through the
 * Close button, which serves as both accept and cancel button.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace AddHash
{
    public class formInfo : System.Windows.Forms.Form
    {
        #region Vom Windows Form Designer generierter Code

        public formInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window title, labels and version come from the file's version resource and replace
        /// the "#" placeholders set in InitializeComponent.
        /// </summary>
        private void formInfo_Load(object sender, System.EventArgs e)
        {
            FileInfo fiAssembly = new FileInfo(Assembly.GetExecutingAssembly().Location);

            FileVersionInfo fiVersion = FileVersionInfo.GetVersionInfo(fiAssembly.FullName);

            this.Text = "About " + fiVersion.ProductName;
            lblProdName.Text = fiVersion.ProductName;
            lblDesc.Text = fiVersion.Comments;
            lblVersion.Text = "Version " + fiVersion.ProductVersion;
            lblCopy.Text = fiVersion.LegalCopyright;

            rtfCredits.Clear();

            // The bold font is created here, so the handler below disposes it when the form is
            // disposed.
            Font boldFont = new Font(rtfCredits.Font, FontStyle.Bold);
            this.Disposed += delegate { boldFont.Dispose(); };

            // Each SelectionFont and SelectionIndent pair sets the format at the caret, and the
            // following SelectedText inserts text in that format. The heading is therefore bold at
            // indent 0 and the body plain at indent 10.
            rtfCredits.SelectionFont = boldFont;
            rtfCredits.SelectionIndent = 0;
            rtfCredits.SelectedText = "Icons\r\n";
            // Keeps the selection empty so the next SelectedText inserts at the caret instead of
            // replacing text.
            rtfCredits.SelectionLength = 0;

            rtfCredits.SelectionFont = rtfCredits.Font;
            rtfCredits.SelectionIndent = 10;
            rtfCredits.SelectedText = "Icons based on the Mini icon set from Alex Example\r\nWebseite: http://www.iconsite.example/lab/icons/mini/";
            rtfCredits.SelectionLength = 0;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// UseShellExecute hands the address to the default handler. Any failure to start is caught
        /// and reported in a message box.
        /// </summary>
        private void lnkWebsite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process wb = new Process();
                wb.StartInfo.FileName = "http://www.toolmaker.example/en/";
                wb.StartInfo.UseShellExecute = true;
                wb.Start();
            }

            catch
            {
                MessageBox.Show(this, "Your default web browser can't be opened.", "Open website", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lnkEMail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                FileInfo fiAssembly = new FileInfo(Assembly.GetExecutingAssembly().Location);

                FileVersionInfo fiVersion = FileVersionInfo.GetVersionInfo(fiAssembly.FullName);

                Process email = new Process();

                string strSubject = string.Format("{0} {1}", fiVersion.ProductName, fiVersion.ProductVersion);
                // UrlEncode writes spaces as "+", which a mailto subject does not read as a space,
                // so each "+" becomes %20. For example, "Tool 1.0" becomes "Tool%201.0".
                strSubject = System.Web.HttpUtility.UrlEncode(strSubject).Replace("+", "%20");

                email.StartInfo.FileName = "mailto:info@toolmaker.example?subject=" + strSubject;
                email.StartInfo.UseShellExecute = true;
                email.Start();
            }

            catch
            {
                MessageBox.Show(this, "Your default mail client can't be opened.", "Send e-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pressing ESC closes the window
        /// </summary>
        private void formInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// LinkText is whatever link the rich text box detected, so it can be a web address or a
        /// mailto link. The catch picks the error text by the mailto prefix, ignoring case.
        /// </summary>
        private void rtfCredits_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            try
            {
                Process wb = new Process();
                wb.StartInfo.FileName = e.LinkText;
                wb.StartInfo.UseShellExecute = true;
                wb.Start();
            }

            catch
            {
                if (e.LinkText.StartsWith("mailto:", StringComparison.CurrentCultureIgnoreCase))
                {
                    MessageBox.Show(this, "Your default mail client can't be opened.", "Send e-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(this, "Your default web browser can't be opened.", "Open website", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Passes focus on to the rich text box whenever the read-only text box on the same tab
        /// would receive it.
        /// </summary>
        private void txtCredits_Enter(object sender, EventArgs e)
        {
            rtfCredits.Focus();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, that is, on explicit
        /// disposal rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. btnClose is both AcceptButton and CancelButton, so Enter and
        /// Escape close the dialog with DialogResult.OK. Layout stays suspended while controls are
        /// added and resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.lblProdName = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopy = new System.Windows.Forms.Label();
            this.lblRights = new System.Windows.Forms.Label();
            this.lnkEMail = new System.Windows.Forms.LinkLabel();
            this.lnkWebsite = new System.Windows.Forms.LinkLabel();
            this.lblEMail = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.rtfCredits = new System.Windows.Forms.RichTextBox();
            this.tcInfo = new System.Windows.Forms.TabControl();
            this.tabAuthor = new System.Windows.Forms.TabPage();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblAuthorName = new System.Windows.Forms.Label();
            this.tabCredits = new System.Windows.Forms.TabPage();
            this.txtCredits = new System.Windows.Forms.TextBox();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.tcInfo.SuspendLayout();
            this.tabAuthor.SuspendLayout();
            this.tabCredits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(273, 213);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 24);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblProdName
            // 
            this.lblProdName.AutoSize = true;
            this.lblProdName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdName.Location = new System.Drawing.Point(66, 9);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(16, 13);
            this.lblProdName.TabIndex = 6;
            this.lblProdName.Text = "#";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(66, 24);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(15, 13);
            this.lblDesc.TabIndex = 7;
            this.lblDesc.Text = "#";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(66, 39);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(15, 13);
            this.lblVersion.TabIndex = 8;
            this.lblVersion.Text = "#";
            // 
            // lblCopy
            // 
            this.lblCopy.AutoSize = true;
            this.lblCopy.Location = new System.Drawing.Point(9, 63);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Size = new System.Drawing.Size(164, 13);
            this.lblCopy.TabIndex = 9;
            this.lblCopy.Text = "Copyright © John Sample";
            // 
            // lblRights
            // 
            this.lblRights.AutoSize = true;
            this.lblRights.Location = new System.Drawing.Point(9, 78);
            this.lblRights.Name = "lblRights";
            this.lblRights.Size = new System.Drawing.Size(94, 13);
            this.lblRights.TabIndex = 10;
            this.lblRights.Text = "All rights reserved";
            // 
            // lnkEMail
            // 
            this.lnkEMail.ActiveLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lnkEMail.AutoSize = true;
            this.lnkEMail.DisabledLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lnkEMail.LinkColor = System.Drawing.SystemColors.ControlText;
            this.lnkEMail.Location = new System.Drawing.Point(115, 46);
            this.lnkEMail.Name = "lnkEMail";
            this.lnkEMail.Size = new System.Drawing.Size(74, 13);
            this.lnkEMail.TabIndex = 19;
            this.lnkEMail.TabStop = true;
            this.lnkEMail.Text = "info@toolmaker.example";
            this.lnkEMail.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this.lnkEMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEMail_LinkClicked);
            // 
            // lnkWebsite
            // 
            this.lnkWebsite.ActiveLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lnkWebsite.AutoSize = true;
            this.lnkWebsite.DisabledLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lnkWebsite.LinkColor = System.Drawing.SystemColors.ControlText;
            this.lnkWebsite.Location = new System.Drawing.Point(114, 27);
            this.lnkWebsite.Name = "lnkWebsite";
            this.lnkWebsite.Size = new System.Drawing.Size(74, 13);
            this.lnkWebsite.TabIndex = 18;
            this.lnkWebsite.TabStop = true;
            this.lnkWebsite.Text = "www.toolmaker.example";
            this.lnkWebsite.VisitedLinkColor = System.Drawing.SystemColors.ControlText;
            this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(10, 46);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(39, 13);
            this.lblEMail.TabIndex = 17;
            this.lblEMail.Text = "E-mail:";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(9, 27);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(50, 13);
            this.lblWebsite.TabIndex = 16;
            this.lblWebsite.Text = "Website:";
            // 
            // rtfCredits
            // 
            this.rtfCredits.BackColor = System.Drawing.Color.White;
            this.rtfCredits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtfCredits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfCredits.ForeColor = System.Drawing.Color.Black;
            this.rtfCredits.Location = new System.Drawing.Point(3, 3);
            this.rtfCredits.Name = "rtfCredits";
            this.rtfCredits.ReadOnly = true;
            this.rtfCredits.Size = new System.Drawing.Size(373, 64);
            this.rtfCredits.TabIndex = 23;
            this.rtfCredits.Text = "";
            this.rtfCredits.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtfCredits_LinkClicked);
            // 
            // tcInfo
            // 
            this.tcInfo.Controls.Add(this.tabAuthor);
            this.tcInfo.Controls.Add(this.tabCredits);
            this.tcInfo.Location = new System.Drawing.Point(9, 105);
            this.tcInfo.Name = "tcInfo";
            this.tcInfo.SelectedIndex = 0;
            this.tcInfo.Size = new System.Drawing.Size(387, 96);
            this.tcInfo.TabIndex = 24;
            // 
            // tabAuthor
            // 
            this.tabAuthor.Controls.Add(this.lblAuthor);
            this.tabAuthor.Controls.Add(this.lblWebsite);
            this.tabAuthor.Controls.Add(this.lblAuthorName);
            this.tabAuthor.Controls.Add(this.lnkEMail);
            this.tabAuthor.Controls.Add(this.lnkWebsite);
            this.tabAuthor.Controls.Add(this.lblEMail);
            this.tabAuthor.Location = new System.Drawing.Point(4, 22);
            this.tabAuthor.Name = "tabAuthor";
            this.tabAuthor.Padding = new System.Windows.Forms.Padding(3);
            this.tabAuthor.Size = new System.Drawing.Size(379, 70);
            this.tabAuthor.TabIndex = 2;
            this.tabAuthor.Text = "Author";
            this.tabAuthor.UseVisualStyleBackColor = true;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new System.Drawing.Point(9, 9);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(44, 13);
            this.lblAuthor.TabIndex = 16;
            this.lblAuthor.Text = "Author:";
            // 
            // lblAuthorName
            // 
            this.lblAuthorName.AutoSize = true;
            this.lblAuthorName.Location = new System.Drawing.Point(114, 9);
            this.lblAuthorName.Name = "lblAuthorName";
            this.lblAuthorName.Size = new System.Drawing.Size(101, 13);
            this.lblAuthorName.TabIndex = 10;
            this.lblAuthorName.Text = "John Sample";
            // 
            // tabCredits
            // 
            this.tabCredits.BackColor = System.Drawing.Color.White;
            this.tabCredits.Controls.Add(this.rtfCredits);
            this.tabCredits.Controls.Add(this.txtCredits);
            this.tabCredits.Location = new System.Drawing.Point(4, 22);
            this.tabCredits.Name = "tabCredits";
            this.tabCredits.Padding = new System.Windows.Forms.Padding(3);
            this.tabCredits.Size = new System.Drawing.Size(379, 70);
            this.tabCredits.TabIndex = 1;
            this.tabCredits.Text = "Credits";
            // 
            // txtCredits
            // 
            this.txtCredits.BackColor = System.Drawing.SystemColors.Window;
            this.txtCredits.Location = new System.Drawing.Point(6, 6);
            this.txtCredits.MaxLength = 0;
            this.txtCredits.Multiline = true;
            this.txtCredits.Name = "txtCredits";
            this.txtCredits.ReadOnly = true;
            this.txtCredits.Size = new System.Drawing.Size(366, 57);
            this.txtCredits.TabIndex = 24;
            this.txtCredits.TabStop = false;
            this.txtCredits.Enter += new System.EventHandler(this.txtCredits_Enter);
            // 
            // picIcon
            // 
            this.picIcon.Image = global::AddHash.Properties.Resources.AddHashL;
            this.picIcon.Location = new System.Drawing.Point(18, 15);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.TabIndex = 11;
            this.picIcon.TabStop = false;
            // 
            // formInfo
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(406, 247);
            this.Controls.Add(this.tcInfo);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.lblRights);
            this.Controls.Add(this.lblCopy);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblProdName);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info über";
            this.Load += new System.EventHandler(this.formInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formInfo_KeyDown);
            this.tcInfo.ResumeLayout(false);
            this.tabAuthor.ResumeLayout(false);
            this.tabAuthor.PerformLayout();
            this.tabCredits.ResumeLayout(false);
            this.tabCredits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Controls

        /// <summary>
        /// Designer component container; Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblProdName;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopy;
        private System.Windows.Forms.Label lblRights;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.LinkLabel lnkEMail;
        private System.Windows.Forms.LinkLabel lnkWebsite;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Label lblWebsite;
        /// <summary>
        /// Its content is built in formInfo_Load, and its LinkClicked handler opens the links it
        /// detects.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtfCredits;
        private System.Windows.Forms.TabControl tcInfo;
        private System.Windows.Forms.TabPage tabCredits;
        private System.Windows.Forms.TextBox txtCredits;
        private TabPage tabAuthor;
        private Label lblAuthor;
        private Label lblAuthorName;

        #endregion
    }
}
