namespace Eldavel.Sail.Local.Client.Windows.Installer
{
    public partial class App
    {
    }
}
