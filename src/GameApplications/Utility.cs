using System;
using System.IO;
using Microsoft.Win32;

namespace GameApplications
{
    /// <summary>
    /// Utility functions for locating the program and the installed game.
    /// </summary>
    public class Utility
    {
        #region Properties
        /// <summary>
        /// Registry key under HKEY_LOCAL_MACHINE that lists the installed programs.
        /// </summary>
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// The folder of the running program, as a Uri.
        /// </summary>
        public static Uri UriAssemblyFolder
        {
            get { return new Uri(Path.GetDirectoryName(typeof(Utility).Assembly.Location)); }
        }
        #endregion

        #region Custom methods
        /// <summary>
        /// Find the folder a game is installed in.
        /// </summary>
        /// <param name="method">Where to look for the game.</param>
        /// <param name="displayName">The name the game is listed under among the installed programs.</param>
        /// <returns>The game's folder, or null when it is not installed.</returns>
        public static string FindGameFolder(FolderLookupMethod method, string displayName)
        {
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(UninstallKey))
            {
                if (uninstall == null)
                {
                    return null;
                }
                foreach (string name in uninstall.GetSubKeyNames())
                {
                    using (RegistryKey program = uninstall.OpenSubKey(name))
                    {
                        if (program != null && displayName.Equals(program.GetValue("DisplayName") as string))
                        {
                            return program.GetValue("InstallLocation") as string;
                        }
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
