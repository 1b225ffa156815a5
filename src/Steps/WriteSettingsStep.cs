/*
 * Saves InstallSettings for the client to find beside Sail.exe.
 */
using System.IO;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Steps
{
    /// <summary>
    /// Writes the chosen settings beside Sail.exe, one Key=Value line each.
    /// </summary>
    public class WriteSettingsStep : InstallStep
    {
        public override string Description
        {
            get { return "Writing the settings file"; }
        }

        protected override void Execute()
        {
            // The enum and the bool are written by name, so the test values give
            // InstallType=MultiUseMachine, EnableQueueHandler=True and NetworkId=42; an existing
            // file is replaced, but the folder must already exist, as it does after extraction.
            File.WriteAllLines(Path.Combine(InstallSettings.InstallPath, InstallConstants.SettingsFileName), new[]
            {
                "InstallType=" + InstallSettings.InstallType,
                "EnableQueueHandler=" + InstallSettings.EnableQueueHandler,
                "NetworkId=" + InstallSettings.NetworkId
            });
        }
    }
}
