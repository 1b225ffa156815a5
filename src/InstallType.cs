/*
 * Declares two install types, implicitly numbered 0 and 1 by declaration order.
 */
namespace Eldavel.Sail.Local.Client.Windows.Installer
{
    public enum InstallType
    {
        SailTerminalOnly,
        MultiUseMachine
    }
}
