namespace LotRO_Login_Manager
{
    partial class FormTextViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTextViewer));
            this.richTextBoxViewSource = new System.Windows.Forms.RichTextBox();
            this.menuStripLogViewer = new System.Windows.Forms.MenuStrip();
            this.LogViewerMenuHeadingFile = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LogViewerMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStripLogViewer.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxViewSource
            // 
            this.richTextBoxViewSource.AcceptsTab = true;
            this.richTextBoxViewSource.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxViewSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxViewSource.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxViewSource.Location = new System.Drawing.Point(0, 24);
            this.richTextBoxViewSource.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxViewSource.Name = "richTextBoxViewSource";
            this.richTextBoxViewSource.Size = new System.Drawing.Size(632, 422);
            this.richTextBoxViewSource.TabIndex = 0;
            this.richTextBoxViewSource.Text = "";
            this.richTextBoxViewSource.WordWrap = false;
            // 
            // menuStripLogViewer
            // 
            this.menuStripLogViewer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogViewerMenuHeadingFile});
            this.menuStripLogViewer.Location = new System.Drawing.Point(0, 0);
            this.menuStripLogViewer.Name = "menuStripLogViewer";
            this.menuStripLogViewer.Size = new System.Drawing.Size(632, 24);
            this.menuStripLogViewer.TabIndex = 1;
            this.menuStripLogViewer.Text = "menuStrip1";
            // 
            // LogViewerMenuHeadingFile
            // 
            this.LogViewerMenuHeadingFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LogViewerMenuHeadingFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.saveFileAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.LogViewerMenuItemExit});
            this.LogViewerMenuHeadingFile.Name = "LogViewerMenuHeadingFile";
            this.LogViewerMenuHeadingFile.Size = new System.Drawing.Size(35, 20);
            this.LogViewerMenuHeadingFile.Text = "&File";
            // 
            // saveFileAsToolStripMenuItem
            // 
            this.saveFileAsToolStripMenuItem.Name = "saveFileAsToolStripMenuItem";
            this.saveFileAsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveFileAsToolStripMenuItem.Text = "Save File &As";
            this.saveFileAsToolStripMenuItem.Click += new System.EventHandler(this.saveFileAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // LogViewerMenuItemExit
            // 
            this.LogViewerMenuItemExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LogViewerMenuItemExit.Name = "LogViewerMenuItemExit";
            this.LogViewerMenuItemExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.LogViewerMenuItemExit.Size = new System.Drawing.Size(152, 22);
            this.LogViewerMenuItemExit.Text = "&Exit";
            this.LogViewerMenuItemExit.Click += new System.EventHandler(this.LogViewerMenuItemExit_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // FormTextViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.richTextBoxViewSource);
            this.Controls.Add(this.menuStripLogViewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripLogViewer;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTextViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help Text";
            this.Load += new System.EventHandler(this.FormTextViewer_Load);
            this.menuStripLogViewer.ResumeLayout(false);
            this.menuStripLogViewer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RichTextBox richTextBoxViewSource;
        private System.Windows.Forms.MenuStrip menuStripLogViewer;
        private System.Windows.Forms.ToolStripMenuItem LogViewerMenuHeadingFile;
        private System.Windows.Forms.ToolStripMenuItem LogViewerMenuItemExit;
        private System.Windows.Forms.ToolStripMenuItem saveFileAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
    }
}
