// The start: prepares the host (Host.cs), shows the login form and hands the console to the relay.
using System;
using Gizmox.WebGUI.Forms;

namespace ADOplusStart
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Host.Prepare(Environment.GetEnvironmentVariable("ADOPLUS_FIRSTRUN") != "1");
            new WindowsApplication3.ADOplus().Show();
            Relay.Run();
        }
    }
}
