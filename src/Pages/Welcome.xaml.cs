/*
 * Opening wizard page whose only behaviour is refusing navigation to a previous page.
 */
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Pages
{
    public partial class Welcome
    {
        public Welcome()
        {
            InitializeComponent();
        }

        public override bool CanGoPrevious()
        {
            return false;
        }
    }
}
