namespace Eldavel.Sail.Local.Client.Windows.Installer
{
    /// <summary>
    /// Returned result when a page is loaded
    /// 
    /// Success: the page was loaded correctly
    /// AdvancePage: the page was not loaded and instead the next stage is requested
    /// Error: some error occurred
    /// </summary>
    public enum LoadResult
    {
        /// <summary>
        /// Success is 0, so an unassigned LoadResult reads as a successful load.
        /// </summary>
        Success,
        AdvancePage,
        Error
    }
}
