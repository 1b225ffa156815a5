/*
 * Final page that blocks going back, opens clicked links, and launches the installed executable on
 * Next if the launch box is checked.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Pages
{
    public partial class ThankYou
    {
        public ThankYou()
        {
            InitializeComponent();
        }

        public override bool CanGoPrevious()
        {
            return false;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        public override void OnNext()
        {
            // A null or unchecked box skips the launch. The path is InstallPath, then a backslash,
            // then SailExeName.
            if (launchCheckBox.IsChecked.HasValue && launchCheckBox.IsChecked.Value)
                Process.Start(new ProcessStartInfo(InstallSettings.InstallPath + "\\" + InstallConstants.SailExeName));
        }
    }
}
