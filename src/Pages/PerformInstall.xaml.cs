/*
 * Runs each install step from StepCoordinator in order while this page loads, advancing a progress
 * bar per step, and stops at the first step that fails. Each step is queued on the dispatcher
 * while a nested frame keeps messages pumping, so the bar can redraw between steps.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using Eldavel.Sail.Local.Client.Windows.Installer.Steps;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Pages
{
    public partial class PerformInstall
    {
        private readonly StepCoordinator _stepCoordinator = new StepCoordinator();

        public PerformInstall()
        {
            InitializeComponent();
        }

        public override LoadResult OnLoad()
        {
            installProgressBar.Maximum = _stepCoordinator.Steps.Count;

            var success = false;
            foreach (var step in _stepCoordinator.Steps)
            {
                // The lambda writes the captured success flag, and StartLongOperation returns only
                // after the operation completes, so success holds this step's result here.
                StartLongOperation(step.Description, () => success = step.ExecuteStep());
                if (!success)
                    return LoadResult.Error;
            }

            return LoadResult.AdvancePage;
        }

        public override bool CanGoPrevious()
        {
            return false;
        }

        void StartLongOperation(string description, Action operation)
        {
            installProgressBar.Value = installProgressBar.Value + 1;

            var frame = new DispatcherFrame();
            var dispatcherOp = Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.ContextIdle, operation);
            dispatcherOp.Completed += (sender, e) => frame.Continue = false;
            Dispatcher.PushFrame(frame);
        }
    }
}
