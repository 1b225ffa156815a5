using System.Windows.Controls;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Wizard
{
    /// <summary>
    /// Base of every page that the wizard window shows.
    /// </summary>
    public class WizardPage : UserControl
    {
        /// <summary>
        /// When set, Next passes over the page that follows this one.
        /// </summary>
        public bool SkipNextPage { get; set; }

        public virtual LoadResult OnLoad()
        {
            return LoadResult.Success;
        }

        /// <summary>
        /// Asked when Next is clicked; a page may show its own message and refuse.
        /// </summary>
        public virtual bool CanGoNext()
        {
            return true;
        }

        public virtual bool CanGoPrevious()
        {
            return true;
        }

        public virtual void OnNext()
        {
        }
    }
}
