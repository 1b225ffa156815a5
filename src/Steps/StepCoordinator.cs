using System.Collections.Generic;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Steps
{
    public class StepCoordinator
    {
        public List<InstallStep> Steps
        {
            // Each read creates new step instances, run in this order.
            get { return new List<InstallStep> { new ExtractClientStep(), new WriteSettingsStep(), new AutoStartStep() }; }
        }
    }
}
