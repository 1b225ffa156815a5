/*
 * Lets the user pick an install directory, defaulting to a Sail POS folder under Program Files. It
 * checks the path before the wizard moves on and saves it to InstallSettings.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using Eldavel.Sail.Local.Client.Windows.Installer.Wizard;
using MessageBox = System.Windows.MessageBox;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Pages
{
    public partial class SelectDirectory
    {
        public SelectDirectory()
        {
            InitializeComponent();
            InstallDirectoryTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Sail POS";
        }

        private void SelectDirectoryButton_Click(object sender, RoutedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog
            {
                SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)
            })
            {
                var result = folderBrowserDialog.ShowDialog();
                // A cancelled dialog or a blank selection leaves the current text unchanged.
                if (result == DialogResult.OK && !string.IsNullOrEmpty(folderBrowserDialog.SelectedPath.Trim()))
                    InstallDirectoryTextBox.Text = folderBrowserDialog.SelectedPath;
            }
        }

        public override bool CanGoNext()
        {
            var path = InstallDirectoryTextBox.Text;
            // An empty box is rejected, and so is a relative path such as "Apps\Sail", because it
            // fails IsPathRooted.
            if (string.IsNullOrEmpty(path) || !Path.IsPathRooted(path))
            {
                MessageBox.Show("You must specify a valid path for installation");
                return false;
            }

            // An existing folder is accepted if it holds no files directly. GetFiles does not
            // search subfolders, so a folder that contains only subdirectories passes.
            if (Directory.Exists(path) && Directory.GetFiles(path).Length > 0)
            {
                MessageBox.Show("This path already exists.  Please specify an empty path.");
                return false;
            }

            return true;
        }

        public override void OnNext()
        {
            InstallSettings.InstallPath = InstallDirectoryTextBox.Text;
        }
    }
}
