/*
 * Checks the text viewer two ways: opened from the main window's Help and Notes menu items, where
 * it shows fixed text that cannot be edited or saved, and built directly with a file path, where
 * Save writes its text to that path as RTF and each later save replaces what the earlier one
 * wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LotRO_Login_Manager.Tests
{
    /// <summary>
    /// The text viewer, opened from the main window's menu and by a caller.
    /// </summary>
    public class FormTextViewerTests
    {
        [Theory]
        [InlineData("helpToolStripMenuItem", "Text Viewer - Help Text", "Refresh: fills the form again")]
        [InlineData("notesToolStripMenuItem", "Text Viewer - Notes", "The saved account list")]
        public void MenuOpensTheTextReadOnly(string menuItem, string title, string text)
        {
            // A launcher file that does not exist lets the main window start with an empty form.
            Program.pathGameIniFile = Path.Combine(Path.GetTempPath(), "no-such-file.ini");
            FormMain form = FormMainTests.Start();
            FormTextViewer viewer = null;
            string shownText = null;
            EventHandler idle = null;
            // The menu click only returns once the viewer is closed, so this idle handler reads
            // the text and closes the viewer from inside the viewer's message loop; it
            // unsubscribes first so it acts just once.
            idle = (sender, e) =>
            {
                viewer = Application.OpenForms.OfType<FormTextViewer>().FirstOrDefault();
                if (viewer != null)
                {
                    Application.Idle -= idle;
                    shownText = FormMainTests.Field<RichTextBox>(viewer, "richTextBoxViewSource").Text;
                    viewer.Close();
                }
            };
            Application.Idle += idle;

            FormMainTests.Field<ToolStripMenuItem>(form, menuItem).PerformClick();

            Assert.Equal(title, viewer.Text);
            Assert.Contains(text, shownText);
            Assert.True(FormMainTests.Field<RichTextBox>(viewer, "richTextBoxViewSource").ReadOnly);
            Assert.False(FormMainTests.Field<ToolStripMenuItem>(viewer, "saveToolStripMenuItem").Enabled);
            Assert.False(FormMainTests.Field<ToolStripMenuItem>(viewer, "saveFileAsToolStripMenuItem").Enabled);
            form.Close();
        }

        [Fact]
        public void EditableViewerSavesItsTextAsRtfToThePath()
        {
            // A fresh Guid gives a file name no other run uses, and the file is deleted at the
            // end.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rtf");
            FormTextViewer viewer = new FormTextViewer("Edit", path, false);
            viewer.Show();
            ToolStripMenuItem save = FormMainTests.Field<ToolStripMenuItem>(viewer, "saveToolStripMenuItem");

            viewer.SetText("first text");
            save.PerformClick();
            Assert.StartsWith(@"{\rtf", File.ReadAllText(path));
            Assert.Contains("first text", File.ReadAllText(path));

            viewer.SetText("second text");
            save.PerformClick();
            // The second save overwrites the whole file, so no trace of the first text is left.
            Assert.DoesNotContain("first text", File.ReadAllText(path));
            Assert.Contains("second text", File.ReadAllText(path));
            viewer.Close();
            File.Delete(path);
        }
    }
}
