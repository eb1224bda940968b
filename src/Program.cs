using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace LotRO_Login_Manager
{
    /// <summary>
    /// Main application class.
    /// </summary>
    static class Program
    {
        // instance of class that provides utility functions
        public static GameApplications.Utility Utils = new GameApplications.Utility();

        // full path to directory containing the application.
        public static string pathAppFolder = GameApplications.Utility.UriAssemblyFolder.LocalPath;

        // the display name of the game, used to locate its installation folder
        public const string GameDisplayName = "The Lord of the Rings Online";

        // complete path to the app data file
        public static string pathDataFile = string.Format(@"{0}\{1}", pathAppFolder, "Data.xml");

        // location of LotRO previously installed on the computer, if any
        public static string LocationLotRO = GameApplications.Utility.FindGameFolder(GameApplications.FolderLookupMethod.Registry_Service, GameDisplayName);

        // full path to My Documents for the current user
        public static string pathPersonalFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        // file expected to be found in My Documents that contains the Launcher settings.
        public static string pathGameIniFile = string.Format(@"{0}\{1}", pathPersonalFolder, Properties.Settings.Default.filenameGamePreferences);

        // list of servers (Public/Landroval/Gwaihir etc) as defined in the Settings and copiedinto the program memory
        public static List<string> ServerNames = new List<string>();

        /// <summary>
        /// Path of the per-user roaming and local configuration file where the account list and
        /// other user-scoped settings are persisted.
        /// </summary>
        public static string pathSettings = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

        [STAThread]
        static void Main()
        {
            // Server names must be loaded before the form is created, because the form fills its
            // server list from ServerNames when it loads.
            LoadAppConfig();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Load list of servers from the configuration section of the app.
        /// </summary>
        public static void LoadAppConfig()
        {
            // Clearing first lets this be called again without duplicating entries.
            ServerNames.Clear();
            foreach (string s in Properties.Settings.Default.ServerNames) { ServerNames.Add(s.Trim()); }
            // Sorted so index 0 is the alphabetically first server, which the form falls back to
            // when the saved world is unknown.
            ServerNames.Sort();
        }

        /// <summary>
        /// Load the application's data file (usually Data.xml) if it exists.
        /// </summary>
        /// <returns>reference to the loaded file, or NULL if one cannot be found.</returns>
        public static XmlDocument LoadDataFile()
        {
            // An absent file gives null rather than an empty document, so callers must check for
            // null.
            XmlDocument datafile = new XmlDocument();
            if (!string.IsNullOrEmpty(pathDataFile) && File.Exists(pathDataFile))
            {
                datafile.Load(pathDataFile);
                return datafile;
            }
            return null;
        }

        /// <summary>
        /// Get the file containing the LOTRO login settings and convert into to a dictionay as a new refernce.
        /// </summary>
        /// <returns>Dictionary containing the settings as text name/value pairs.</returns>
        public static Dictionary<string, string> GetSettings()
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            // A missing preferences file yields an empty dictionary, so every lookup in the form
            // is guarded by ContainsKey.
            if (File.Exists(Program.pathGameIniFile))
            {
                string s = null;
                using (StreamReader sr = new StreamReader(pathGameIniFile))
                {
                    while ((s = sr.ReadLine()) != null)
                    {
                        if (s.StartsWith("[Launcher]"))
                        {
                            // Reads only until the next line starting with "[", so keys in other
                            // sections are ignored; a second [Launcher] section would be read as
                            // well.
                            while (((s = sr.ReadLine()) != null) && (!s.StartsWith("[")))
                            {
                                s = s.Trim();
                                if (!string.IsNullOrEmpty(s) && s.Contains("="))
                                {
                                    // RemoveEmptyEntries drops empty parts, so "username=" gives
                                    // one part and is skipped, and a value that itself contains
                                    // "=" gives three parts and is skipped too.
                                    string[] sparts = s.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (sparts != null && sparts.Length == 2)
                                    {
                                        // Add throws on a duplicate key, so a key repeated in the
                                        // section aborts the whole read.
                                        settings.Add(sparts[0], sparts[1]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return settings;
        }

        /// <summary>
        /// Save settings from a dictionary back to the settings file.
        /// </summary>
        /// <param name="newSettings">The values to save the to the file.</param>
        public static void SaveSettings(Dictionary<string, string> newSettings)
        {
            StringBuilder sb = new StringBuilder();
            // Throws if the preferences file does not exist; GetSettings tolerates that case but
            // this method does not.
            string[] sLines = File.ReadAllLines(Program.pathGameIniFile);
            bool inLauncherSection = false;
            foreach (string s in sLines)
            {
                if (s.StartsWith("[Launcher]"))
                {
                    inLauncherSection = true;
                    sb.AppendLine(s);
                }
                else if (inLauncherSection && s.StartsWith("["))
                {
                    inLauncherSection = false;
                    sb.AppendLine(s);
                }
                else if (inLauncherSection)
                {
                    if (s.Contains("="))
                    {
                        // Trimmed as GetSettings trims it, so the key is the one it loaded.
                        string[] sparts = s.Trim().Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                        if (sparts != null && sparts.Length == 2)
                        {
                            // Only lines that parsed to exactly two parts are rewritten, which
                            // matches the lines GetSettings loaded, so the key is normally
                            // present; keys are matched case-sensitively as written in the file.
                            // Lines outside [Launcher] pass through unchanged.
                            sb.AppendLine(string.Format("{0}={1}", sparts[0], newSettings[sparts[0]]));
                        }
                        else
                        {
                            sb.AppendLine(s);
                        }
                    }
                    else
                    {
                        sb.AppendLine(s);
                    }
                }
                else
                    sb.AppendLine(s);
            }

            // The whole file is rewritten in one write; line endings become Environment.NewLine.
            File.WriteAllText(Program.pathGameIniFile, sb.ToString());
        }
    }
}
