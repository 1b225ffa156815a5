using System.IO;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Wizard
{
    public static class InstallConstants
    {
        public const string SailExeName = "Sail.exe";

        /// <summary>
        /// Written beside Sail.exe, one Key=Value line a setting.
        /// </summary>
        public const string SettingsFileName = "Sail.settings";

        /// <summary>
        /// The zip of the Sail client that the build embeds in the installer.
        /// </summary>
        public const string ClientArchiveResource = "SailClient.zip";

        public const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public const string RunValueName = "Sail";

        public static string LogFile
        {
            get { return Path.Combine(Path.GetTempPath(), "SailInstall.log"); }
        }
    }
}
