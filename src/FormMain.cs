using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace LotRO_Login_Manager
{
    /// <summary>
    /// Main window form.
    /// </summary>
    public partial class FormMain : Form
    {
        #region Properties
        /// <summary>
        /// Setup a cache in memory of the LOTRO Game Preferences setting values.
        /// </summary>
        public Dictionary<string, string> newSettings = Program.GetSettings();

        /// <summary>
        /// Starting folder for the file dialog, updated to the last folder the user picked.
        /// </summary>
        public string lastFolderBrowsed = Program.pathPersonalFolder;
        #endregion

        /// <summary>
        /// Basic constructor for the class.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        #region Custom methods 
        /// <summary>
        /// Display a simple file browser dialogue as the user attempts to locate the data file.
        /// </summary>
        /// <returns>A string containing the complete path to the file the user selected.</returns>
        /// <remarks>Currently unused.</remarks>
        private string BrowseForFolder()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.CheckPathExists = true;
            ofd.CheckFileExists = false;
            ofd.InitialDirectory = this.lastFolderBrowsed;
            ofd.FileName = "Data.xml";
            ofd.Filter = "Settings File (*.xml)|*.xml|Other Files (*.*)|*.*";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.lastFolderBrowsed = Path.GetDirectoryName(ofd.FileName);
                return ofd.FileName;
            }
            else
                return null;
        }

        /// <summary>
        /// Take the Launcher settings cached in memory and fill fields on the form.
        /// </summary>
        private void ReloadClientData()
        {
            try
            {
                //reset controls on the form
                this.comboBoxPlayerAccounts.Items.Clear();
                this.comboBoxPlayerAccounts.Text = "";

                // take account names from previous session cached in memory
                StringCollection AccountNames = new StringCollection();
                // The username currently in the launcher file goes first so it is always offered
                // even if it was never saved in the app settings.
                if (newSettings.ContainsKey("username") && !string.IsNullOrEmpty(newSettings["username"]))
                {
                    AccountNames.Add(newSettings["username"]);
                }
                if (Properties.Settings.Default.PlayerAccountNames != null)
                {
                    foreach (string s in Properties.Settings.Default.PlayerAccountNames)
                    {
                        // Blank and whitespace-only names are skipped, and names are trimmed
                        // before the duplicate check so " bob" and "bob" count as one.
                        if (!string.IsNullOrEmpty(s) && !string.IsNullOrEmpty(s.Trim()))
                        {
                            if (!AccountNames.Contains(s.Trim()))
                            {
                                AccountNames.Add(s.Trim());
                            }
                        }
                    }
                }

                // copy accounts that were saved from last session into a list
                List<string> accountNamesPrev = new List<string>();
                foreach (string s in AccountNames)
                {
                    accountNamesPrev.Add(s);
                }

                // The combo box is Sorted, so the order built above does not carry into the
                // display.
                comboBoxPlayerAccounts.Items.AddRange(accountNamesPrev.ToArray());
                if (newSettings.ContainsKey("username") && !string.IsNullOrEmpty(newSettings["username"]))
                {
                    comboBoxPlayerAccounts.Text = newSettings["username"];
                }

                // populate list of servers
                comboBoxServers.Items.Clear();
                foreach (string s in Program.ServerNames)
                {
                    comboBoxServers.Items.Add(s);
                }

                // populate controls with present values for the client
                if (comboBoxServers.Items.Count == 1)
                {
                    // With a single server there is nothing to choose, so it is selected whatever
                    // the file says.
                    comboBoxServers.SelectedIndex = 0;
                }
                else if (newSettings.ContainsKey("lastplayedworld"))
                {
                    // last played world - initialise dropdown list with the last saved value
                    string world = newSettings["lastplayedworld"];
                    // A saved world not in the configured list falls back to index 0; with no
                    // servers at all, index 0 throws and the error shows in the status bar.
                    if (comboBoxServers.Items.Contains(world))
                    {
                        comboBoxServers.SelectedIndex = comboBoxServers.Items.IndexOf(world);
                    }
                    else
                    {
                        // otherwise, just put the server whose name appears first in alphabetic order (typically Public)
                        comboBoxServers.SelectedIndex = 0;
                    }
                }

                // selectlastplayedworld - ie. enter world or just the welcome screens
                if (newSettings.ContainsKey("selectlastplayedworld"))
                {
                    // Compared in upper case so "true", "True" and "TRUE" all tick the box; any
                    // other value unticks it.
                    checkBoxAutoLogin.Checked = (newSettings["selectlastplayedworld"].ToUpper() == Boolean.TrueString.ToUpper());
                }

                // allowmultipleinstances - allow multiple instances of the game to run
                if (newSettings.ContainsKey("allowmultipleinstances"))
                {
                    checkBoxAllowMultInstances.Checked = (newSettings["allowmultipleinstances"].ToUpper() == Boolean.TrueString.ToUpper());
                }
            }
            catch (Exception e)
            {
                // Any failure while filling the form is shown in the status bar instead of
                // stopping the application.
                status.Text = e.Message;
            }
        }

        /// <summary>
        /// Extract form values and save them to the app's settings plus also update the LOTRO launcher file in 
        /// the user's My Documents folder.
        /// </summary>
        private void Save()
        {
            // get account name and trim leading/trailing spaces
            string accountName = this.comboBoxPlayerAccounts.Text;
            // A whitespace-only name trims to empty, so it counts as no name: it is not added to the
            // list, and username is written empty.
            if (!string.IsNullOrEmpty(accountName))
            {
                accountName = accountName.Trim();
            }

            // reload list of account name s from control, adding the current account name if not already present
            StringCollection accountNames = new StringCollection();
            foreach (object o in this.comboBoxPlayerAccounts.Items)
            {
                string s = Convert.ToString(o);
                // The saved list starts from the combo box items, so names removed with the remove
                // button stay removed.
                accountNames.Add(s);
            }

            // add the current account name to the list and append it to the combo box if absent
            if (!string.IsNullOrEmpty(accountName) && !accountNames.Contains(accountName))
            {
                accountNames.Add(accountName);
            }
            if (!string.IsNullOrEmpty(accountName) && !comboBoxPlayerAccounts.Items.Contains(accountName))
            {
                comboBoxPlayerAccounts.Items.Add(accountName);
            }

            // commit values to persisted settings of the application
            Properties.Settings.Default.PlayerAccountNames = accountNames;
            Properties.Settings.Default.Save();

            // update settings in memory
            if (newSettings.ContainsKey("username"))
            {
                // Only keys already in the launcher file are updated, so SaveSettings never writes
                // a key the file lacks.
                newSettings["username"] = accountName;
            }
            if (this.newSettings.ContainsKey("lastplayedworld"))
            {
                // Text of a DropDownList is the selected item, or empty if none is selected.
                newSettings["lastplayedworld"] = comboBoxServers.Text;
            }
            if (this.newSettings.ContainsKey("selectlastplayedworld"))
            {
                // bool.ToString writes "True"/"False", which the case-insensitive read above
                // accepts.
                newSettings["selectlastplayedworld"] = checkBoxAutoLogin.Checked.ToString();
            }

            // commit settings to file
            Program.SaveSettings(newSettings);

        }
        #endregion

        #region Event handlers
        private void FormMain_Load(object sender, EventArgs e)
        {
            ReloadClientData();
        }

        private void buttonFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            ReloadClientData();
        }

        private void buttonSaveExit_Click(object sender, EventArgs e)
        {
            Save();
            this.Close();
        }

        private void checkBoxAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.newSettings.ContainsKey("selectlastplayedworld"))
            {
                // Keeps the cached setting in step with the checkbox; the preferences file is
                // written only on Save.
                newSettings["selectlastplayedworld"] = checkBoxAutoLogin.Checked.ToString();
            }
        }

        private void FormMain_ResizeEnd(object sender, EventArgs e)
        {
        }

        private void checkBoxAllowMultInstances_CheckedChanged(object sender, EventArgs e)
        {
            if (this.newSettings.ContainsKey("allowmultipleinstances"))
            {
                // This is the only place allowmultipleinstances is updated before Save writes the
                // file.
                newSettings["allowmultipleinstances"] = checkBoxAllowMultInstances.Checked.ToString();
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonInsertAccount_Click(object sender, EventArgs e)
        {
            // get account name and trim leading/trailing spaces
            string accountName = this.comboBoxPlayerAccounts.Text;
            if (!string.IsNullOrEmpty(accountName) && !string.IsNullOrEmpty(accountName.Trim()))
            {
                accountName = accountName.Trim();
                if (!this.comboBoxPlayerAccounts.Items.Contains(accountName))
                {
                    this.comboBoxPlayerAccounts.Items.Add(accountName);
                    // The app settings are saved at once, so an added name persists even without
                    // pressing Save.
                    SaveComboboxPlayerAccountsToSettings();
                }
            }
        }

        private void buttonRemoveAccount_Click(object sender, EventArgs e)
        {
            // get account name and trim leading/trailing spaces
            string accountName = this.comboBoxPlayerAccounts.Text;
            if (!string.IsNullOrEmpty(accountName) && !string.IsNullOrEmpty(accountName.Trim()))
            {
                accountName = accountName.Trim();
                // Matched after trimming, so only an exact item text is removed.
                if (this.comboBoxPlayerAccounts.Items.Contains(accountName))
                {
                    this.comboBoxPlayerAccounts.Items.Remove(accountName);
                    SaveComboboxPlayerAccountsToSettings();
                }
            }

        }

        /// <summary>
        /// Extract the account names from the combo box and save them to persistent
        /// settings storage (the user's AppData folder).
        /// </summary>
        private void SaveComboboxPlayerAccountsToSettings()
        {
            StringCollection accountNames = new StringCollection();
            // The cast to string holds because only strings are ever added to this combo box.
            foreach (string s in this.comboBoxPlayerAccounts.Items)
            {
                accountNames.Add(s);
            }
            Properties.Settings.Default.PlayerAccountNames = accountNames;
            Properties.Settings.Default.Save();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the full path of an .rtf file next to the executable.
            FormTextViewer helper = new FormTextViewer("Help Text", string.Format(@"{0}\{1}", Program.pathAppFolder, "Help.rtf"), true);
            helper.ShowDialog();
            helper.Dispose();
        }

        private void notesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormTextViewer helper = new FormTextViewer("Notes", string.Format(@"{0}\{1}", Program.pathAppFolder, "Notes.rtf"), true);
            helper.ShowDialog();
            helper.Dispose();
        }
        #endregion
    }
}
