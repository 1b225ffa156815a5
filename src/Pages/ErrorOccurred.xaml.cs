/*
 * Error page that blocks going back and opens the install log when its hyperlink is clicked.
 */
using System.Diagnostics;
using System.Windows.Navigation;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Pages
{
    public partial class ErrorOccurred
    {
        public ErrorOccurred()
        {
            InitializeComponent();
        }

        public override bool CanGoPrevious()
        {
            return false;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starts InstallConstants.LogFile rather than the link's own Uri.
            Process.Start(new ProcessStartInfo(InstallConstants.LogFile));
            e.Handled = true;
        }
    }
}
