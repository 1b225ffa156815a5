/*
 * Records the chosen install type and sets whether the next page is skipped.
 */
using System.Windows.Controls;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Pages
{
    public partial class SelectInstallType
    {
        public SelectInstallType()
        {
            InitializeComponent();
        }

        public override void OnNext()
        {
            InstallSettings.InstallType = multiUseTerminalRadioButton.IsChecked.Value ? InstallType.MultiUseMachine : InstallType.SailTerminalOnly;
            // Auto start is on only for a terminal-only install, and this overwrites any earlier
            // AutoStartOnBoot value.
            InstallSettings.AutoStartOnBoot = InstallSettings.InstallType == InstallType.SailTerminalOnly;
            SkipNextPage = !advancedSettingsCheckBox.IsChecked.Value;
        }
    }
}
