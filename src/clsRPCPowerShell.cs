/*
 * Moves a directory user to a store by running MoveMB.exe under the account held in Basis, passing
 * the user's distinguishedName and Basis.Store as two quoted arguments. Before that run, the
 * library path returned by cyleZo.CheckCDOEXM is silently unregistered with regsvr32. It is
 * registered again in a finally block, so this is attempted even if starting or waiting on
 * MoveMB.exe throws. The method blocks until MoveMB.exe exits and returns "success" for exit code
 * zero, otherwise "failed".
 */
namespace WindowsApplication3
{
    using System;
    using System.Diagnostics;
    using System.DirectoryServices;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    using System.Security;
    using System.Text;
    using System.Threading;

    class clsRPCPowerShell
    {
        public static string MoveMBPS(DirectoryEntry user)
        {
            string exe = cyleZo.CheckCDOEXM();
            ProcessStartInfo ProcessInfoC = new ProcessStartInfo();
            ProcessInfoC.UseShellExecute = false;
            ProcessInfoC.FileName = "regsvr32.exe";
            ProcessInfoC.Arguments = @"""" + exe + @""" /u /s ";
            Process.Start(ProcessInfoC);
            // Gives the unregister run half a second to start, then polls every 100 ms until
            // cyleZo.IsProcessOpen stops reporting the named process.
            Thread.Sleep(500);
            while (cyleZo.IsProcessOpen("Regsrv32"))
            {
                Thread.Sleep(100);
            }

            ProcessStartInfo ProcessInfo = new ProcessStartInfo();

            ProcessInfo.UseShellExecute = false;
            ProcessInfo.CreateNoWindow = false;
            ProcessInfo.WindowStyle = ProcessWindowStyle.Hidden;
            SecureString secString = new SecureString();
            // Copies the password into a read-only SecureString, the type
            // ProcessStartInfo.Password takes for running as another account.
            char[] PassWord = Basis.passWord.ToCharArray();
            for (int i = 0; i < Basis.passWord.Length; i++)
            {
                secString.AppendChar(PassWord[i]);
            }

            secString.MakeReadOnly();

            string strDomain = "";
            string strLogin = "";
            // Splits loginName at its first backslash into domain and account, e.g. "DOM\admin"
            // gives Domain "DOM" and UserName "admin".
            int words = Basis.loginName.IndexOf(@"\");
            strDomain = Basis.loginName.Substring(0, words);
            strLogin = Basis.loginName.Substring(words + 1, Basis.loginName.Length - words - 1);

            ProcessInfo.UserName = strLogin;
            ProcessInfo.Domain = strDomain;
            ProcessInfo.Password = secString;
            ProcessInfo.FileName = "MoveMB.exe";
            ProcessInfo.Arguments = QuoteArgument(user.Properties["distinguishedName"].Value.ToString()) + " " + QuoteArgument(Basis.Store);
            ProcessInfo.CreateNoWindow = true;
            Process backupProcess;
            try
            {
                // Start the process.
                backupProcess = Process.Start(ProcessInfo);
                // Wait for the process to terminate.
                backupProcess.WaitForExit();
            }
            finally
            {
                ProcessInfoC.Arguments = @"""" + exe + @""" /s ";
                Process.Start(ProcessInfoC);
            }

            if (backupProcess.ExitCode != 0)
            {
                return "failed";
            }

            return "success";
        }

        // Wraps a value in quotes so that it reaches the called program as one argument.
        private static string QuoteArgument(string value)
        {
            if (value == null)
            {
                value = "";
            }

            // Follows the Windows command-line parsing rule that backslashes are literal unless
            // they precede a quote. A run of n backslashes before an embedded quote becomes 2n+1
            // plus the quote, and before the closing quote becomes 2n; for example a\"b becomes
            // "a\\\"b".
            StringBuilder quoted = new StringBuilder();
            quoted.Append('"');
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                }
                else if (c == '"')
                {
                    quoted.Append('\\', backslashes * 2 + 1);
                    quoted.Append('"');
                    backslashes = 0;
                }
                else
                {
                    quoted.Append('\\', backslashes);
                    quoted.Append(c);
                    backslashes = 0;
                }
            }

            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }
    }
}
