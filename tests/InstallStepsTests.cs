/*
 * Runs the install steps against a random temp folder and the current user's real Run key. The
 * constructor sets every InstallSettings field and clears the Sail Run value, and Dispose clears
 * it again and deletes the folder, so each test starts the same.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;
using Eldavel.Sail.Local.Client.Windows.Installer.Steps;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Tests
{
    // One class, so that the tests, which share the static InstallSettings, run one at a time.
    public class InstallStepsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public InstallStepsTests()
        {
            InstallSettings.InstallPath = Path.Combine(_folder, "Sail POS");
            InstallSettings.InstallType = InstallType.MultiUseMachine;
            InstallSettings.EnableQueueHandler = true;
            InstallSettings.NetworkId = 42;
            InstallSettings.AutoStartOnBoot = true;
            // Clearing the value first keeps one left by an earlier run from failing the
            // auto-start-off test.
            DeleteRunValue();
        }

        public void Dispose()
        {
            DeleteRunValue();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void EveryStepInstallsTheClientWithTheChosenSettings()
        {
            foreach (var step in new StepCoordinator().Steps)
                Assert.True(step.ExecuteStep(), step.Description);

            var sailExe = Path.Combine(InstallSettings.InstallPath, InstallConstants.SailExeName);
            Assert.True(File.Exists(sailExe));
            Assert.Equal(new[] { "InstallType=MultiUseMachine", "EnableQueueHandler=True", "NetworkId=42" },
                File.ReadAllLines(Path.Combine(InstallSettings.InstallPath, InstallConstants.SettingsFileName)));
            Assert.Equal("\"" + sailExe + "\"", ReadRunValue());
        }

        [Fact]
        public void AStepThatFailsLogsTheExceptionAndReportsFalse()
        {
            Directory.CreateDirectory(_folder);
            var file = Path.Combine(_folder, "a file");
            File.WriteAllText(file, "");
            // An install folder beneath an existing file cannot be created, so extraction fails
            // with the IOException the log must show.
            InstallSettings.InstallPath = Path.Combine(file, "Sail POS");
            // The log is only ever appended to, so it is deleted to keep earlier runs' text out of
            // the checks.
            File.Delete(InstallConstants.LogFile);

            // Index 0 is ExtractClientStep.
            var step = new StepCoordinator().Steps[0];
            Assert.False(step.ExecuteStep());

            var log = File.ReadAllText(InstallConstants.LogFile);
            Assert.Contains(step.Description, log);
            Assert.Contains("IOException", log);
        }

        [Fact]
        public void NoRunValueIsWrittenWhenAutoStartIsOff()
        {
            InstallSettings.AutoStartOnBoot = false;

            // Every step still succeeds; the auto-start step returns early.
            foreach (var step in new StepCoordinator().Steps)
                Assert.True(step.ExecuteStep(), step.Description);

            Assert.Null(ReadRunValue());
        }

        private static object ReadRunValue()
        {
            using (var runKey = Registry.CurrentUser.OpenSubKey(InstallConstants.RunKey))
                return runKey == null ? null : runKey.GetValue(InstallConstants.RunValueName);
        }

        private static void DeleteRunValue()
        {
            // With false, DeleteValue does not throw when there is no Sail value, and a missing
            // key is skipped.
            using (var runKey = Registry.CurrentUser.OpenSubKey(InstallConstants.RunKey, true))
                if (runKey != null)
                    runKey.DeleteValue(InstallConstants.RunValueName, false);
        }
    }
}
