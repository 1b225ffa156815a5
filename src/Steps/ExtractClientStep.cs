using ICSharpCode.SharpZipLib.Zip;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Steps
{
    /// <summary>
    /// Unpacks the Sail client, embedded in the installer as a zip archive, into the install folder.
    /// </summary>
    public class ExtractClientStep : InstallStep
    {
        public override string Description
        {
            get { return "Extracting the Sail client to " + InstallSettings.InstallPath; }
        }

        protected override void Execute()
        {
            using (var archive = typeof(ExtractClientStep).Assembly.GetManifestResourceStream(InstallConstants.ClientArchiveResource))
            {
                new FastZip().ExtractZip(archive, InstallSettings.InstallPath, FastZip.Overwrite.Always, null, null, null, false, false);
            }
        }
    }
}
