/*
 * Registers the installed client to run at the current user's logon, as the last of the steps that
 * StepCoordinator lists, reading the folder and the on/off choice from InstallSettings.
 */
using System.IO;
using Microsoft.Win32;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Steps
{
    /// <summary>
    /// When AutoStartOnBoot is set, makes the current user's Run key start the installed Sail.exe.
    /// </summary>
    public class AutoStartStep : InstallStep
    {
        public override string Description
        {
            get { return "Setting Sail to start on boot: " + InstallSettings.AutoStartOnBoot; }
        }

        protected override void Execute()
        {
            // When off, nothing is written or deleted, so any Sail value already in the Run key
            // stays.
            if (!InstallSettings.AutoStartOnBoot)
                return;

            using (var runKey = Registry.CurrentUser.CreateSubKey(InstallConstants.RunKey))
            {
                // The path is quoted because the install folder may contain spaces.
                runKey.SetValue(InstallConstants.RunValueName, "\"" + Path.Combine(InstallSettings.InstallPath, InstallConstants.SailExeName) + "\"");
            }
        }
    }
}
