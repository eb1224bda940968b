/*
 * Drives the main window through its real controls and then checks two stores: the launcher file
 * on disk and the account list in the user settings. xUnit builds a fresh instance for each test,
 * so the constructor rewrites the temporary launcher file and empties the saved list before every
 * run. Start mirrors the program's start-up. Field and PressKey reach private controls and
 * protected key handling by reflection, and Expected builds the file a save should produce.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LotRO_Login_Manager.Tests
{
    /// <summary>
    /// The main window's jobs, run as Program.Main joins them: LoadAppConfig, then FormMain, shown.
    /// </summary>
    public class FormMainTests : IDisposable
    {
        #region Properties
        /// <summary>
        /// A launcher file with other sections around [Launcher].
        /// </summary>
        public static readonly string[] IniLines =
        {
            "[Other]", "username=other",
            "[Launcher]", "username=alice", "lastplayedworld=Landroval", "selectlastplayedworld=True",
            "allowmultipleinstances=False", "empty=", "odd=a=b",
            "[Display]", "width=800",
        };

        /// <summary>
        /// Temporary launcher file the program is pointed at.
        /// </summary>
        public string iniPath = Path.GetTempFileName();
        #endregion

        /// <summary>
        /// Writes the launcher file, points the program at it and clears the saved account list.
        /// </summary>
        public FormMainTests()
        {
            // The sections around [Launcher] let the tests check that a save rewrites only the
            // [Launcher] values and leaves [Other] and [Display] untouched.
            File.WriteAllLines(this.iniPath, IniLines);
            Program.pathGameIniFile = this.iniPath;
            // Saving the empty list makes each test start from an empty persisted account list,
            // which SavedAccounts reads back.
            Properties.Settings.Default.PlayerAccountNames = new StringCollection();
            Properties.Settings.Default.Save();
        }

        public void Dispose()
        {
            // File.Delete does not throw on a missing file, so this also works after the test that
            // deletes the launcher file itself.
            File.Delete(this.iniPath);
        }

        #region Helpers
        /// <summary>
        /// Start the main window as Program.Main does.
        /// </summary>
        internal static FormMain Start()
        {
            // The form reads the launcher file when it starts, so a test that changes the file
            // must do so before this call.
            Program.LoadAppConfig();
            FormMain form = new FormMain();
            form.Show();
            // Processes the messages queued by Show, so the window is fully up before the test
            // reads or clicks its controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A private control of a form.
        /// </summary>
        internal static T Field<T>(Form form, string name)
        {
            // GetField returns null for a name that is not a private instance field, so a renamed
            // control makes this throw a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Press a key the form handles as a dialog key (Enter, Escape).
        /// </summary>
        private static void PressKey(Form form, Keys key)
        {
            // ProcessDialogKey is protected on Form, so it is reached by reflection; the key then
            // goes through the form's own dialog-key handling.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { key });
            Application.DoEvents();
        }

        /// <summary>
        /// The account names as saved in the user settings, read back from their store.
        /// </summary>
        private static List<string> SavedAccounts()
        {
            // Reload drops the in-memory values and reads the persisted ones, so an assertion
            // fails if the form changed the list without saving it.
            Properties.Settings.Default.Reload();
            return Properties.Settings.Default.PlayerAccountNames.Cast<string>().ToList();
        }

        /// <summary>
        /// The launcher file with the [Launcher] values replaced.
        /// </summary>
        private static string[] Expected(string user, string world, bool enter, bool multiple)
        {
            // Indexes 3 to 6 are the four [Launcher] pairs. A bool concatenates as "True" or
            // "False", the file's own spelling, so Expected("alice", "Landroval", true, false)
            // equals IniLines line for line.
            string[] lines = (string[])IniLines.Clone();
            lines[3] = "username=" + user;
            lines[4] = "lastplayedworld=" + world;
            lines[5] = "selectlastplayedworld=" + enter;
            lines[6] = "allowmultipleinstances=" + multiple;
            return lines;
        }
        #endregion

        #region Jobs
        [Fact]
        public void StartFillsTheFormFromTheLauncherSectionAndSavedAccounts()
        {
            Properties.Settings.Default.PlayerAccountNames = new StringCollection { "bob" };
            FormMain form = Start();

            ComboBox accounts = Field<ComboBox>(form, "comboBoxPlayerAccounts");
            ComboBox servers = Field<ComboBox>(form, "comboBoxServers");
            Assert.Equal("alice", accounts.Text);
            // The user name from the launcher file comes first, then the names already in the
            // account list.
            Assert.Equal(new[] { "alice", "bob" }, accounts.Items.Cast<string>());
            List<string> sorted = Properties.Settings.Default.ServerNames.Cast<string>().OrderBy(s => s).ToList();
            Assert.Equal(sorted, servers.Items.Cast<string>());
            Assert.Equal("Landroval", servers.SelectedItem);
            Assert.True(Field<CheckBox>(form, "checkBoxAutoLogin").Checked);
            Assert.False(Field<CheckBox>(form, "checkBoxAllowMultInstances").Checked);
            form.Close();
        }

        [Fact]
        public void EnterSavesTheLauncherValuesAndTheAccountList()
        {
            FormMain form = Start();
            // The spaces are trimmed on save, so the file and the list both get "carol".
            Field<ComboBox>(form, "comboBoxPlayerAccounts").Text = " carol ";
            Field<ComboBox>(form, "comboBoxServers").SelectedItem = "Gwaihir";
            Field<CheckBox>(form, "checkBoxAutoLogin").Checked = false;

            PressKey(form, Keys.Enter);

            Assert.Equal(Expected("carol", "Gwaihir", false, false), File.ReadAllLines(this.iniPath));
            // "alice", read from the launcher file at start, is saved along with the new name.
            Assert.Equal(new[] { "alice", "carol" }, SavedAccounts());
            form.Close();
        }

        [Fact]
        public void SaveAndExitSavesThenClosesTheWindow()
        {
            FormMain form = Start();
            Field<ComboBox>(form, "comboBoxPlayerAccounts").Text = "dave";

            Field<Button>(form, "buttonSaveExit").PerformClick();

            Assert.Equal(Expected("dave", "Landroval", true, false), File.ReadAllLines(this.iniPath));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void RefreshUndoesUnsavedTyping()
        {
            FormMain form = Start();
            ComboBox accounts = Field<ComboBox>(form, "comboBoxPlayerAccounts");
            ComboBox servers = Field<ComboBox>(form, "comboBoxServers");
            accounts.Text = "zed";
            servers.SelectedItem = "Gwaihir";

            // Refresh fills the form again from the launcher file; nothing was saved, so the typed
            // values are lost.
            Field<Button>(form, "buttonRefresh").PerformClick();

            Assert.Equal("alice", accounts.Text);
            Assert.Equal("Landroval", servers.SelectedItem);
            form.Close();
        }

        [Fact]
        public void AddAccountSavesTheTrimmedNameAtOnce()
        {
            FormMain form = Start();
            Field<ComboBox>(form, "comboBoxPlayerAccounts").Text = "  erin  ";

            Field<Button>(form, "buttonInsertAccount").PerformClick();

            Assert.Equal(new[] { "alice", "erin" }, SavedAccounts());
            // Adding an account writes only the settings; the launcher file stays as the
            // constructor wrote it.
            Assert.Equal(IniLines, File.ReadAllLines(this.iniPath));
            form.Close();
        }

        [Fact]
        public void RemoveAccountSavesTheListAtOnce()
        {
            Properties.Settings.Default.PlayerAccountNames = new StringCollection { "bob" };
            FormMain form = Start();
            Field<ComboBox>(form, "comboBoxPlayerAccounts").Text = "bob";

            Field<Button>(form, "buttonRemoveAccount").PerformClick();

            Assert.Equal(new[] { "alice" }, SavedAccounts());
            form.Close();
        }

        [Fact]
        public void CheckBoxesReachTheFileAtSave()
        {
            FormMain form = Start();
            CheckBox enter = Field<CheckBox>(form, "checkBoxAutoLogin");
            CheckBox multiple = Field<CheckBox>(form, "checkBoxAllowMultInstances");
            Button save = Field<Button>(form, "buttonSave");

            enter.Checked = false;
            multiple.Checked = true;
            save.PerformClick();
            // Unchecked gives selectlastplayedworld=False and checked gives
            // allowmultipleinstances=True.
            Assert.Equal(Expected("alice", "Landroval", false, true), File.ReadAllLines(this.iniPath));

            enter.Checked = true;
            multiple.Checked = false;
            save.PerformClick();
            // Setting the boxes back restores the original lines exactly, so each box maps to one
            // fixed line and the save keeps the line order.
            Assert.Equal(IniLines, File.ReadAllLines(this.iniPath));
            form.Close();
        }

        [Theory]
        [InlineData("exitToolStripMenuItem")]
        [InlineData("buttonFileExit")]
        [InlineData("Escape")]
        public void ExitClosesTheWindowAndWritesNothing(string how)
        {
            FormMain form = Start();
            Field<ComboBox>(form, "comboBoxPlayerAccounts").Text = "frank";

            if (how == "Escape")
            {
                PressKey(form, Keys.Escape);
            }
            else if (how == "buttonFileExit")
            {
                Field<Button>(form, how).PerformClick();
            }
            else
            {
                Field<ToolStripMenuItem>(form, how).PerformClick();
            }

            Assert.True(form.IsDisposed);
            Assert.Equal(IniLines, File.ReadAllLines(this.iniPath));
            // Neither the typed "frank" nor the "alice" read at start reaches the saved list on
            // exit.
            Assert.Empty(SavedAccounts());
        }
        #endregion

        #region Rules
        [Fact]
        public void GetSettingsReadsOnlyWholePairsOfTheLauncherSection()
        {
            Dictionary<string, string> settings = Program.GetSettings();

            // [Other] and [Display] are skipped, as are "empty=" with no value and "odd=a=b" with
            // two '='; only the four whole pairs of [Launcher] remain, in file order.
            Assert.Equal(new[] { "username", "lastplayedworld", "selectlastplayedworld", "allowmultipleinstances" }, settings.Keys);
            Assert.Equal("alice", settings["username"]);
        }

        [Fact]
        public void UnknownWorldSelectsTheFirstServerAndNoFileGivesAnEmptyForm()
        {
            // A world not in the server list falls back to the first server.
            File.WriteAllLines(this.iniPath, new[] { "[Launcher]", "lastplayedworld=Nowhere" });
            FormMain form = Start();
            ComboBox servers = Field<ComboBox>(form, "comboBoxServers");
            Assert.Equal(0, servers.SelectedIndex);
            form.Close();

            // With no launcher file the form still opens, empty, with no server selected and the
            // status at "Ready".
            File.Delete(this.iniPath);
            form = Start();
            Assert.Equal("", Field<ComboBox>(form, "comboBoxPlayerAccounts").Text);
            Assert.Equal(-1, Field<ComboBox>(form, "comboBoxServers").SelectedIndex);
            Assert.False(Field<CheckBox>(form, "checkBoxAutoLogin").Checked);
            Assert.Equal("Ready", Field<ToolStripStatusLabel>(form, "status").Text);
            form.Close();
        }

        [Fact]
        public void BlankNameChangesNoAccountList()
        {
            FormMain form = Start();
            // A name of only spaces trims to empty, so Insert and Remove both leave the saved list
            // as it was.
            Field<ComboBox>(form, "comboBoxPlayerAccounts").Text = "   ";

            Field<Button>(form, "buttonInsertAccount").PerformClick();
            Field<Button>(form, "buttonRemoveAccount").PerformClick();
            Assert.Empty(SavedAccounts());

            // Save still stores the list loaded at start, so "alice" is saved although the typed
            // name is blank.
            Field<Button>(form, "buttonSave").PerformClick();
            Assert.Equal(new[] { "alice" }, SavedAccounts());
            form.Close();
        }
        #endregion
    }
}
