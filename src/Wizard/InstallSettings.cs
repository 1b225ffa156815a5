namespace Eldavel.Sail.Local.Client.Windows.Installer.Wizard
{
    /// <summary>
    /// What the pages gather; the install steps read it.
    /// </summary>
    public static class InstallSettings
    {
        public static string InstallPath { get; set; }

        public static InstallType InstallType { get; set; }

        public static bool EnableQueueHandler { get; set; }

        public static int NetworkId { get; set; }

        public static bool AutoStartOnBoot { get; set; }
    }
}
