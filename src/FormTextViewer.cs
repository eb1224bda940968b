/*
 * Shows a rich text file in a window with a File menu for saving it back or to a new .rtf file.
 * The two loading constructors read the file into the text box, set the window title and turn off
 * both save items when read-only. The save handlers then write the box's RTF markup either to the
 * path given at construction or to a path picked in a dialog.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace LotRO_Login_Manager {
    public partial class FormTextViewer : Form {
        /// <summary>
        /// Path from construction that Save writes back to; stays null with the parameterless
        /// constructor.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Prefix for the window title: SetTitle("Help") gives "Text Viewer - Help".
        /// </summary>
        private string title = "Text Viewer";
        /// <summary>
        /// Folder the Save File As dialog opens in; public so callers can set it.
        /// </summary>
        public string lastFolderBrowsed = Program.pathAppFolder;

        public FormTextViewer() {
            this.InitializeComponent();
        }

        public FormTextViewer(string title, string filePath, bool readOnly) {
            this.InitializeComponent();

            this.filePath = filePath;
            this.SetTitle(title);
            // A missing file leaves an empty, editable box, so Save can later create the file at
            // this path.
            if (File.Exists(filePath)) {
                this.richTextBoxViewSource.LoadFile(filePath, RichTextBoxStreamType.RichText);
            } 
            else {
                richTextBoxViewSource.Text = "";
            }
            richTextBoxViewSource.ReadOnly = readOnly;

            this.saveToolStripMenuItem.Enabled = !readOnly;
            this.saveFileAsToolStripMenuItem.Enabled = !readOnly;
        }

        public FormTextViewer(string title, FileInfo fi, bool readOnly) {
            this.InitializeComponent();

            this.filePath = fi.FullName;
            this.SetTitle(title);
            // There is no existence check here, so the file must exist before this constructor is
            // called.
            this.richTextBoxViewSource.LoadFile(fi.FullName);
            richTextBoxViewSource.ReadOnly = readOnly;

            this.saveToolStripMenuItem.Enabled = !readOnly;
            this.saveFileAsToolStripMenuItem.Enabled = !readOnly;
        }
        private void FormTextViewer_Load(object sender, EventArgs e) {
        }


        private void SetTitle(string text) {
            this.Text = string.Format("{0} - {1}", title, text);

        }

        private void LogViewerMenuItemExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        public void SetText(string textContent) {
            this.richTextBoxViewSource.Text = textContent;
        }


        private void saveFileAsToolStripMenuItem_Click(object sender, EventArgs e) {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Title = "Save Text To File";
            sfd.AddExtension = true;
            sfd.CheckPathExists = true;

            sfd.FileName = "*.rtf";
            sfd.Filter = "Rich Text File (*.rtf)|*.rtf";
            sfd.InitialDirectory = lastFolderBrowsed;

            sfd.OverwritePrompt = true;

            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                string file = sfd.FileName;

                if (File.Exists(file)) {
                    File.Delete(file);
                }

                using (StreamWriter sw = new StreamWriter(file, false, Encoding.ASCII)) {
                    // The RTF markup is saved, not plain text, so the file reopens with its
                    // formatting.
                    sw.Write(this.richTextBoxViewSource.Rtf);
                }

            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {

            // Both branches replace any existing contents with the RTF markup; filePath must have
            // been set by a loading constructor.
            if (File.Exists(this.filePath) == false) {
                using (StreamWriter sw = File.CreateText(this.filePath)) {
                    sw.Write(this.richTextBoxViewSource.Rtf);
                }
            }
            else {
                using (StreamWriter sw = new StreamWriter(this.filePath)) {
                    sw.Write(this.richTextBoxViewSource.Rtf);
                }
            }
        }


    }
}
