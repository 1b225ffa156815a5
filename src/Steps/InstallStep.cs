using System;
using System.IO;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Steps
{
    /// <summary>
    /// One step of the install; PerformInstall runs each and stops at the first that fails.
    /// </summary>
    public abstract class InstallStep
    {
        public abstract string Description { get; }

        /// <summary>
        /// Writes the description to the log, then runs the step; an exception is written to the
        /// log and reported as false.
        /// </summary>
        public bool ExecuteStep()
        {
            try
            {
                Log(Description);
                Execute();
                return true;
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
                return false;
            }
        }

        protected abstract void Execute();

        private static void Log(string text)
        {
            File.AppendAllText(InstallConstants.LogFile, text + Environment.NewLine);
        }
    }
}
