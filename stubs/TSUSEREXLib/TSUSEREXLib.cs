// Stands in for the TSUSEREXLib COM type library (tsuserex.dll, the Remote Desktop settings of a
// user). The System.DirectoryServices stand-in's NativeObject implements ADsTSUserEx and keeps the
// values in the user's msTS* attributes (see there).
namespace TSUSEREXLib
{
    public interface ADsTSUserEx
    {
        string TerminalServicesProfilePath { get; set; }
        string TerminalServicesHomeDirectory { get; set; }
        string TerminalServicesHomeDrive { get; set; }
        string TerminalServicesInitialProgram { get; set; }
        string TerminalServicesWorkDirectory { get; set; }
        int AllowLogon { get; set; }
        int EnableRemoteControl { get; set; }
        int MaxDisconnectionTime { get; set; }
        int MaxConnectionTime { get; set; }
        int MaxIdleTime { get; set; }
        int ReconnectionAction { get; set; }
        int BrokenConnectionAction { get; set; }
        int ConnectClientDrivesAtLogon { get; set; }
        int ConnectClientPrintersAtLogon { get; set; }
        int DefaultToMainPrinter { get; set; }
    }
}

namespace Interop.TSUSEREXLib
{
    // src/ names this namespace (the interop assembly's name) in a using directive only
    internal static class Namespace { }
}
