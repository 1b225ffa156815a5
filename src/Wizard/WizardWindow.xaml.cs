/*
 * Steps through the pages from WizardCoordinator one at a time, keeping the index, the shown page
 * and whether it is the last. A page's OnLoad may pass over it or replace it with an error page.
 * Next moves on by one, or by two when the page sets SkipNextPage.
 */
using System.Collections.Generic;
using System.Windows;
using Eldavel.Sail.Local.Client.Windows.Installer.Pages;
using Eldavel.Sail.Local.Client.Windows.Installer.Steps;

namespace Eldavel.Sail.Local.Client.Windows.Installer.Wizard
{
    public partial class WizardWindow
    {
        // Pages makes new pages on every read, so it is read once.
        private readonly List<WizardPage> _pages = new WizardCoordinator().Pages;
        private int _pageIndex;
        private WizardPage _currentPage;
        private bool _isLastPage;

        public WizardWindow()
        {
            InitializeComponent();
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            _pageIndex = index;
            Display(_pages[index], index == _pages.Count - 1);
            // OnLoad runs after the page is shown; AdvancePage recurses, so several pages in a row
            // can pass themselves over.
            var result = _currentPage.OnLoad();
            if (result == LoadResult.AdvancePage)
                ShowPage(index + 1);
            else if (result == LoadResult.Error)
                Display(new ErrorOccurred(), true); // in no list: it ends the wizard
        }

        private void Display(WizardPage page, bool isLastPage)
        {
            _currentPage = page;
            _isLastPage = isLastPage;
            pageContent.Content = page;
            backButton.IsEnabled = page.CanGoPrevious();
            nextButton.Content = isLastPage ? "Finish" : "Next";
        }

        private void nextButton_Click(object sender, RoutedEventArgs e)
        {
            if (!_currentPage.CanGoNext())
                return;
            _currentPage.OnNext();
            // Finish appears on the last page and on the error page, and closes the window once
            // OnNext has run.
            if (_isLastPage)
                Close();
            else
                ShowPage(_pageIndex + (_currentPage.SkipNextPage ? 2 : 1));
        }

        private void backButton_Click(object sender, RoutedEventArgs e)
        {
            // Back always steps one index, so it lands on a page that Next skipped, and a page
            // whose OnLoad advances sends the user forward again.
            ShowPage(_pageIndex - 1);
        }
    }
}
