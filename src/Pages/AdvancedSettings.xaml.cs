/*
 * Copies the advanced-settings form into InstallSettings and keeps the network id box limited to
 * digits.
 */
using System.Text.RegularExpressions;
using System.Windows.Input;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Pages
{
    public partial class AdvancedSettings
    {
        public AdvancedSettings()
        {
            InitializeComponent();
        }

        public override void OnNext()
        {
            InstallSettings.EnableQueueHandler = enableQueueHandler.IsChecked.Value;
            int parsedNetworkId;
            // An empty box or a number too large for int makes TryParse fail, and NetworkId then
            // keeps its previous value.
            if (int.TryParse(networkId.Text, out parsedNetworkId))
                InstallSettings.NetworkId = parsedNetworkId;
            InstallSettings.AutoStartOnBoot = autoStartOnBoot.IsChecked.Value;
        }

        private void networkId_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var regex = new Regex("[^0-9]+"); //regex that matches disallowed text
            // Marking the event handled discards typed text containing any non-digit, so "7"
            // passes and "-" is blocked.
            e.Handled = regex.IsMatch(e.Text);
        }

    }
}
