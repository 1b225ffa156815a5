/*
 * Supplies the wizard's page sequence.
 */
using System.Collections.Generic;
using Eldavel.Sail.Local.Client.Windows.Installer.Pages;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Steps
{
    public class WizardCoordinator
    {
        public List<WizardPage> Pages
        {
            // Each get builds a fresh list of new page objects, so two reads never share page
            // instances.
            get { return new List<WizardPage> { new Welcome(), new SelectDirectory(), new SelectInstallType(), new AdvancedSettings(), new PerformInstall(), new ThankYou() }; }
        }        
    }
}
