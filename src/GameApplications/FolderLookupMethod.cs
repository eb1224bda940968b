namespace GameApplications
{
    /// <summary>
    /// Ways of finding the folder a game is installed in.
    /// </summary>
    public enum FolderLookupMethod
    {
        /// <summary>
        /// The registry's list of installed programs (the Uninstall entries).
        /// </summary>
        Registry_Service
    }
}
